/*
 * Builds a row of combo-symbol sprites from a string and can flash a backlight over that row for
 * new combos. SetComboString clears the old cells, creates one cell per character and records
 * strCount and the backlight x. SetComboNew must run after it, because it reads both values to
 * size and place a backlight copy. Update then pulses that copy a few times and hides it.
 */
using UnityEngine;

public class UI_ComboList : MonoBehaviour 
{
    /// <summary>
    /// Cell i sits at x = cellInterval * i - cell_StartPos, so cells land at -87, -58, -29 and 0
    /// for i = 0 to 3.
    /// </summary>
    private const float cell_StartPos = 87f;
    private const float cellInterval = 29f;

    private const int backlightSize_width = 114;
    private const int backlightSize_height = 48;


    public GameObject backLight;
    public GameObject Combocell;
    public GameObject Combocell_Parent;

    private int strCount = 0;
    private float durationTime = 1.0f;

    private GameObject backIcon = null;
    private bool BackAlpah = false;
    private int pingpongCount = 0;

	private float backlightPos;

    public void SetComboString(string ComboStr)
    {
        // 콤보 관련 문자열 완성
        SetAllComboSpriteClear();

        for(int i = 0; i < ComboStr.Length; i++)
        {
            GameObject cell =  Instantiate(Combocell) as GameObject;

            if(cell)
            {
                string spriteName = ComboSpriteName(ComboStr[i]);

                cell.transform.parent = Combocell_Parent.transform;
                cell.transform.localScale = Vector3.one;
                cell.transform.localPosition = new Vector3(cellInterval * i - cell_StartPos,0,0);
                cell.GetComponent<UISprite>().spriteName = spriteName;

                // For a 3-character combo the backlight is centered on cell 1, at x = 29 - 87 =
                // -58.
                if(ComboStr.Length == 3 && i == 1)
                {
                    backlightPos = cell.transform.localPosition.x;
                }
                
                // For 4 characters the center moves by 14.5, half a cellInterval, to -43.5; this
                // matches the width of 143 used in SetComboNew, which is 114 plus one
                // cellInterval.
                if(ComboStr.Length == 4 && i == 1)
                {
                    backlightPos =  cell.transform.localPosition.x + 14.5f;
                }
            }
        }

        strCount = ComboStr.Length;
    }

    private void SetAllComboSpriteClear()
    {
        strCount = 0;

        int childCount = Combocell_Parent.transform.childCount;
        // Destroy is deferred to the end of the frame, so the child list does not shrink during
        // this loop and forward indexing reaches every child.
        for(int i = 0; i < childCount; i++)
        {
            GameObject obj = Combocell_Parent.transform.GetChild(i).gameObject;

            if(obj)
            {
                Destroy(obj);
            }
        }
    }

    public void SetComboNew(bool bNew)
    {
        // New 라고 되어있을 때만 알파 값 온..
   
        if(backLight != null && bNew)
        {
            BackAlpah = bNew;
            backIcon = Instantiate(backLight) as GameObject;
            backIcon.transform.parent = this.transform;
            backIcon.transform.localScale = Vector3.one;
            backIcon.transform.localPosition = Vector3.zero;


            // For any strCount other than 3 or 4, the backlight stays at the origin with its
            // prefab size.
            if(strCount == 3)
            {
                backIcon.transform.localPosition = new Vector3(backlightPos,0,0);
                UISprite sprite = backIcon.GetComponent<UISprite>();
                sprite.width = backlightSize_width;
                sprite.height = backlightSize_height;
            }
            else if(strCount == 4)
            {
                backIcon.transform.localPosition = new Vector3(backlightPos,0,0);
                UISprite sprite = backIcon.GetComponent<UISprite>();
                sprite.width = 143;
                sprite.height = backlightSize_height;
            }
        }
    }

    void Update()
    {
        if(BackAlpah)
        {
            TweenAlpha tween = backIcon.GetComponent<TweenAlpha>();

            // durationTime counts down from 1 second. Each time it expires while pingpongCount is
            // below 5, a 0.5-second ping-pong fade restarts and the timer resets.
            durationTime -= Time.deltaTime;

            if(durationTime < 0)
            {
                if(pingpongCount < 5)
                {
                    tween.enabled = true;
                    backIcon.SetActive(true);
                    tween.duration = 0.5f;
                    tween.style = UITweener.Style.PingPong;
                    pingpongCount++;
                    durationTime = 1.0f;
                }
                else
                {
                    // The sixth expiry, about 6 seconds after SetComboNew, stops and rewinds the
                    // tween, hides the icon and resets both counters for the next run.
                    tween.enabled = false;
                    tween.PlayForward();
                    tween.ResetToBeginning();
                    backIcon.SetActive(false);
                    BackAlpah = false;
                    pingpongCount = 0;
                    durationTime = 1.0f;
                }
            }
        }
    }

    public string ComboSpriteName(char combo_char)
    {
        // 'x' maps to Combo_1 and 'y' to Combo_2; any other character yields no sprite name.
        if(combo_char == 'x')
        {
            return "Combo_1";
        }
        else if(combo_char == 'y')
        {
            return "Combo_2";
        }
        else
        {
            return string.Empty;
        }
    }
}
