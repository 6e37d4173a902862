/*
 * Fills an error popup's title and body from a network result code and remembers what the OK
 * button should run. SetNetworkResultMsg must run before OnConfirm, because OnConfirm hides the
 * popup and then invokes the callback stored here.
 */
using UnityEngine;
using Mist.Common;

public class NetUI_ErrorResult : MonoBehaviour
{
    public UILabel Title;
    public UILabel Content;
    private EventDelegate.Callback Event_OK_Btn;

    public void SetNetworkResultMsg(NetResult net_error, string Tag, EventDelegate.Callback callBack = null)
    {
        // The caller's callback is kept only for the blocked-player, app-version and duel-timeout
        // cases. The server-check and default cases replace it. A null callback means OK only
        // hides the popup.
        Event_OK_Btn = callBack;

        switch(net_error)
        {
            case Mist.Common.NetResult.NR_BlockPlayer:
                {
                    Title.text = Localization.Get("FRIEND_INVITE_FAIL");
                    Content.text = Localization.Get("DESC_ALREADY_DELETED_FRIEND");
                }
                break;
            case NetResult.NR_InvalidAppVersion:
                {
                    Title.text = Localization.Get("POP_TITLE_SERVER_ERR");
                    Content.text = Localization.Get("POP_DESC_NEW_VERSION_RELEASE");
                }
                break;
            case NetResult.NR_ServerChecking:
                {
                      Title.text = Localization.Get("POP_TITLE_SERVER_ERR");
                      Content.text = Localization.Get("SERVER_CHECK");
                      // During server maintenance, OK quits the application whatever the caller
                      // passed.
                      Event_OK_Btn = new EventDelegate.Callback(Application.Quit);

                }
                break;
            case NetResult.NR_ChallengeDuelTimeOver:
                {
                    Title.text = Localization.Get("POP_NAME_CHALLENGERESETINFO");
                    Content.text = Localization.Get("POP_DESC_CHALLENGE_LOCK");
                }
                break;
            default:
                {
                    Title.text = Localization.Get("POP_TITLE_SERVER_ERR");
                    // The placeholder receives the enum's integer value, so the player sees a
                    // numeric code and not a name.
                    string content = string.Format(Localization.Get("POP_DESC_SERVER_ERR"), (int)net_error);
                    Content.text = content;
                    Event_OK_Btn = new EventDelegate.Callback(MonoSingleton<UI_Manager>.instance.Reset);                    
                }
                break;
        }
    }

	public void OnConfirm()
	{
		gameObject.SetActive(false);

        if (Event_OK_Btn != null)
        {
            // The field is cleared before the call, so a callback that reopens this popup with a
            // new callback keeps it, and a second OK press cannot rerun the old one.
            EventDelegate.Callback _event = Event_OK_Btn;
            Event_OK_Btn = null;
            _event();
        }
	}

}
