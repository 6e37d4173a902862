/*
 * Runs the evade (rolling) button. A click or Key_Evade only sets a pending flag, and only when
 * the button is not cooling down. The next Update consumes the flag in UpdateEvent, which rolls
 * when the skill manager allows it and the stage input check does not block it. The cooldown
 * display compares the remaining rolling cooldown against RollingCoolTime from GameDB. The key is
 * read before UpdateCoolingAni runs, so the cooldown flag from the previous frame gates it.
 */
using UnityEngine;

/// <summary>
/// Skill button_ rolling.
/// </summary>
public class SkillButton_Rolling : MonoBehaviour
{
	#region - Serialize Property -
	[SerializeField] private Animation anim;

	[SerializeField] private UISprite sprite_Icon;
	[SerializeField] private UISprite sprite_Cool;

	[SerializeField] private UILabel label_RemainTime;

	[SerializeField] private GameObject goCool;
	[SerializeField] private GameObject goCoolLight;
	[SerializeField] private GameObject goCoolObj;
	#endregion

	private float fWaitTime = 0.0f;
	private float MIN_WAIT_TIME = 0.0f;
	/// <summary>
	/// The flag is cleared before the checks, so a press that cannot roll is dropped rather than
	/// retried.
	/// </summary>
	private bool _ButtonPressed = false;

	private bool isCheck;
	[SerializeField] private ParticleSystem[] particleSys;

	private bool _isCoolTime = false;

	private void OnClick() 
	{
		if (_isCoolTime == true)
			return;

		_ButtonPressed = true;
	}

	private void OnEnable()
	{
		// Hides any use effect still showing from before the button was disabled.
		anim.gameObject.SetActive(false);
	}

	private void Update()
	{
		if (PlayerController.GetInstance() == null)
		{
			return;
		}


		if (Input.GetKeyDown(UI_Helper.Key_Evade) == true)
		{
			this.OnClick();
		}

		UpdateAnimation();

		Player player = PlayerController.GetInstance().GetActivePlayer();

		if (player != null)
		{
			UpdateEvent(player);

			float remainCoolTime = player.SkillManager.GetRollingRemainCoolTime();

			UpdateCoolingAni(remainCoolTime);
		}
	}

	private void UpdateEvent(Player player)
	{
		if (_ButtonPressed == true)
		{
			_ButtonPressed = false;

			if (player.SkillManager.CheckRollingAvailable())
			{
				if (GameController.IsValid())
				{
					bool bInputCheck = GameController.GetInstance().gameStageMgr.mainPlayerInput.CheckInput_PlayerRolling();	// Rolling 조작불가능
					if (bInputCheck == false)
					{
						player.DoRolling();
					}
				}
				
				// Plays whenever rolling is available, even when the input check or a missing
				// GameController prevents the roll.
				PlaySkillButtonAnimation();
			}
		}


	}

	private void UpdateCoolingAni(float fRemainCool)
	{
		float rollCoolTime	= GameDB.GetInstance().RollingCoolTime;

		if (fRemainCool > 0.0f)
		{
			goCoolObj.SetActive(true);
			goCool.SetActive(true);
			goCoolLight.SetActive(true);

			_isCoolTime = true;

			if (sprite_Cool)
			{
				sprite_Cool.fillAmount = 1.0f - (fRemainCool / rollCoolTime);
				goCoolLight.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, (fRemainCool / rollCoolTime) * 360.0f);

				if (fRemainCool > 0.0f)
				{
					// This truncates, unlike the skill buttons: 2.5 shows "2" and 0.4 shows "0".
					label_RemainTime.text = string.Format("{0}", (int)(fRemainCool));
				}
				else
				{
					label_RemainTime.text = string.Empty;
				}
			}
		}
		else
		{
			label_RemainTime.text = string.Empty;

			goCoolObj.SetActive(false);
			goCool.SetActive(false);
			goCoolLight.SetActive(false);

			_isCoolTime = false;
		}
	}

	private void PlaySkillButtonAnimation()
	{
		anim.gameObject.SetActive(true);
		anim.gameObject.SetActive(true);

		anim["UseAll"].wrapMode = WrapMode.Once;
		anim.Play("UseAll");

		for (int i = 0; i < particleSys.Length; ++i)
		{
			particleSys[i].Play();
		}

		isCheck = true;
	}

	private void UpdateAnimation()
	{
		if (isCheck && anim.isPlaying == false)
		{
			anim.gameObject.SetActive(false);

			for (int i = 0; i < particleSys.Length; ++i)
			{
				particleSys[i].Stop();
			}

			isCheck = false;
		}
	}
}
