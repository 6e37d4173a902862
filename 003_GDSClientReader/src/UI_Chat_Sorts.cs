/*
 * Drives the chat filter drop-down. The main button opens a column of sort buttons, picking one
 * tells UI_Window_Chat to switch to that chat mode, and closing leaves only the chosen button
 * visible. Each sort button's index comes from its GameObject name, "ButtonSort" followed by a
 * number. nowIdx holds the current pick, which Close and SortButtonPosition both read.
 */
using UnityEngine;

public class UI_Chat_Sorts : MonoBehaviour 
{
    private bool isOpen;

    [SerializeField]
    private GameObject Btn_Main;
    [SerializeField]
    private GameObject[] Btn_Sub;
    [SerializeField]
    private UISprite spr_coverd;

    public UI_Window_Chat ui_chat;

    private int nowIdx;

    private Vector3 StartLocalPos;

    private float distance = 68f;

    private void Awake()
    {
        // Stacks the sub buttons upward, 68 apart, from a point 10 units above the main button:
        // the first at +78 and the second at +146 relative to the main button's y.
        StartLocalPos = Btn_Main.transform.localPosition;
        StartLocalPos.y += 10f;
        float ysize = 68f;
        for(int i=0; i<Btn_Sub.Length; ++i)
        {
            Btn_Sub[i].transform.localPosition = StartLocalPos + new Vector3(0, ysize * (i + 1), 0);
        }
        Btn_Main.collider.enabled = true;

    }

    public void Open()
    {
        isOpen = true;

        // While the list is open the main button's collider is off, so the cover sprite and the
        // sub buttons take the clicks.
        Btn_Main.collider.enabled = false;

        spr_coverd.gameObject.SetActive(true);

        foreach(GameObject g in Btn_Sub)
        {
            g.gameObject.SetActive(true);
            g.collider.enabled = true;
        }
    }

    public void Close()
    {
        isOpen = false;

        Btn_Main.collider.enabled = true;
        spr_coverd.gameObject.SetActive(false);

        foreach (GameObject g in Btn_Sub)
        {
            // Each name must parse to an integer; a name that is not "ButtonSort" plus digits
            // makes Convert.ToInt32 throw.
            if (System.Convert.ToInt32(g.name.Replace("ButtonSort", string.Empty)) == nowIdx)
            {
                g.gameObject.SetActive(true);
            }
            else
            {
                g.gameObject.SetActive(false);
            }
            // Colliders go off even on the kept button, so it only shows the current choice until
            // Open runs.
            g.collider.enabled = false;
        }
    }

    public void clickBtnSort()
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
        
        if (!isOpen)
            Open();
        else
            Close();
    }

    public void ChangeSortID(GameObject obj)
    {
        if (obj != null)
        {
            int idx = System.Convert.ToInt32(obj.name.Replace("ButtonSort", string.Empty));
            // Picking the current index again only closes the list, with no mode change or
            // reorder.
            if (idx != nowIdx)
            {
                nowIdx = idx;
                ui_chat.ActiveChatMode(idx);
                SortButtonPosition();
            }
            Close();
        }
    }

    /// <summary>
    /// Moves the chosen button to y 0 and the other two to 68 and 136 in ascending index order;
    /// nowIdx 2, for example, puts button 2 at 0, button 0 at 68 and button 1 at 136. Three buttons
    /// are indexed, so Btn_Sub needs at least three, and an index above 2 leaves the positions
    /// unchanged.
    /// </summary>
    private void SortButtonPosition()
    {
        switch (nowIdx)
        {
            case 0:
                Btn_Sub[0].transform.localPosition = new Vector3(0, distance * 0f, 0);
                Btn_Sub[1].transform.localPosition = new Vector3(0, distance * 1f, 0);
                Btn_Sub[2].transform.localPosition = new Vector3(0, distance * 2f, 0);
                break;
            case 1:
                Btn_Sub[1].transform.localPosition = new Vector3(0, distance * 0f, 0);
                Btn_Sub[0].transform.localPosition = new Vector3(0, distance * 1f, 0);
                Btn_Sub[2].transform.localPosition = new Vector3(0, distance * 2f, 0);
                break;
            case 2:
                Btn_Sub[2].transform.localPosition = new Vector3(0, distance * 0f, 0);
                Btn_Sub[0].transform.localPosition = new Vector3(0, distance * 1f, 0);
                Btn_Sub[1].transform.localPosition = new Vector3(0, distance * 2f, 0);
                break;
        }
    
    }

    /// <summary>
    /// Unlike ChangeSortID, this applies the index even when it equals nowIdx, so OpenWindow can
    /// force index 0.
    /// </summary>
    public void ChangeSort(int idx)
    {
        nowIdx = idx;
        ui_chat.ActiveChatMode(nowIdx);
        SortButtonPosition();
        Close();
    }

}
