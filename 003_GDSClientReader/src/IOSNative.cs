/*
 * Holds string constants for a field separator and an end-of-line marker.
 */
using UnityEngine;

public class IOSNative {
	public const string DATA_SEPARATOR = "|";
	
	public const string END_OF_LINE = "endofline";
}
