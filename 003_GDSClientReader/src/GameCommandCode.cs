using System;

/// <summary>
/// Kinds of code that [Code] marks. Only Protocol is used: the Ready/Run methods of the reply
/// handlers.
/// </summary>
public enum GameCommandCode
{
    Protocol,
}

/// <summary>
/// Marker on command handler methods. Nothing reads it at run time.
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
public class CodeAttribute : Attribute
{
    public CodeAttribute(GameCommandCode code)
    {
        Code = code;
    }

    public GameCommandCode Code { get; private set; }
}
