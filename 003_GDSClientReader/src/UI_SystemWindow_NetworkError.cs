/*
 * Error popup that shows the enum name of a non-OK network result as its text, and hides itself
 * when given NR_OK or when the player confirms.
 */
using UnityEngine;
using Mist.Common;


public class UI_SystemWindow_NetworkError : MonoBehaviour
{
    public UILabel label_Content;

    string msg;
    NetResult net_result = NetResult.NR_OK;

    public void SetNetworkResultMsg(NetResult net_error)
    {

        if( NetResult.NR_OK != net_error)
        {
            // The raw enum name is shown, not a localized message.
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
    }

    string GetErrorMsg()
    {
        return net_result.ToString();
    }
}
