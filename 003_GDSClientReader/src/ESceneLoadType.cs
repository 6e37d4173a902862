/// <summary>
/// What SceneLoadManager.SceneLoad loads: the intro, the lobby, the first-run tutorial stage or
/// the chosen stage. None while no load is running.
/// </summary>
public enum ESceneLoadType
{
    None = 0,
    Intro,
    Lobby,
    Tutorial,
    SelectStage,
}
