/*
 * Touch joystick on an NGUI layer: OnPress latches onto the first finger inside the collider,
 * Update turns that finger's position into a unit direction and a 0 to 1 power and moves the knob,
 * and Release resets it all when the finger lifts or the object is enabled or disabled.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(BoxCollider))]
public class SimpleJoyStick: MonoBehaviour 
{
	[SerializeField] private GameObject go_Stick = null;
	private Vector3 localPos_goStick = Vector3.zero;

	[SerializeField] private GameObject[] go_Press;

	[SerializeField] private bool Asix_X = true;
	[SerializeField] private bool Asix_Y = true;

	[SerializeField] private float MaxRadiusPixel = 0;
	
    private Vector3 Input_Dir = Vector3.zero;
 	private float Input_Power = 0;
 	
 	/// <summary>
 	/// -1 means no finger is tracked; IsTouch and Update both depend on it.
 	/// </summary>
 	private int touchID = -1;
 	private Camera uiCam = null;
    
    void Awake()
	{
		uiCam = NGUITools.FindCameraForLayer(gameObject.layer);
		if(go_Stick != null){
			localPos_goStick = go_Stick.transform.localPosition;
		}
	}
	
	void OnEnable()
	{
		Release();
	}
	
	void OnDisable()
	{
		Release();
	}
	
	private void Release()
	{
		touchID = -1;
 		Input_Dir = Vector3.zero;
 		Input_Power = 0;
		if(go_Stick != null){
			go_Stick.transform.localPosition = localPos_goStick;
		}
		for(int i=0; i<go_Press.Length; i++)
		{
			go_Press[i].SetActive(false);
		}
	}

    public Vector2 Dir
    {
		get{ return Input_Dir;}
	}
	
	public float Power
    {
		get{ return Input_Power; }
	}
	
	public Vector2 Vector
    {
		get{ return Input_Dir * Input_Power; }
	}
	
	public bool IsTouch
	{
		get{return touchID == -1? false : true;}
	}

    void Update()
    {
		if(touchID == -1){
			return ;
		}

		bool bGetTouch = false;
		Touch myTouch = new Touch();
		foreach( Touch t in Input.touches)
		{
			if(touchID != t.fingerId)
				continue;
			
			myTouch = t;
			bGetTouch = true;
			break;
		}
		if(! bGetTouch){
			Release(); return;
		}
		
		Vector3 worldPos = new Vector3(myTouch.position.x, myTouch.position.y, 0.0f);
		// The screen point goes through the UI camera into this object's local space, so the
		// offset is measured from the joystick centre.
		worldPos = transform.InverseTransformPoint( uiCam.ScreenToWorldPoint(worldPos) );
		
		if(! Asix_Y)
			worldPos.y = 0;
		if(! Asix_X)
			worldPos.x = 0;

		float mag = worldPos.magnitude;
 		Input_Dir = mag > 0 ? worldPos * (1/mag) : Vector3.zero;
 		// Power is distance over MaxRadiusPixel capped at 1, and the knob stops at that radius;
 		// with radius 100, an offset of (30,40) gives direction (0.6,0.8), power 0.5 and knob at
 		// rest plus (30,40), while (90,120) gives power 1 and knob at rest plus (60,80).
 		Input_Power = Mathf.Clamp01(mag/ MaxRadiusPixel);
		go_Stick.transform.localPosition =localPos_goStick + Input_Dir * (mag < MaxRadiusPixel? mag: MaxRadiusPixel);
	}

    void OnPress(bool isDown)
    {
		// 터치가 처음일 경우만..
		if( isDown && touchID == -1 )
		{
			Bounds bounds = collider.bounds;
			foreach(Touch t in Input.touches)
			{
				Vector3 worldPos = new Vector3(t.position.x, t.position.y, 0.0f);
				worldPos = uiCam.ScreenToWorldPoint(worldPos);
				if( bounds.Contains(worldPos) == true ){
					touchID =t.fingerId;
					for( int i=0; i<go_Press.Length; i++){
						go_Press[i].SetActive(true);
					}
					break;
				}
			}
		}else if( touchID != -1){
			// Release is confirmed a fixed step later by looking for the tracked finger, so
			// another finger lifting does not drop the stick.
			StartCoroutine(CheckRelease()); 
		}
    }

	private IEnumerator CheckRelease(){
		yield return new WaitForFixedUpdate();
		bool bMyRelease = true;
		foreach(Touch t in Input.touches)
		{
			if(touchID != t.fingerId) continue;
			bMyRelease = false;
			break;
		}
		
		if(bMyRelease){
			Release();
		}
	}
	
}
