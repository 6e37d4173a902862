// The level-up and evolution windows wait for the server's reply before they take another tap;
// a refused reply ends that wait too (ProtocolHandler's Process_LevelUp_Item / Process_GradeUp_Item).
public partial class UI_ItemLevelUpWindow
{
	public void Process_Refused() { _bWaitNetwork = false; }
}

public partial class UI_Window_Evolution
{
	public void Process_Refused() { _bWaitNetwork = false; }
}
