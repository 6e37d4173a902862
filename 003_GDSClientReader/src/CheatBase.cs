using UnityEngine;

/// <summary>
/// cheat 용 base 스크립트
/// </summary>
public class CheatBase : MonoBehaviour {

	public virtual void Reset() {}

	/// <summary>
	/// 파리미터가 없는 명령어를 추가한다
	/// </summary>
	/// <param name="function"></param>
	protected void AddCommand( DevConsole.Command.NoArgs function )
	{
		DevConsole.Console.AddCommand(function.Method.Name, function );
	}

	/// <summary>
	/// 문자열 하나를 인자로 받는 명령어를 추가한다
	/// </summary>
	/// <param name="function"></param>
	protected void AddCommand( DevConsole.Command.OneStringArg function )
	{
		DevConsole.Console.AddCommand(function.Method.Name, function);
	}

	/// <summary>
	/// 문자열 두개를 인자로 받는 명령어를 추가한다. UI 처럼 동적으로 Command 이름이 변하는 경우 사용
	/// </summary>
	/// <param name="commandName"></param>
	/// <param name="function"></param>
	protected void	AddCommand( string commandName, DevConsole.Command.TwoStringArg function )
	{
		DevConsole.Console.AddCommand( commandName, function );
	}
	
	/// <summary>
	/// Splits on single spaces, so repeated spaces give empty entries. Returns null for null or
	/// empty input.
	/// </summary>
	protected string[] GetParams(string str)
	{
		if (false == string.IsNullOrEmpty(str))
		{
			char[] delimiterChars = { ' ' };
			string[] cParam = str.Split(delimiterChars);
			
			return cParam;
		}
		return null;
	}
}
