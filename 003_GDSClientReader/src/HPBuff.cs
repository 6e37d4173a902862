/*
 * Fills the BuffIcon slots each frame from the active player's state, in a fixed order. The order
 * is fire, poison, move-down and AP-down damage-over-time, then the freeze and electric-shock bits
 * of the unusual-condition mask, then the stamina-effect cooldown. Every check stops adding once
 * all slots are used. Slots left over are hidden, and the visible ones are then laid out around
 * the centre.
 */
using UnityEngine;

public class HPBuff : MonoBehaviour {

	public BuffIcon[] Icons;
	/// <summary>
	/// Spacing in local units between neighbouring icon centres.
	/// </summary>
	private float SIZE = 35.0f;
	
	// Use this for initialization
	void Start () {
		for (int i = 0; i < Icons.Length; i++)
			Icons[i].gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		UpdateDeBuff();
	}

	private void UpdateDeBuff()
	{
		int iBuffIconCount = 0;

		Player player = PlayerController.GetInstance().GetActivePlayer();
		if (null != player)
		{
			// DurTime is passed by ref to each check, and SetIcon reads it right after that check
			// returns true.
			float DurTime = 0.0f;
			// Fire
			if(player.HasDotCommand_Fire(ref DurTime) == true && (iBuffIconCount < Icons.Length))
			{
				Icons[iBuffIconCount].SetIcon( GDE_DOT_Type.GDE_DOT_Fire,DurTime );
				iBuffIconCount++;
			}

			// Poison
			if(player.HasDotCommand_Poison(ref DurTime) == true && (iBuffIconCount < Icons.Length))
			{
				Icons[iBuffIconCount].SetIcon( GDE_DOT_Type.GDE_DOT_Poison,DurTime );
				iBuffIconCount++;
			}

			// Move Down
			if(player.HasDotCommand_MoveDown(ref DurTime) == true && (iBuffIconCount < Icons.Length))
			{
				Icons[iBuffIconCount].SetIcon( GDE_DOT_Type.GDE_DOT_MoveDown,DurTime );
				iBuffIconCount++;
			}

			// AP Down
			if(player.HasDotCommand_APDown(ref DurTime) == true && (iBuffIconCount < Icons.Length))
			{
				Icons[iBuffIconCount].SetIcon( GDE_DOT_Type.GDE_DOT_APDown,DurTime );
				iBuffIconCount++;
			}

			// Freezon
			uint UnusalCondition = player.GetUnusalConditionValue();
			// Bit test on the condition mask. Freeze and shock both show the single value from
			// GetStateRemainTime.
			if(( UnusalCondition & (uint)(GDS_Unit.Unit.eUnusal.eUnusal_Freeze ))  > 0 && (iBuffIconCount < Icons.Length))
			{
				DurTime = player.GetStateRemainTime();
				Icons[iBuffIconCount].SetIcon(GDE_DOT_Type.GDE_DOT_Frozon, DurTime);
				iBuffIconCount++;
			}

			// ElectronicShock
			if ((UnusalCondition & (uint)(GDS_Unit.Unit.eUnusal.eUnusal_ElectronicShock)) > 0 && (iBuffIconCount < Icons.Length))
			{
				DurTime = player.GetStateRemainTime();
				Icons[iBuffIconCount].SetIcon(GDE_DOT_Type.GDE_DOT_ElectronicShock, DurTime);
				iBuffIconCount++;
			}

			// StaminaEffect Cooling
			if (null != player.GetSkillManager())
			{
				if (((SkillManager_Player)player.GetSkillManager()).IsStaminaEffectCooling() == true &&
					(iBuffIconCount < Icons.Length))
				{
					// The SetIcon overload taking a bool is the one used for the stamina cooldown.
					Icons[iBuffIconCount].SetIcon(false, ((SkillManager_Player)player.GetSkillManager()).GetStaminaEffectRemainCoolTime());
					iBuffIconCount++;
				}
			}
		}




		// Hiding from the count onward clears icons that stayed active from an earlier frame that
		// had more effects.
		for (int i = iBuffIconCount; i < Icons.Length; i++)
			Icons[i].gameObject.SetActive(false);

		IconPositionUpdate(iBuffIconCount);
	}

	/// <summary>
	/// With one icon it sits at x 0, and with two they sit at -17.5 and +17.5. Any other count,
	/// including zero, uses slots 0, 1 and 2 at 0, -35 and +35, so Icons needs at least three
	/// entries.
	/// </summary>
	private void IconPositionUpdate(int iBuffIconCount)
	{
		if(iBuffIconCount == 1)
		{
			Vector3 pos = Icons[0].gameObject.transform.localPosition;
			pos = Vector3.zero;
			Icons[0].gameObject.transform.localPosition = pos;
		}
		else if(iBuffIconCount == 2)
		{
			Vector3 pos = Icons[0].gameObject.transform.localPosition;
			Vector3 pos2 = Icons[1].gameObject.transform.localPosition;
			pos = Vector3.zero;
			pos2 = Vector3.zero;

			pos.x -= (SIZE * 0.5f);
			pos2.x += (SIZE * 0.5f);
			Icons[0].gameObject.transform.localPosition = pos;
			Icons[1].gameObject.transform.localPosition = pos2;
		}
		else
		{
			Vector3 pos = Icons[0].gameObject.transform.localPosition;
			Vector3 pos2 = Icons[1].gameObject.transform.localPosition;
			Vector3 pos3 = Icons[2].gameObject.transform.localPosition;
			pos = Vector3.zero;
			pos2 = Vector3.zero;
			pos3 = Vector3.zero;

			pos2.x -= (SIZE);
			pos3.x += (SIZE);
			Icons[0].gameObject.transform.localPosition = pos;
			Icons[1].gameObject.transform.localPosition = pos2;
			Icons[2].gameObject.transform.localPosition = pos3;
		}
	}
}
