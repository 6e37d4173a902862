using UnityEngine;


//
// 빌드 번호를 여기서 부여하고 관리한다.
//

public class BladeWaltzBuildNO
{
	/// <summary>
	/// Kept as text, so build numbers compare as strings, not as integers.
	/// </summary>
	public static readonly string BuildNo = "55";
}
