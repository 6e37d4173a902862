/*
 * Final state. It shows the fragments, counts the break, disables the collider, requests a field
 * drop, reports the death to the round result checker, and plays the die clip once. The object is
 * removed one second after the clip passes 0.9.
 */
using UnityEngine;

public class EnvObjectState_Destroy : EnvObjectStateBase
{
    private const float MaxRemoveTime = 1.0f;
    private string _AnimationName;
    private float _DestoryUpdateTime;
    private bool _AniDone = false;
    
    public EnvObjectState_Destroy(FSMSystem<EnvObject> Machine) : base(Machine)
    {
         ID = StateID.eStateID_EnvObject_Destroy;
    }

    public override void OnEnter()
    {
        base.OnEnter();
        
        _Owner.ShowFragment(true);
        
        GameController.GetInstance().gameStatDataManager.cnt_Breakobj ++;
                    
        SetAnimationName();
        PlayAniamtion_Play(_AnimationName, false);
        _DestoryUpdateTime = 0.0f;
        _Owner.collider.enabled = false;

        if(GameController.IsValid())
        {
            // The field drop and the round-result report run only when GameController.IsValid()
            // holds.
            GameController.GetInstance().FieldDrop(_Owner.GetCurrentPosition(), false);
            GameController.GetInstance().gameStageMgr.roundResultChecker.DiedEnvObject(_Owner);
        }
        
        // In-bone effects are torn down before the die clip's own effects are prepared.
        _Owner.EffectSoundProcessor.DestroyInBoneEffects();
        _Owner.EffectSoundProcessor.Prepare(_AnimationName);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if(!_AniDone && IsPlayingAnim())
        {
            float fAnimTime = GetAnimTime();
            if(fAnimTime > 0.9f)
            {
                _AniDone = true;
            }
            
            _Owner.EffectSoundProcessor.Process(fAnimTime);
        }
        
        if(_AniDone)
        {
            // After the clip is done, it waits MaxRemoveTime (1 second) of frame time before
            // destroying the game object.
            _DestoryUpdateTime += Time.deltaTime;
            if(_DestoryUpdateTime > MaxRemoveTime)
            {
                _Owner.RemoveMe();
            }
        }
    }
    
    public override void OnExit()
    {
        _Owner.EffectSoundProcessor.Clear();
        
        base.OnExit();
    }
    
    private void SetAnimationName()
    {
        _AnimationName = _Owner.AnimPrefix + "_die";
    }
}
