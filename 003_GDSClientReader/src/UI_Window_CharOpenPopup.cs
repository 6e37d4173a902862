/*
 * Popup that announces a newly unlocked character class. SetParams takes the class, shows its
 * cutscene image and keeps the class. GoToInventory later uses it to open the equipment view on
 * that class's slot.
 */
using UnityEngine;

public class UI_Window_CharOpenPopup : UI_WindowLobbyBase
{
	[SerializeField]
	private UITexture			uiTex;

	private GDE_ClassType	classType;

	void Awake()
	{
		SetWindowID( DefineLobbyUI.LobbyWindowID.CharOpen );
	}

	void Start()
	{
		InitWindowBase();
	}

	public override void SetParams (params object[] ParamList)
	{
		base.SetParams (ParamList);

		// 0 : GDE_ClassType
		if( ParamList.Length <= 0 ) return;

		// The first parameter must be a boxed GDE_ClassType, or the cast throws.
		classType = (GDE_ClassType)ParamList[ 0 ];
		
		if( uiTex != null )
		{
			uiTex.mainTexture = MonoSingleton< UI_Manager >.instance.BundleDataManager.GetBundleUITexture
				( GetCharTextureName(classType) );
		}
	}

	private string GetCharTextureName( GDE_ClassType classType )
	{
		// Classes other than the three listed get an empty texture name.
		switch( classType )
		{
		case GDE_ClassType.GDE_Class_Shooter:
			return "UI_CutScene_Character_cutimg_dug_0";
		case GDE_ClassType.GDE_Class_Giantic:
			return "UI_CutScene_Character_cutimg_gig_0";
		case GDE_ClassType.GDE_Class_Striker:
			return "UI_CutScene_Character_cutimg_str_0";
		}

		return string.Empty;
	}

	public void ResetLobby()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().GoBack();
		LobbyManager.GetInstance().GetLobbyUIMgr().StartLobby( false );
	}

	public void GoToInventory()
	{
		// Closes this popup first. The equip and bag windows are configured before the inventory
		// opens, and the lobby tutorial starts last.
		LobbyManager.GetInstance().GetLobbyUIMgr().GoBack();

		UI_InventoryBag uiBag = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(
			DefineLobbyUI.LobbyWindowID.Inventory) as UI_InventoryBag;
		UI_EquipSlotWindow uiEquip = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(
			DefineLobbyUI.LobbyWindowID.EquipSlot) as UI_EquipSlotWindow;

		uiEquip.SetEquipSlotView( UI_EquipSlotWindow.ViewMode.Normal );
		uiEquip.SetStatWindowMode( false );
		// Selects the character slot that matches the class stored by SetParams.
		uiEquip.OnChangeSelectedChar( PlayerData.gPlayerData.FindSlot_ByClass( classType ) );

		uiBag.SetViewMode( UI_InventoryBag.ViewMode.Normal );
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToInventory_Bag( 0UL, 0UL );

		TutorialController.GetInstance().Init(GDE_TutoScene.GDE_TutoScene_Lobby);
	}
}
