/*
 * Attribute placed once on a class to supply GameCommandBase's command ID.
 */
using System;

[AttributeUsage (AttributeTargets.Class, AllowMultiple=false)]
public class GameCommandAttribute : Attribute
{
	public GameCommandAttribute(int commandId)
	{
		CommandId = commandId;
	}
	
	public int CommandId { get; private set; }
}
