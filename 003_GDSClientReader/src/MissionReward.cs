/*
 * Holds the sprite and two labels showing one mission reward item.
 */
using UnityEngine;

/*
 * 미션 보상 아이템 입니다.
 */
public class MissionReward : MonoBehaviour 
{
    public UISprite _ImgItem;
    public UILabel _LabelItemName;
    public UILabel _LabelItemValue;

	void Start () 
    {
		
	}
}
