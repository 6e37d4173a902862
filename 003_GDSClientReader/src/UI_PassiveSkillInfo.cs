using UnityEngine;

/// <summary>
/// Holds the passive slot cells and the detail panel for the focused slot. Exactly one slot is
/// marked selected.
/// </summary>
public class UI_PassiveSkillInfo : MonoBehaviour 
{
	// 하위 패시브 스킬 슬롯 뷰에 해당하는 정보 하나가 모여있다.
	public UI_PassiveSkillCell_Slot[]	PassiveSkillSlots;
	// 현재 선택한 포커싱 슬롯의 패시브 스킬 상세 정보.
	public UI_PassiveSkillCell_Info		PassiveSkill_Info;
	// 현재 선택한 포커싱 슬롯
	GDE_SK_Passive						Selected_PassiveSkill;

	public UI_TabButtonS                tabs;

	
	/*--------------------------------------------------*
	  Public Method
	 *--------------------------------------------------*/
	
	// 초기화, 초기 슬롯 뷰 정보 세팅.
	public void InitPassiveSkillInfo()
	{
		// Needs at least six slots in PassiveSkillSlots; the assignment order fixes which skill
		// each cell shows.
		PassiveSkillSlots[0].SetSkillID(GDE_SK_Passive.GDE_SK_Passive_IncreaseAttack);
		PassiveSkillSlots[1].SetSkillID(GDE_SK_Passive.GDE_SK_Passive_IncreaseDefence);
		PassiveSkillSlots[2].SetSkillID(GDE_SK_Passive.GDE_SK_Passive_IncreaseMaxHP);
		PassiveSkillSlots[3].SetSkillID(GDE_SK_Passive.GDE_SK_Passive_IncreaseStamina);
		PassiveSkillSlots[4].SetSkillID(GDE_SK_Passive.GDE_SK_Passive_IncreaseCritical);
		PassiveSkillSlots[5].SetSkillID(GDE_SK_Passive.GDE_SK_Passive_IncreaseCriticalDamage);
		
		RefreshPassiveSkillInfo();
	}
	
	// 하위 슬롯들에서 슬롯을 선택했을 때 호출할 것.
	public void SetSelectSkillSlot( GDE_SK_Passive ePassive )
	{
		// Selecting the slot that is already focused does nothing.
		if( Selected_PassiveSkill != ePassive )
		{
			Selected_PassiveSkill = ePassive;
			RefreshPassiveSkillInfo();
		}
	}
	
	public void Refresh()
	{
		for( int i = 0; i < PassiveSkillSlots.Length; i++ )
		{
			PassiveSkillSlots[i].RefreshData();
		}
		
		RefreshPassiveSkillInfo();
	}
	
	/*--------------------------------------------------*
	  Private or Protected Method
	 *--------------------------------------------------*/

	// 포커싱 슬롯으로 지정된 정보를 기반으로 뷰 정보를 업데이트 한다.
	private void RefreshPassiveSkillInfo()
	{
		if( Selected_PassiveSkill != GDE_SK_Passive.GDE_SK_Passive_None )
		{
			PassiveSkill_Info.SetPassiveSkillID( Selected_PassiveSkill );
		}
		else
		{
			// With nothing selected (NONE), focus falls back to IncreaseAttack, so the detail
			// panel is never empty.
			Selected_PassiveSkill = GDE_SK_Passive.GDE_SK_Passive_IncreaseAttack;
			
			PassiveSkill_Info.SetPassiveSkillID( Selected_PassiveSkill );
		}
		
		RefreshSelectMark();
	}
	
	// 포커싱 슬롯 표시 갱신
	private void RefreshSelectMark()
	{
		for( int i = 0; i < PassiveSkillSlots.Length; i++)
		{
			PassiveSkillSlots[i].SetSelect(PassiveSkillSlots[i].IsSkillID( Selected_PassiveSkill));
		}
	}
}
