/*
 * Shows up to five combo step icons for a combo type. SetComboGuide looks up the five child
 * sprites again on each call, so children named Combo1 to Combo5 must exist. It then reads the
 * type's guide string one character per slot.
 */
using UnityEngine;
using System.Collections; // IEnumerator
using Mist;
using Mist.Common;

public class UI_Combo_Cell_Guide : MonoBehaviour
{
    private UISprite _Combo1;
    private UISprite _Combo2;
    private UISprite _Combo3;
    private UISprite _Combo4;
    private UISprite _Combo5;

    // 콤보 5개 이상 넘어가지 않음
    private int COMBOCOUNT_MAX = 5;

    private bool _Initialized = false;
    private GDE_ComboType _eComboType = GDE_ComboType.GDE_Combo_None;


    void Start()
    {        
    }

    void Update()
    {

    }

    public void SetComboGuide(GDE_ComboType eComboType)
    {
        InitChild();
        _eComboType = eComboType;

        // Slot order follows the child names, and slot i shows character i of the guide string.
        UISprite[] ComboSprite = { _Combo1, _Combo2, _Combo3, _Combo4, _Combo5 };
                
        // 콤보 종류에 따른 스트링 리턴
        string ChangeComboString = UI_Helper.GetUIComboGuide(_eComboType);
        // Formatting a null guide string gives an empty string, which hides all five slots instead
        // of failing.
        string resultComboStr = string.Format("{0}", ChangeComboString);

        // 문자하나 처리
        for (int i = 0; i < COMBOCOUNT_MAX; i++)
        {
            if (null != ComboSprite[i])
            {
                int idx = i;

                // idx가 resultComboStr가 가진 길이보다 작을때
                if (idx < resultComboStr.Length)
                {
                    // '1' and '3' both show Combo_1, and '2' shows Combo_2. For example, "121"
                    // shows Combo_1, Combo_2 and Combo_1 in slots 1 to 3. Other characters, and
                    // slots past the string's end, are hidden with alpha 0. Characters after the
                    // fifth are ignored.
                    switch (resultComboStr[idx])
                    {
                        // 스트라이크 이미지
                        case '1':
                            ComboSprite[i].spriteName = "Combo_1";
                            ComboSprite[i].alpha = 1.0f;
                            break;
                        // 잽 이미지
                        case '2':
                            ComboSprite[i].spriteName = "Combo_2";
                            ComboSprite[i].alpha = 1.0f;
                            break;
                        // 개발용으로 스트라이크 이미지 하나 더  Dummy   [S1  ~  1_Boss]
                        case '3':
                            ComboSprite[i].spriteName = "Combo_1";
                            ComboSprite[i].alpha = 1.0f;
                            break;

                        default:
                            ComboSprite[i].alpha = 0.0f;
                            break;
                    }
                } // idx가 resultComboStr가 가진 길이보다 작을때
                else
                {
                    ComboSprite[i].alpha = 0.0f;
                }
            } // null != ComboSprite[i]
        } // COMBOCOUNT_MAX 만큼 for문 돌림
    }

    /// <summary>
    /// Caches the same five children only on its first call, guarded by _Initialized.
    /// </summary>
    private void InitChildComponents()
    {
        if (_Initialized == false)
        {
            _Combo1 = transform.FindChild("Combo1").GetComponent<UISprite>();
            _Combo2 = transform.FindChild("Combo2").GetComponent<UISprite>();
            _Combo3 = transform.FindChild("Combo3").GetComponent<UISprite>();
            _Combo4 = transform.FindChild("Combo4").GetComponent<UISprite>();
            _Combo5 = transform.FindChild("Combo5").GetComponent<UISprite>();
            _Initialized = true;
        }
    }

    private void InitChild()
    {
        _Combo1 = transform.FindChild("Combo1").GetComponent<UISprite>();
        _Combo2 = transform.FindChild("Combo2").GetComponent<UISprite>();
        _Combo3 = transform.FindChild("Combo3").GetComponent<UISprite>();
        _Combo4 = transform.FindChild("Combo4").GetComponent<UISprite>();
        _Combo5 = transform.FindChild("Combo5").GetComponent<UISprite>();
    }
}
