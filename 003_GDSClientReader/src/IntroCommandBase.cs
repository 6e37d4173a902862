/*
 * Supplies base classes for socket commands. Each command's name comes from its runtime class name
 * and its number from an IntroCommandAttribute on that class. ExecuteCommand hands the received
 * info to Execute. IntroCommand narrows this to a Ready check followed by Run, which receives only
 * the session.
 */
using SuperSocket.ClientEngine;
using SuperSocket.ClientEngine.Protocol;
using System;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class IntroCommandAttribute : Attribute
{
    public IntroCommandAttribute(int commandId)
    {
        this.CommandId = commandId;
    }

    public int CommandId { get; private set; }
}

public abstract class IntroCommandBase : CommandBase
{
    string _name;
    protected IntroCommandBase()
    {
        var type = this.GetType();
        this._name = type.Name;
        var attr = Attribute.GetCustomAttribute(type, typeof(IntroCommandAttribute));
        // A class without the attribute gets 0, so every such command ends up with the same
        // number.
        if (attr == null)
        {
            this._id = 0;
            return;
        }

        this._id = ((IntroCommandAttribute)attr).CommandId;
    }

    public override string Name
    {
        get { return this._name; }
    }

    public override void ExecuteCommand(TcpClientSession session, BinaryCommandInfo commandInfo)
    {

        Execute(session, commandInfo);
    }

    protected abstract void Execute(TcpClientSession session, BinaryCommandInfo commandInfo);
}

public abstract class IntroCommand : IntroCommandBase
{
    protected IntroCommand()
        : base()
    {

    }

    protected override void Execute(TcpClientSession session, BinaryCommandInfo commandInfo)
    {
        // Ready defaults to true; a subclass that overrides it to return false makes the command
        // skip Run without any notice.
        if (Ready(session))
            Run(session);
    }

    protected abstract void Run(TcpClientSession session);

    protected virtual bool Ready(TcpClientSession session)
    {
        return true;
    }
}
