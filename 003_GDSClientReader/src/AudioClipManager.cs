/*
 * Plays UI sound effects chosen by enum. Awake instantiates a prefab from Resources and copies its
 * AllEffSoundClip.AllClipList into a dictionary, where list index i becomes enum value i. It then
 * destroys the instance. BtnEff_SoundEvent looks up a clip, or takes one passed in directly, and
 * plays it through SoundManager at the SFX volume.
 */
using UnityEngine;
using System.Collections.Generic;

public class AudioClipManager : MonoSingleton<AudioClipManager> {

    /// <summary>
    /// The declaration order is the mapping: each value's number must equal the position of its
    /// clip in AllClipList.
    /// </summary>
    public enum eEffectAudioClip
    {
        Normal_clip = 0,
        Warning_clip,
        Coin_clip,
        Open_clip,
        Enter_clip,
        AddItem_clip,
        CharSelect_clip,
        Tab_clip,
        MetaForce_clip,
        Item_clip,
        EnchanteTrail_clip,
        Enchante_clip,
        GradeTrail_clip,
        GradeComplete_clip,
        StoneUse_clip,
        BossWarning_clip,
        GachaDrop_clip,
        GachaEnd_clip,
        OccupyReward_clip,
        SelectReward_clip,
        SelectReward2_clip,
        SelectReward3_clip,
        TeamLvUp_clip,
        Combo_absortion_active_clip,
        Combo_absortion_move_clip,
        ItemActUp_Success_clip,
        ItemActUp_Fail_clip,
        TimeLimit_clip,

        Nice_good_clip,
        Great_clip,
        Fantastic_clip,       
    };

    
    private AudioSource btnSound;
    /// <summary>
    /// Stays null if any load step in Awake fails, which makes the enum overload of
    /// BtnEff_SoundEvent do nothing.
    /// </summary>
    private Dictionary<eEffectAudioClip, AudioClip> dic_AllClip = null;

    private void Awake()
    {
        GameObject _p = Instantiate(Resources.Load<GameObject>("Program/UI/AllAudioClipManager")) as GameObject;

        if (_p == null)
            return;

        AllEffSoundClip _allEffSoundClip = _p.GetComponent<AllEffSoundClip>();
        
        if (_allEffSoundClip == null)
            return;

        if (_allEffSoundClip.AllClipList == null)
            return;
       

        dic_AllClip = new Dictionary<eEffectAudioClip, AudioClip>();

        for (int i = 0; i < _allEffSoundClip.AllClipList.Count; ++i)
        {
            dic_AllClip.Add((eEffectAudioClip)i, _allEffSoundClip.AllClipList[i]);
        }

        Destroy(_p);

    }

    /// <summary>
    /// Returns silently when the dictionary was never built or the locally stored SFX setting is
    /// off. A value with no entry, because the list is shorter than the enum, makes the indexer
    /// throw KeyNotFoundException.
    /// </summary>
    public void BtnEff_SoundEvent(eEffectAudioClip _audioclip)
    {
        if (dic_AllClip == null)
            return;

        if (!MonoSingleton<LocalDataManager>.instance.SFX_Enable_Get())
            return;

        AudioClip _clip = dic_AllClip[_audioclip];

        if (_clip != null)
            btnSound = SoundManager.PlaySFX(_clip, SoundManager.GetVolumeSFX());
    }

    /// <summary>
    /// Bypasses the dictionary and the SFX-enabled setting; only a null clip is ignored.
    /// </summary>
    public void BtnEff_SoundEvent(AudioClip _clip)
    {
        if (_clip != null)
            btnSound = SoundManager.PlaySFX(_clip, SoundManager.GetVolumeSFX());
    }
    
}
