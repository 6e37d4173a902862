/*
 * Shared base for the environment object's states. It caches the owner and its Animation
 * component, starts clips, and remembers the current clip name so that IsPlayingAnim and
 * GetAnimTime can follow that clip's progress.
 */
using UnityEngine;

public class EnvObjectStateBase : FSMState<EnvObject>
{
    protected EnvObject _Owner;

    protected Animation _Animation;
    protected string _StateAnimationName;
    protected StateAnimationData _StateAnimData;
    protected StateEffectAndSound _StateEffectAndSound;
    protected StateAnimEffectObject _StateAnimEffectObject;

    public EnvObjectStateBase(FSMSystem<EnvObject> Machine) : base(Machine)
    {
        _Owner = _Machine.Owner;
        _Animation = _Machine.Owner.GetComponent<Animation>();
    }

    public override void Reset()
    {
        // Cleared so that GetAnimTime returns 0 until a new clip starts.
        _StateAnimationName = string.Empty;
        base.Reset();
    }

    protected void PlayAniamtion_Play(string aniname, bool bLoop)
    {
        UnityEngine.WrapMode mode = bLoop ? WrapMode.Loop : WrapMode.Once;
        _PlayAnimation(false, aniname, mode, 0.0f);
    }

    private void _PlayAnimation(bool bUseCroseFade, string aniname, UnityEngine.WrapMode mode, float fadetime)
    {
        // A missing clip is logged and skipped, and _StateAnimationName keeps its previous value.
        if(!_Animation.GetClip(aniname))
        {
            UnityEngine.Debug.LogError(">>>>>>>>>>>>>> _PlayAnimation --> Could not find animation clip [" + aniname + "]");
            return;
        }
        // Rewinding lets a clip that is already playing restart from the beginning.
        _Animation[aniname].time = 0.0f;
        // The wrap mode is set on the whole component, not only on this clip.
        _Animation.wrapMode = mode;
        if(bUseCroseFade)
        {
            _Animation.CrossFade(aniname, fadetime);
        }
        else
        {
            _Animation.Play(aniname);
        }
        _StateAnimationName = aniname;
    }

    protected bool IsPlayingAnim()
    {
        return _Animation.IsPlaying(_StateAnimationName);
    }

    protected float GetAnimTime()
    {
        if(string.IsNullOrEmpty(_StateAnimationName))
            return 0.0f;

        if (_StateAnimationName.Length > 0)
            return _Animation[_StateAnimationName].normalizedTime;

        return 0.0f;
    }
    
    protected Player GetPlayer()
    {
        return PlayerController.GetInstance().GetActivePlayer();
    }
}
