using UnityEngine;


//
// 게임내 모든 객체에 태그를 달아야 하는건 아니고, 필요한 몇몇만 태그를 달아 구분하는 용도다.
//
public class DefineGameTags : MonoBehaviour
{
	/// <summary>
	/// Each value must exactly match a tag defined in the project's tag list, case included.
	/// </summary>
	public const string gameController = "GameController";
	public const string gamePlayer = "Player";
	public const string gameCamera = "Camera";
	public const string gameScreenFader = "ScreenFader";
	public const string monster = "Monster";
	public const string playerStartPoint = "StartPosition";
	public const string movejoystick = "MoveJoystick";	
	public const string areaTrigger = "AreaTrigger";	
}
