/*
 * Drives an execution button. Each frame, when a PlayerController exists, the Key_Finish key
 * counts as a click. The looping "ExecutionOn" animation shows only while mobs wait for execution
 * and the active player can execute. Finished click particles are turned off. A click in that
 * state attempts the execution and plays the particles; otherwise it replays the tip tweens with a
 * localized hint.
 */
using UnityEngine;

public class ExecutionButton : MonoBehaviour {
	public Animation aniComp;

	[SerializeField]
	private ParticleSystem[]		ClickParticle;

	private bool[]					ParticleChecker;

	[SerializeField]
	private UILabel					label_Tip;

	[SerializeField]
	private UITweener[]				tws_Tip;

	void Start () {
		aniComp.gameObject.SetActive(false);
		// Sized once to match ClickParticle; both arrays are indexed together.
		ParticleChecker = new bool[ClickParticle.Length];
	}
	
	void Update () {
		if(PlayerController.GetInstance() == null)
			return;

		// - 화면 클릭
		if( Input.GetKeyDown( UI_Helper.Key_Finish))
			OnClick( );

		Player player = PlayerController.GetInstance().GetActivePlayer();
		if(player != null)
		{
			UpdateState();
		}

		UpdatePlayParticle();
	}
	
	void OnClick() {
		Player player = PlayerController.GetInstance().GetActivePlayer();
		if(player == null)
			return;

		//못 죽이는 적이 있으면
		if(GameController.GetInstance().gameStatDataManager.ExecutionWaitMobCount > 0)
		{
			if(player.SkillManager.CanExecution())
			{
				if(player.DoExecution())
				{
					// Mobs move from Targeting to End only when DoExecution reports success. The
					// particles and the tip snap to their end state on every attempt.
					GameController.GetInstance().gameStatDataManager.ChangeMonsterExecutionState(MonsterStatus.MobExecutionState.Targeting, MonsterStatus.MobExecutionState.End);
				}

				StartPlayParticle();
				foreach( UITweener tw in tws_Tip)
				{
					tw.tweenFactor = 1.0f;
				}
			}
		}
		else
		{
			foreach( UITweener tw in tws_Tip)
			{
				tw.ResetToBeginning();
				tw.PlayForward();
				// The rate is scaled by 0.1 before formatting; for example, an ExcutionRate of 250
				// shows as 25.
				label_Tip.text = string.Format( Localization.Get("DESC_BTN_EXECUTION"), player.GetPlayerStatus_UseOnlyPlayerState().ExcutionRate * 0.1f);
			}
		}
	}

	void UpdateState() {
		Player player = PlayerController.GetInstance().GetActivePlayer();
		//쓸 수 있으면
		if(GameController.GetInstance().gameStatDataManager.ExecutionWaitMobCount > 0 &&
			player != null && 
			player.SkillManager.CanExecution())
		{
			aniComp.gameObject.SetActive(true);
			aniComp["ExecutionOn"].wrapMode = WrapMode.Loop;
			aniComp.Play("ExecutionOn");
		}
		else
		{
			aniComp.gameObject.SetActive(false);
		}
	}


	void StartPlayParticle()
	{
		for (int i = 0; i < ClickParticle.Length; i++)
		{
			ClickParticle[i].gameObject.SetActive(true);
			ClickParticle[i].Play();

			ParticleChecker[i] = true;
		}
	}

	/// <summary>
	/// Each particle goes through two phases. After StartPlayParticle, the checker waits until
	/// particles appear and then clears; after that, the object is deactivated once the count drops
	/// to zero. This keeps it from being turned off on the first frame, before anything has been
	/// emitted.
	/// </summary>
	void UpdatePlayParticle()
	{
		for (int i = 0; i < ClickParticle.Length; i++)
		{
			if (ClickParticle[i].gameObject.activeSelf)
			{
				if (ParticleChecker[i])
				{
					if (ClickParticle[i].particleCount > 0)
						ParticleChecker[i] = false;
				}
				else
				{
					if (ClickParticle[i].particleCount <= 0)
						ClickParticle[i].gameObject.SetActive(false);
				}
			}
		}
	}
}
