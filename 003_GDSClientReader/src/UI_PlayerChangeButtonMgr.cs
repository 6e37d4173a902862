/*
 * Tracks which slot holds the active player and keeps the switch buttons and slot buttons in step
 * with it. Start lays out the buttons for the current active slot. When PlayerController reports a
 * different active slot, Update runs any pending button or slot-button moves.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_PlayerChangeButtonMgr : MonoBehaviour 
{
	public List<UI_PlayerChange> PlayerChange;
	public List<UI_SlotButton> slotBtn;
	
	/// <summary>
	/// Static, so these flags are shared by every instance.
	/// </summary>
	public static bool ChangeComplete = true;
	public static bool bChangeCheck;
	public bool isChangeCrrFrame;

	private int _ActivePlayerSlotNo = -1;
	private int _PlayerCount = 1;
	private int PreviousPlayerSlotNo = -1;

	// Use this for initialization
	void Start () {
		for (int i = 0; i < slotBtn.Count; i++) {
			slotBtn[i].isSlotClick = false;
		}

		_PlayerCount = PlayerController.GetInstance().GetPlayerCount();
		int nCurrentPlayerSlotNo = PlayerController.GetInstance().GetActivePlayerSlotNo();
		
		
		// _ActivePlayerSlotNo starts at -1, so any valid slot differs and the layout is applied.
		if( nCurrentPlayerSlotNo != _ActivePlayerSlotNo )
		{
			_ActivePlayerSlotNo = nCurrentPlayerSlotNo;
			SetActivePlayer(_ActivePlayerSlotNo);
		}
	}
	#region <<PlayerChage 재작업 처리 중, 코드상으로 합칠 예정임>>

	void Update () {
		if(PlayerController.IsValid() == false)
		{
			return;
		}
		int nCurrentPlayerSlotNo = PlayerController.GetInstance().GetActivePlayerSlotNo();
		GDE_ClassType cType = PlayerController.GetInstance().GetActivePlayerClassType();
		
		if( nCurrentPlayerSlotNo != _ActivePlayerSlotNo )
		{
			PreviousPlayerSlotNo = _ActivePlayerSlotNo;
			_ActivePlayerSlotNo = nCurrentPlayerSlotNo;

			// Only the button whose Index matches the new active slot moves its slot UI.
			if( bChangeCheck == true ) {
				for( int i=0; i< PlayerChange.Count; ++i ) {
					if( PlayerChange[i].Index == nCurrentPlayerSlotNo ) {
						bChangeCheck = false;
						PlayerChange[i].ChangePlayer();
					}
				}
			}

			// Slot 0 is checked first; a clicked slot acts only while ChangeComplete holds, and
			// its flag is cleared before the move.
			if (slotBtn [0].isSlotClick && ChangeComplete) {
				slotBtn[0].isSlotClick = false;
				slotBtn [0].ChangePlayer (_ActivePlayerSlotNo, PreviousPlayerSlotNo);
			} else if (slotBtn [1].isSlotClick && ChangeComplete) {
				slotBtn[1].isSlotClick = false;
				slotBtn [1].ChangePlayer (_ActivePlayerSlotNo, PreviousPlayerSlotNo);
			}
		}
	}
	#endregion 

	void LateUpdate(){
		// Runs after every Update, so switching reopens on the next frame.
		isChangeCrrFrame = false;
	}

	private void SetActivePlayer(int ActivePlayerIdx)
	{
		if (_PlayerCount == 3) {
			for (int i = 0; i < _PlayerCount; i++) {
				PlayerChange [i].gameObject.SetActive (ActivePlayerIdx != i);
			}
			
			// Each case places the two inactive players on the slots: with active 1, player 2 goes
			// to slot 0 and player 0 to slot 1.
			switch(ActivePlayerIdx)
			{
			case 0:
				PlayerChange[1].transform.localPosition = slotBtn[0].transform.localPosition;
				PlayerChange[2].transform.localPosition = slotBtn[1].transform.localPosition;
				break;
			case 1:
				PlayerChange[0].transform.localPosition = slotBtn[1].transform.localPosition;
				PlayerChange[2].transform.localPosition = slotBtn[0].transform.localPosition;
				break;
			case 2:
				PlayerChange[0].transform.localPosition = slotBtn[0].transform.localPosition;
				PlayerChange[1].transform.localPosition = slotBtn[1].transform.localPosition;
				break;
			}
		} else if (_PlayerCount == 2) {
			// With two players, button 2 is hidden and the inactive player goes to slot 0; any
			// other player count changes nothing.
			PlayerChange [_PlayerCount].gameObject.SetActive (false);
			for (int i = 0; i < _PlayerCount; i++) {
				if(ActivePlayerIdx == i) {
					PlayerChange [i].gameObject.SetActive(false);
				}else {
					PlayerChange [i].gameObject.SetActive (true);
					PlayerChange[i].transform.localPosition = slotBtn[0].transform.localPosition;
				}
			}
		}
	}
}
