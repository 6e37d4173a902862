/// <summary>
/// Holds a bundle identifier and version values, and compares dotted version strings numerically by
/// component.
/// </summary>
public class BladeWaltzVersion
{
	public static readonly string bundleIdentifier = "com.fenreto.mist";
	public static string version = "1.0.17";
	public static int m_iVersion = 17;

	public static int CompareVersion(string ver_1, string ver_2)
	{
		System.Version version = new System.Version(ver_1);
		System.Version value = new System.Version(ver_2);
		// Negative, zero or positive; "1.0.9" versus "1.0.17" is negative because 9 < 17, unlike
		// string ordering.
		return version.CompareTo(value);
	}

}
