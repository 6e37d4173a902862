/*
 * Drives one skill slot chosen by ButtonIndex from the active player's skill manager. When the
 * skill is not acquired, the slot shows the lock and the required level. While it is cooling down,
 * it shows a radial fill, a rotating light and a countdown. When it is ready, it listens for the
 * slot's key. OnClick fires the skill only when the isCoolTime and isLock flags set by Update are
 * false, then plays the use animation and particles, which UpdateAnimation turns off once the clip
 * ends.
 */
using UnityEngine;

/// <summary>
/// Skill button.
/// </summary>
public class SkillButton : MonoBehaviour
{
	public int ButtonIndex = 0;

	#region - Serialize Property -
	[SerializeField] private UISprite sprite_Icon;
	[SerializeField] private UISprite sprite_Cool;

	[SerializeField] private GameObject goLock;
	[SerializeField] private GameObject goCool;
	[SerializeField] private GameObject goCoolLight;

	[SerializeField] private UILabel label_RemainTime;
	[SerializeField] private UILabel label_ReqLv;

	public Animation anim;
	#endregion

	/// <summary>
	/// Stays true from PlaySkillButtonAnimation until UpdateAnimation sees that the clip has
	/// stopped.
	/// </summary>
	private bool isCheck;

	private bool isCoolTime = false;
	private bool isLock = false;

	[SerializeField] private ParticleSystem[] particleSys;


	private void OnClick()
	{
		Player player = PlayerController.GetInstance().GetActivePlayer();

		if (player && isCoolTime == false && isLock == false)
		{
			player.UseSkill( ButtonIndex );

			PlaySkillButtonAnimation();
		}
	}

	private void OnEnable()
	{
		// Running Update here sets the lock and cooldown visuals before the first frame the button
		// is shown.
		Update();
	}

	private void Update()
	{
		if( PlayerController.GetInstance() == null )
			return;

		UpdateAnimation();

		Player player = PlayerController.GetInstance().GetActivePlayer();

		if (player != null)
		{
			// -- 습득 한 스킬 -- //
			bool isAcquired = player.SkillManager.CheckAcquired(ButtonIndex);

			if (isAcquired)
			{
				float coolTime = player.SkillManager.GetSkillCoolTime(ButtonIndex);
				float remainCoolTime = player.SkillManager.GetSkillRemainCoolTime(ButtonIndex);

				if (remainCoolTime > 0.0f)
				{
					goCool.SetActive(true);
					goCoolLight.SetActive(true);

					isCoolTime = true;

					if ( sprite_Cool )
					{
						// Example: coolTime 10 and remaining 2.5 give a fill of 0.75 and a light
						// rotated 90 degrees.
						sprite_Cool.fillAmount = 1.0f - (remainCoolTime / coolTime);
						goCoolLight.transform.localRotation = Quaternion.Euler( 0.0f, 0.0f, (remainCoolTime / coolTime) * 360.0f );

						if (remainCoolTime > 0.0f)
						{
							// Adding one before truncating rounds up, so 2.5 shows "3" and 0.2
							// shows "1".
							label_RemainTime.text = string.Format("{0}", (int)(remainCoolTime + 1) );
						}
						else
						{
							label_RemainTime.text = string.Empty;
						}
					}
				}
				else
				{
					goCool.SetActive(false);
					goCoolLight.SetActive(false);

					isCoolTime = false;

					// Indices outside 0 to 2 fall back to the first skill key.
					KeyCode keycode = UI_Helper.Key_Skill_1;

					switch (ButtonIndex)
					{
						case 0: keycode = UI_Helper.Key_Skill_1; break;
						case 1: keycode = UI_Helper.Key_Skill_2; break;
						case 2: keycode = UI_Helper.Key_Skill_3; break;
					}

					if (Input.GetKeyDown(keycode) == true)
					{
						this.OnClick();
					}	
				}

				sprite_Icon.gameObject.SetActive(true);
				goLock.SetActive(false);

				isLock = false;
			}
			else
			{
				sprite_Icon.gameObject.SetActive(false);
				goLock.SetActive(true);
				goCool.SetActive(false);

				isLock = true;

				int reqLv = player.SkillManager.GetReqLv(ButtonIndex);
				// The square-bracket hex codes are NGUI colour tags.
				label_ReqLv.text = "[ffc000]" +  Localization.Get("CHARACTER_LEVEL") + " [FFFFFF]" + string.Format("{0}", reqLv);
			}
		}
	}

	private void UpdateJoystickSkill()
	{
		int skill_idx = -1;
		
		// Checks button release rather than press and maps the pad buttons to skills 0, 1 and 2.
		if(Input.GetButtonUp("X_1"))  
			skill_idx = 0;
		else if(Input.GetButtonUp("Y_1"))  
			skill_idx = 1;
		else if(Input.GetButtonUp("RB_1")) 
			skill_idx = 2;
		
		if(skill_idx != -1 && null != PlayerController.GetInstance().GetActivePlayer())
		{
			PlayerController.GetInstance().GetActivePlayer().UseSkill(skill_idx);
		}
	}

	private void PlaySkillButtonAnimation()
	{
		anim.gameObject.SetActive(true);
		// Once mode lets isPlaying turn false after one run, which is what UpdateAnimation waits
		// for.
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
		if ( isCheck && anim.isPlaying == false )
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
