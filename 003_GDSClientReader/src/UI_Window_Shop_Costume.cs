/*
 * Re-evaluates each costume cell's lock state whenever the costume panel is enabled.
 */
using UnityEngine;

public class UI_Window_Shop_Costume : MonoBehaviour
{

    [SerializeField]
    private UI_Window_Shop_Costume_Cell[] costumeCells;

    private void OnEnable()
    {
        foreach (UI_Window_Shop_Costume_Cell cell in costumeCells)
        {
            cell.Init();
        }
    }
}
