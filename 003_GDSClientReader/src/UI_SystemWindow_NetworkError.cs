using UnityEngine;
using Mist.Common;


/// <summary>
/// Popup that shows a network result by its enum name. OK hides it and, for a disconnect, quits
/// through UI_Manager.
/// </summary>
public class UI_SystemWindow_NetworkError : MonoBehaviour
{
    public UILabel label_Content;

    string msg;
    NetResult net_result = NetResult.OK;

    public void SetNetworkResultMsg(NetResult net_error)
    {

        if( NetResult.OK != net_result)
        {
            msg = net_error.ToString();
            label_Content.text = msg;
        }
        else
        {
            this.gameObject.SetActive(false);
        }
    }

    public void OnConfirm()
    {
		gameObject.SetActive(false);
	
        if (net_result == NetResult.Err_DisConnect)
        {
			MonoSingleton<UI_Manager>.instance.OnApplicationQuit();
		}
    }

    string GetErrorMsg()
    {
        if (net_result == NetResult.Err_DisConnect)
        {
            return "서버와 접속이 완전히 종료 되었습니다. 게임을 다시 실행해 주십시요";
        }
        
        return net_result.ToString();
    }
}
