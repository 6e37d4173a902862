/*
 * Shows one lobby character's name, level and leader marker. It keeps the class type given to
 * SetInfo so that clicking the name opens that character's info window.
 */
using UnityEngine;

public class LobbyCharacterInfo : MonoBehaviour{

    public UILabel _labelName;
    public UILabel _labelLevel;
    public GameObject _objLeader;

    private GDE_ClassType _CharType;
    private bool _isLeader = false;

    void Start()
    {

    }

    void Update()
    {
            
	}

    public void SetInfo(string name, string level, bool isLeader, GDE_ClassType charType)
    {
        _CharType = charType;
        _labelLevel.text = level;
        _labelName.text = name;
        _objLeader.SetActive(isLeader);
        _isLeader = isLeader;
    }

    public void Click_CharName()
    {
        LobbyManager.GetInstance().GetLobbyUIMgr().GoCharInfoWnd(_CharType);   
    }
}
