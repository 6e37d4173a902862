/*
 * Registers eight no-argument developer console commands when the component starts. Each command
 * forwards to the UI_Manager singleton, either to show, hide or clear a log viewer or to open a
 * cheat readout. The readout kind is picked by a UI_ShowCheatLog.CheatLog value. The class keeps
 * no state of its own, so the commands can run in any order.
 */
using UnityEngine;
using DevConsole;
public class CheatDebug : CheatBase
{
	private void Start ()
    {
        // Each command wraps a method of this class and takes no arguments; all the work happens
        // inside UI_Manager.
        AddCommand(new Command.NoArgs(ShowNetLog));
        AddCommand(new Command.NoArgs(HideNetLog));
        AddCommand(new Command.NoArgs(ClearNetLog));
        AddCommand(new Command.NoArgs(SOLVAVIOLog));
        AddCommand(new Command.NoArgs(ShowServerIP));
        AddCommand(new Command.NoArgs(ShowBundleIP));
        AddCommand(new Command.NoArgs(ShowFPS));
        AddCommand(new Command.NoArgs(ShowStat));
    }
    void ShowNetLog()
    {
        MonoSingleton<UI_Manager>.instance.NetUI_ShowLogViewer();
    }
	
	void HideNetLog()
	{
		
		MonoSingleton<UI_Manager>.instance.NetUI_HideLogViewer();
	}
	
	void ClearNetLog()
	{
		
		MonoSingleton<UI_Manager>.instance.NetUI_ClearLogViewer();
	}
	
	void SOLVAVIOLog()
	{
		
		MonoSingleton<UI_Manager>.instance.SOLVAVIO_ShowLogViewer();
	}
    void ShowServerIP()
    {
        MonoSingleton<UI_Manager>.instance.ShowCheatLog(UI_ShowCheatLog.CheatLog.ServerIP);
    }
    void ShowFPS()
    {
        MonoSingleton<UI_Manager>.instance.ShowCheatLog(UI_ShowCheatLog.CheatLog.FPS);
    }
    void ShowBundleIP()
    {
        MonoSingleton<UI_Manager>.instance.ShowCheatLog(UI_ShowCheatLog.CheatLog.BundleIP);
    }
    void ShowStat()
    {
        // The console command is ShowStat, but the readout it requests is CheatLog.IsConnect.
        MonoSingleton<UI_Manager>.instance.ShowCheatLog(UI_ShowCheatLog.CheatLog.IsConnect);
    }
}
