/// <summary>
/// Network FSM targets named by game code. eGodLogin ("go to login", after a kick) is the
/// ConnectionNone state: the session is over and a new login starts from there.
/// </summary>
public enum GameState
{
    eGodLogin = (int)ClientNetworkManager.NetworkStateID.ConnectionNone,
}
