/*
 * Scrolls the attached label upward each frame and wraps it back below the view. The reset happens
 * once y passes origin plus the label height plus half the panel height. For example, with origin
 * 0, a label 200 high and a panel 100 high, it resets after 250 to -50. ResetPos puts it back at
 * its start.
 */
using UnityEngine;
using UnityEngine.UI;
using Mist;
using Mist.Common;

public class UI_CharacterDescription : MonoBehaviour
{
    private Vector3 vOrigin;

	private UILabel ExplanationPanel;
	private UIPanel ScrollViewExplantion;

    public float scrollSpeed = 10.0f;

    void Start()
    {
        vOrigin = this.transform.localPosition;
        ExplanationPanel = this.GetComponent<UILabel>();
        ScrollViewExplantion = this.GetComponentInParent<UIPanel>();
    }

    void Update()
    {
        AutoScroll();
    }

	private void AutoScroll()
	{
		Vector3 vPosition = this.transform.localPosition;
		vPosition.y += ( scrollSpeed * Time.deltaTime );

		// 위로 올라가게 됬을 때
		if( vPosition.y  > ( vOrigin.y + ExplanationPanel.localSize.y + ( ScrollViewExplantion.height / 2 ) ) )
		{
			// 보이지 않는 곳 까지 올라가면 리셋해서 아래에서 다시 시작
			vPosition = vOrigin;
			vPosition.y -= ScrollViewExplantion.height / 2;
		}
		this.transform.localPosition = vPosition;        
	}

	public void ResetPos()
	{
		this.transform.localPosition = vOrigin;
	}
}
