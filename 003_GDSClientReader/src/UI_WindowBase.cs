/*
 * Base window behaviour. Opening activates the object and moves it to the local origin, and
 * closing deactivates it; subclasses may override these and Refresh. OpenPos stays zero until
 * InitWindowBase records the current local position.
 */
using UnityEngine;

public class UI_WindowBase : MonoBehaviour 
{
    public Vector3 ClosePos;
    protected Vector3 OpenPos;
    protected UIPanel _Window;
    public float OpenTweenDelayTime = 0.0f;

    /// <summary>
    /// 일반적인 방식의 창 오픈
    /// </summary>
    public virtual void OpenWindow()
    {
        this.gameObject.SetActive(true);
        this.transform.localPosition = Vector3.zero;
    }
    
    /// <summary>
    /// 일반적인 방식의 창 닫기
    /// </summary>
    public virtual void CloseWindow()
    {
        this.gameObject.SetActive(false);
    }

    public virtual void Refresh()
    {
    }

    public bool IsOpen()
    {
        // Uses activeInHierarchy, so a window under a hidden parent counts as closed.
        return this.gameObject.activeInHierarchy;
    }

    protected void InitWindowBase()
    {
        OpenPos = this.transform.localPosition;
    }
}
