/*
 * Shows or hides skill buttons and sets their icon sprite by slot index; the same index addresses
 * both arrays.
 */
using UnityEngine;

public class UI_Combat_SkillButton : MonoBehaviour
{
    [SerializeField]
    private GameObject[] SkillBtn;
    [SerializeField]
    private GameObject[] skillIcon;
    
    public  void SetSkillIconActive( int btn_idx, bool bActive )
    {
        // The index is not range-checked, so it must be valid for SkillBtn.
        SkillBtn[btn_idx].SetActive(bActive);
    }

    public void SetSkillIconImage(int btn_idx, string img)
    {
        GameObject iconobj = skillIcon[btn_idx];
        if (iconobj)
        {
            // The icon object must carry a UISprite; img is used as the sprite name.
            iconobj.GetComponent<UISprite>().spriteName = img;
        }
        else
        {
            Debug.LogError("CombatUI.SetSkillIconImage() ==> Could not find icon");
        }
    }
}
