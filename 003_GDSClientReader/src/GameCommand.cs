/*
 * Base classes for network commands handled through SuperSocket's ICommand. The name comes from
 * the concrete type and the ID from its GameCommandAttribute. GameCommand runs commands that carry
 * no payload. GameCommand<T> decrypts the data when encryption is on, deserializes it to T, then
 * passes it through Ready and Run.
 */
using System;
using SuperSocket.ClientEngine;
using SuperSocket.ClientEngine.Protocol;

public abstract class CommandBase : ICommand<TcpClientSession, BinaryCommandInfo> 
{
	#region ICommand implementation
    protected CommandBase() {
    }
    public abstract string Name { get; }
	public abstract void ExecuteCommand (SuperSocket.ClientEngine.TcpClientSession session, SuperSocket.ClientEngine.Protocol.BinaryCommandInfo commandInfo);
	#endregion

}

public abstract class GameCommandBase : CommandBase
{
    private string _name;
    private int _id;

    protected GameCommandBase() {
        Type cmdType = this.GetType();
        this._name = cmdType.Name;

        Attribute attr = Attribute.GetCustomAttribute(cmdType, typeof(GameCommandAttribute));
        if(attr == null) {
            // Commands without the attribute get ID 0.
            this._id = 0; // NOT Exist!
        } else {
            this._id = (attr as GameCommandAttribute).CommandId;
        }
    }

    public override string Name {
        get { return this._name; }
    }
    
    public int ID {
        get { return this._id; }
    }
    
    public override void ExecuteCommand (SuperSocket.ClientEngine.TcpClientSession session, SuperSocket.ClientEngine.Protocol.BinaryCommandInfo commandInfo)
	{
        this.Execute(session, commandInfo);
	}

    protected abstract void Execute(TcpClientSession session, BinaryCommandInfo commandInfo);
}

public abstract class GameCommand : GameCommandBase {
    protected GameCommand() : base() {
    }
    protected override void Execute(TcpClientSession session, BinaryCommandInfo commandInfo)
    {
        if(this.Ready(session) == true) {
            this.Run(session);
        }
    }
    
    protected abstract void Run(TcpClientSession session);    
    
    protected virtual bool Ready(TcpClientSession session) {
        return true;
    }
}

public abstract class GameCommand<T> : GameCommandBase {
    protected GameCommand() : base() {
    }
    protected override void Execute(TcpClientSession session, BinaryCommandInfo commandInfo)
    {
        T param;
        try {
            byte[] buff;
            // The encryption setting is read on every command, not fixed at construction.
            if (ClientNetworkManager.GetInstance().UseEncryption)
            {
                //데이터 복호화.
                string cryptInfo = System.Text.Encoding.UTF8.GetString(commandInfo.Data);
                AdaptiveCrypt.ModularCrypt cryptedMsg = new AdaptiveCrypt.ModularCrypt(cryptInfo);
                //decrypt
                buff = ClientNetworkManager.GetInstance().AdaptiveCryptService.Decrypt(cryptedMsg);
            }
            else
            {
                buff = commandInfo.Data;
            }
            
            param = GameCommandDataDeserializer.Deserialize<T>(buff);
        }catch(Exception e) {
            UnityEngine.Debug.LogError(e.Message);
            return;
        }
        // Ready acts as a gate: Run is called only when it returns true, and the default always
        // returns true.
        if(this.Ready(session, param) == true) {
            this.Run(session, param);
        }
    }
    
    protected abstract void Run(TcpClientSession session, T args);
    
    protected virtual bool Ready(TcpClientSession session, T args) {
        return true;
    }
}
