/*
 * Shows one of two objects: go_On when isOn is true, otherwise go_Off.
 */
using UnityEngine;

public class UI_OnOff : MonoBehaviour 
{
    [SerializeField]
    GameObject go_On;
    [SerializeField]
    GameObject go_Off;

    public void SetOnOff(bool isOn)
    {
        go_On.SetActive(isOn);
        go_Off.SetActive(!isOn);
    }

}
