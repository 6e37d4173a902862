/*
 * Holds the icon sprite and text label of one level-up row.
 */
using UnityEngine;

public class TeamLevelUp_Cell : MonoBehaviour
{
    public UISprite Icon;
    public UILabel Text;

}
