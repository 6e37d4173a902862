using UnityEngine;
using UnityEngine.UI;
using Mist;
using Mist.Common;

// c#
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// Checks a nickname locally before sending the account creation request.
/// </summary>
public class UI_Window_CreateNickName : UI_WindowLobbyBase
{
    public UILabel NickName = null;
    public UILabel TextHelp = null;

	private	bool		isWait = false;

	[SerializeField]
	private UIInput		inputLabel;

    /// <summary> 영문 숫자 혼용: 6글자 </summary>
    private readonly int NAME_MINIMUM = 6;

    /// <summary> 영문 숫자 혼용: 16글자 </summary>
    private readonly int NAME_MAXIMUM = 16;

    // 미지원 언어 =
    // 국 - 자음 모음 [한글], 숫자
    // 일본 - 히라가나
    // 대만(홍콩) -  번체
    /// <summary> 한글 </summary>
    private string m_name_valid_pattern = @"^[ㄱ-ㅎㅏ-ㅣ]*$";

    /// <summary> 숫자 </summary>
    private string m_number_valid_pattern = @"^[0-9]*$";

    /// <summary> 일본 히라가나 </summary>
    private string m_japanase_valid_pattern = @"^[\x3040-\x309F]*$";

    /// <summary> Latin / ASCII chracter= [u0000-u007F] </summary>
    private string m_vaildPattern = @"\p{IsBasicLatin}";

    private string nickNameText = string.Empty;

    void Awake()
	{
		SetWindowID( DefineLobbyUI.LobbyWindowID.NickName );
	}

    void Start()
	{
		NickName.gameObject.SetActive(true);
		TextHelp.gameObject.SetActive(false);
        InitNickName();
    }

    private void InitNickName()
    {
        nickNameText = string.Empty;
    }

    public void CreateNickName()
	{
		// A request already sent blocks any further attempt until SetIsWait(false).
		if( true == isWait ) return;

        // The label text is used, which OnSubmitText has already stripped of surrogate characters.
        nickNameText = NickName.text;
        // ' ' : 공백 체크
        if (IsCheckSpace(nickNameText))
        {
            NickNameErrorLocal();
            InitNickName();
            return;
        }

        // UTF-8 인코딩으로 확인해보기 ## 바이트 계산
        int utf8Count = Encoding.UTF8.GetByteCount(nickNameText);

        // 1. 전체가 숫자일때
        // 지원하는 언어 (영어/러시안/ / 중국어간체)
        if (IsNumberNickName(nickNameText))
        {
            Debug.Log("only number nickname");
            NickNameErrorLocal();
            InitNickName();
            return;
        }

        // 2. 한국어가 들어가 있을때
        if (IsKoreanFilter(nickNameText))
        {
            NickNameError(Mist.Common.NetResult.NR_UnusableNickName);
            InitNickName();
            return;
        }

        // 3. 금지어가 들어가 있을때
        if (GameDB.GetInstance().IsNeedFiltering(nickNameText))
        {
            NickNameErrorLocal();
            InitNickName();
            return;
        }

        // 4. 영문 숫자 혼용인 경우
        // 최소 6글자 ~ 최대 16글자 

        // 최소 자리수보다 작을경우
        if (utf8Count < NAME_MINIMUM)
        {
            NickNameError(Mist.Common.NetResult.NR_NickNameLengthTooShort);
            InitNickName();
            return;
        }
        // 최대 자리수가 넘어갈 경우
        if (utf8Count > NAME_MAXIMUM)
        {
            NickNameError(Mist.Common.NetResult.NR_NickNameLengthTooLong);
            InitNickName();
            return;
        }

        // -. 다 체크 했으면 createNickName
        ClientNetworkManager.GetInstance().Send_CreateAccount(nickNameText);

        // Stays waiting until the server reply clears it through SetIsWait.
        SetIsWait(true);
    }

    // 네트워크 에러
    public void NickNameError(Mist.Common.NetResult net_error)
    {
        string ErrorMsg = string.Empty;

        switch (net_error)
        {
            // 닉네임 중복일 경우
            case Mist.Common.NetResult.NR_DuplicatedNickName:
                ErrorMsg = Localization.Get("NICKNAME_OVERLAP");
                break;
            // 네트워크
            case Mist.Common.NetResult.NR_UnusableNickName:
                ErrorMsg = Localization.Get("CAN_NOT_USE_NICK_NAME");
                break;
            // 16글자 초과일 경우
            case Mist.Common.NetResult.NR_NickNameLengthTooLong:
                ErrorMsg = Localization.Get("CREATE_NICKNAME_FAIL_2");
                break;

            // 6글자 미만일 경우
            case Mist.Common.NetResult.NR_NickNameLengthTooShort:
                ErrorMsg = Localization.Get("CREATE_NICKNAME_FAIL_1");
                break;
            default:
                ErrorMsg = Localization.Get("CAN_NOT_USE_NICK_NAME");
                break;
        }

        // This path leaves isWait unchanged, unlike NickNameErrorLocal.
        TextHelp.text = ErrorMsg;
        TextHelp.gameObject.SetActive(true);
    }

    private void NickNameErrorLocal()
    {
        TextHelp.text = Localization.Get("CAN_NOT_USE_NICK_NAME");
        TextHelp.gameObject.SetActive(true);
        // Local rejections clear the wait flag so the player can retry at once.
        SetIsWait(false);
    }

    public void SetIsWait(bool isCheck)
	{
		isWait = isCheck;
	}

    // 영어 / 숫자 만 가능 : 1) 한글 입력(허용) 2) 숫자만
    // 한글이 들어가 있는 닉네임인지 체크합니다.(true)
    private bool IsKoreanFilter(string koreanText)
    {
        bool ret = false;

        for (int i = 0; i < koreanText.Length; i++)
        {
            if (Regex.IsMatch(koreanText[i].ToString(), m_name_valid_pattern))
            {
                ret = true;
                break;
            }
        }

        return ret;
    }

    /// <summary>
    /// 숫자만 있는 닉네임인지 체크
    /// </summary>
    /// <param name="koreanText"></param>
    /// <returns></returns>
    private bool IsNumberNickName(string koreanText)
    {
        int textCount = koreanText.Length;
        int numOnlyTextCount = 0;

        for (int i = 0; i < koreanText.Length; i++)
        {
            if (Regex.IsMatch(koreanText[i].ToString(), m_number_valid_pattern))
            {
                numOnlyTextCount++;
            }
        }

        // True only when every character is a digit, so mixed names pass.
        return numOnlyTextCount == textCount ? true : false;
    }

    /// <summary>
    /// 닉네임에 공백 체크
    /// </summary>
    /// <param name="nickName"></param>
    /// <returns></returns>
    private bool IsCheckSpace(string nickName)
    {
        bool ret = false;

        if (nickName.IndexOf(" ") >= 0)
        {
            ret = true;
        }

        return ret;
    }

    /// <summary>
    /// Lable UI Input의 현재 상태.
    /// onSubmit 완료되는 시점에 불림
    /// </summary>
    public void OnSubmitText()
    {
        string nickName = inputLabel.value;

        // 이모티콘 제거 
        string replaceString = Regex.Replace(nickName, @"\p{Cs}", "");

        NickName.text = replaceString;

        // Writing back keeps the input field and label showing the same cleaned text.
        inputLabel.value = replaceString;
    }
}
