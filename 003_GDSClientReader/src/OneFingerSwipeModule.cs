/*
 * Tracks one finger from touch-down to release and reports a swipe direction and vector measured
 * in this object's local space. Update latches the first touch while no finger is tracked, follows
 * it by fingerId, and marks a release once that finger vanishes from Input.touches. Getters lazily
 * compute the start-to-current vector and the direction, caching them in flag-guarded fields.
 * LateUpdate clears those caches and the release flag, so the getters must be read in the same
 * frame, after Update and before LateUpdate. UICam is only set by the Init methods, so one of them
 * must run before a touch arrives.
 */
using UnityEngine;
using System;

public class OneFingerSwipeModule : MonoBehaviour
{
    public enum Dir { _NONE, _LEFT, _RIGHT, _UP, _DOWN };

    /// <summary>
    /// Static, so it is shared by every instance; while set, each instance drops any tracked finger
    /// and ignores new ones.
    /// </summary>
    public static bool LockAllSwipe = false;

    /// <summary>
    /// Release thresholds used only by GetSwipeUpDir and GetSwipeUpPower; a negative max turns that
    /// upper bound off, and the default -1 minimums pass any distance or duration.
    /// </summary>
    [SerializeField]
    private float minPixel = -1, maxPixel = -1;
    [SerializeField]
    private float minTouchTime = -1, maxTouchTime = -1;

    /// <summary>
    /// Zones are compared against the touch-down point in this object's local space, not in screen
    /// pixels.
    /// </summary>
    [SerializeField]
    private bool haveTouchZone;
    [SerializeField]
    private Rect touchZone;
    [SerializeField]
    private bool haveIgnoreZone;
    [SerializeField]
    private Rect ignoreZone;

    /// <summary>
    /// Optional corner markers that Init turns into the ignore and touch rectangles.
    /// </summary>
    [SerializeField]
    private Transform tr_IgnoreMin;
    [SerializeField]
    private Transform tr_IgnoreMax;
    [SerializeField]
    private Transform tr_TouchMin;
    [SerializeField]
    private Transform tr_TouchMax;

    private Camera UICam;

    /// <summary>
    /// -1 means no finger is tracked; otherwise it holds the fingerId of the latched touch.
    /// </summary>
    private int touchID = -1;
    private float touchTime;

    /// <summary>
    /// pos_Input is already in local space; pos_Output holds a screen position until CalOutPos
    /// converts it in place.
    /// </summary>
    private Vector3 pos_Input = Vector3.zero;
    private Vector3 pos_Output;
    private Touch touch_Input;
    private Touch touch_output;

    //============================================================================
    private bool IsTouchActive = true;
    private Vector3 crrFrameNormal = Vector3.zero;
    private Dir crrFrameDir = Dir._NONE;
    private float crrFramePower = 0;

    /// <summary>
    /// Per-frame caches, so repeated getter calls in one frame compute each value once; ResetCal
    /// clears them.
    /// </summary>
    private bool bIsCalOutPos = false;
    private bool bIsCalDir = false;
    private bool bIsCalPower = false;
    private bool bIsUpCrrFrame = false;

    /// <summary>
    /// Set at touch-down when the start point is outside the touch zone or inside the ignore zone;
    /// it silences every getter for the whole gesture.
    /// </summary>
    private bool isIgnoreInput = false;

    public Vector3 ScreenPos_Input { get { return new Vector3(touch_Input.position.x, touch_Input.position.y); } }
    public Vector3 ScreenPos_LastFrame { get { return new Vector3(touch_output.position.x, touch_output.position.y); } }
    /// <summary>
    /// True only in the frame the tracked finger disappears, until LateUpdate clears it.
    /// </summary>
    public bool IsUp { get { return bIsUpCrrFrame; } }
    public bool IsDown { get { return touchID >= 0; } }

    public void Init(float _minMovePixel, float _maxMovePixel, float _minTouchTime, float _maxTouchTime)
    {
        SetSensitivity(_minMovePixel, _maxMovePixel, _minTouchTime, _maxTouchTime);

        // The second operand uses Unity's object-to-bool conversion, so both markers must exist
        // for a zone to be built.
        if (tr_TouchMin != null && tr_TouchMax)
        {
            Vector3 min = tr_TouchMin.position;
            Vector3 max = tr_TouchMax.position;

            // Corners are reordered per axis in world space so the rectangle gets a non-negative
            // width and height whichever marker is placed lower.
            if (max.x < min.x)
            {
                float tx = max.x;
                max.x = min.x;
                min.x = tx;
            }
            if (max.y < min.y)
            {
                float ty = max.y;
                max.y = min.y;
                min.y = ty;
            }
            if (max.z < min.z)
            {
                float tz = max.z;
                max.z = min.z;
                min.z = tz;
            }

            // Converted to local space to match pos_Input, which the zones are tested against.
            min = this.gameObject.transform.InverseTransformPoint(min);
            max = this.gameObject.transform.InverseTransformPoint(max);

            SetTouchZone(new Rect(min.x, min.y, max.x - min.x, max.y - min.y));
        }
        else
        {
            SetActiveTouchZone(false);		//터치 제한 해제
        }

        if (tr_IgnoreMin != null && tr_IgnoreMax)
        {
            Vector3 min = tr_IgnoreMin.position;
            Vector3 max = tr_IgnoreMax.position;

            if (max.x < min.x)
            {
                float tx = max.x;
                max.x = min.x;
                min.x = tx;
            }
            if (max.y < min.y)
            {
                float ty = max.y;
                max.y = min.y;
                min.y = ty;
            }
            if (max.z < min.z)
            {
                float tz = max.z;
                max.z = min.z;
                min.z = tz;
            }

            min = this.gameObject.transform.InverseTransformPoint(min);
            max = this.gameObject.transform.InverseTransformPoint(max);

            SetIgnoreZone(new Rect(min.x, min.y, max.x - min.x, max.y - min.y));
        }
        else
        {
            SetActiveIgnoreZone(false);		//터치 무시 해제
        }
        // Camera that renders this object's layer; Update and CalOutPos use it to map screen
        // points to world points.
        UICam = NGUITools.FindCameraForLayer(this.gameObject.layer);
    }
    /// <summary>
    /// Sets the touch zone only; the serialized ignore-zone settings are left unchanged.
    /// </summary>
    public void Init_HaveTouchZone(float _minMovePixel, float _maxMovePixel, float _minTouchTime, float _maxTouchTime, Rect _TouchZone)
    {
        SetSensitivity(_minMovePixel, _maxMovePixel, _minTouchTime, _maxTouchTime);

        SetTouchZone(_TouchZone);
        UICam = NGUITools.FindCameraForLayer(this.gameObject.layer);
    }
    public void Init_HaveIgnoreZone(float _minMovePixel, float _maxMovePixel, float _minTouchTime, float _maxTouchTime, Rect _IgnoreZone)
    {
        SetSensitivity(_minMovePixel, _maxMovePixel, _minTouchTime, _maxTouchTime);

        SetIgnoreZone(_IgnoreZone);
        UICam = NGUITools.FindCameraForLayer(this.gameObject.layer);
    }

    public void SetSensitivity(float _minMovePixel, float _maxMovePixel, float _minTouchTime, float _maxTouchTime)
    {
        minPixel = _minMovePixel;
        maxPixel = _maxMovePixel;

        minTouchTime = _minTouchTime;
        maxTouchTime = _maxTouchTime;
    }

    public void SetTouchZone(Rect _zone)
    {
        SetActiveTouchZone(true);
        touchZone = _zone;
    }
    public void SetActiveTouchZone(bool _active)
    {
        haveTouchZone = _active;
    }
    public void SetIgnoreZone(Rect _zone)
    {
        SetActiveIgnoreZone(true);
        ignoreZone = _zone;
    }
    public void SetActiveIgnoreZone(bool _active)
    {
        haveIgnoreZone = _active;
    }

    /// <summary>
    /// While the finger is held, gives the direction from the touch-down point to the current
    /// point, with no distance or time thresholds.
    /// </summary>
    public Dir GetSwipeDir()
    {
        if (touchID == -1 || isIgnoreInput)
            return Dir._NONE;

        CalDir();

        return crrFrameDir;
    }

    public Vector3 GetSwipePower()
    {
        if (touchID == -1 || isIgnoreInput)
            return Vector3.zero;

        CalVector();

        return crrFrameNormal * crrFramePower;
    }

    /// <summary>
    /// Returns a direction only in the release frame, and only if the hold time and the swipe
    /// length fall within the configured bounds.
    /// </summary>
    public Dir GetSwipeUpDir()
    {
        if (isIgnoreInput || bIsUpCrrFrame == false)
            return Dir._NONE;

        // With minTouchTime at -1, any hold time passes, since touchTime starts at 0.
        if (minTouchTime > touchTime || (maxTouchTime >= 0 && touchTime > maxTouchTime))
            return Dir._NONE;

        CalVector();

        // Length is in local units; for example with minPixel 30, a 20-unit flick returns _NONE.
        if (crrFramePower < minPixel || (maxPixel >= 0 && crrFramePower > maxPixel))
            return Dir._NONE;

        CalDir();
        return crrFrameDir;
    }

    public Vector3 GetSwipeUpPower()
    {
        if (isIgnoreInput || bIsUpCrrFrame == false)
            return Vector3.zero;

        if (minTouchTime > touchTime || (maxTouchTime >= 0 && touchTime > maxTouchTime))
            return Vector3.zero;

        CalVector();

        if (crrFramePower < minPixel || (maxPixel >= 0 && crrFramePower > maxPixel))
            return Vector3.zero;

        return crrFrameNormal * crrFramePower;
    }

    /// <summary>
    /// Converts pos_Output once per frame from screen to local space; a second call in the same
    /// frame would convert an already converted value.
    /// </summary>
    void CalOutPos()
    {
        if (bIsCalOutPos)
            return;

        bIsCalOutPos = true;

        pos_Output = UICam.ScreenToWorldPoint(pos_Output);
        pos_Output = this.gameObject.transform.InverseTransformPoint(pos_Output);
    }

    void CalVector()
    {
        if (bIsCalPower)
            return;

        bIsCalPower = true;

        CalOutPos();

        // Vector from the touch-down point to the current or release point, both in local space.
        crrFrameNormal = pos_Output - pos_Input;
        crrFramePower = crrFrameNormal.magnitude;

        // A zero-length swipe leaves the normal at zero instead of dividing by zero.
        if (crrFramePower <= 0)
            return;

        crrFrameNormal *= 1 / crrFramePower;
    }

    void CalDir()
    {
        if (bIsCalDir)
            return;

        bIsCalDir = true;

        CalVector();

        // On a zero-length swipe the direction stays _NONE, as set by ResetCal.
        if (crrFramePower <= 0)
            return;

        // Acos gives 0 to 180 degrees, and the sign of y extends it to a full turn; for example a
        // normal of (0, -1) gives -90, which the loop below turns into 270.
        float angle = Mathf.Acos((float)(crrFrameNormal.x)) * Mathf.Rad2Deg * ((crrFrameNormal.y < 0) ? -1 : 1);

        while (angle < 0)
            angle += 360;

        // Sectors are 90 degrees wide, centred on the axes: above 315 or at most 45 is right, 45
        // to 135 up, 135 to 225 left, 225 to 315 down; for example a normal of (0.6, 0.8) gives
        // about 53 degrees, which is up.
        crrFrameDir = Dir._RIGHT;
        if (angle > (360 - (360 / 8)))
        {
            crrFrameDir = Dir._RIGHT;
        }
        else if (angle > (225))
        {
            crrFrameDir = Dir._DOWN;
        }
        else if (angle > (135))
        {
            crrFrameDir = Dir._LEFT;
        }
        else if (angle > (360 / 8))
        {
            crrFrameDir = Dir._UP;
        }
    }

    #region Event Method

    public void OnEnable()
    {
        ResetCal();

        touchID = -1;
    }

    public void OnDisable()
    {
        ResetCal();

        touchID = -1;
    }

    /// <summary>
    /// Tracks the finger's presence, not its touch phase: a release is detected in the first frame
    /// that fingerId is no longer listed.
    /// </summary>
    public void Update()
    {
        if (IsTouchActive == false)
			return;

        // Dropping the finger here means a swipe held during the lock never produces a release.
        if (LockAllSwipe)
        {
            if (touchID != -1)
            {
                ResetCal();

                touchID = -1;
            }
            return;
        }

        // The switch only provides a block that break can leave, so the touch-down frame skips the
        // tracking code below.
        switch (true)
        {
            case true:
                {
                    if (touchID == -1)
                    {
                        if (Input.touchCount > 0)
                        {
                            Touch[] startTouches = Input.touches;
                            // Only the first entry is used, since the loop breaks after it.
                            foreach (Touch t in startTouches)
                            {
                                Vector3 temp_pos = new Vector3(t.position.x, t.position.y, 0);

                                pos_Input = UICam.ScreenToWorldPoint(temp_pos);
                                pos_Input = this.gameObject.transform.InverseTransformPoint(pos_Input);
                                // Stored as a screen position; it becomes local only when a getter
                                // calls CalOutPos.
                                pos_Output = temp_pos;

                                isIgnoreInput = false;
                                if ((haveTouchZone && !touchZone.Contains(pos_Input)) || (haveIgnoreZone && ignoreZone.Contains(pos_Input)))
                                {
                                    isIgnoreInput = true;
                                }

                                touchTime = 0;
                                touchID = t.fingerId;
                                touch_Input = t;
                                touch_output = t;

                                break;
                            }
                        }

                        break;
                    }

                    //touchUpdate
                    touchTime += Time.deltaTime;
                    // Searches for the latched fingerId among this frame's touches.
                    bool checkTouch = false;
                    Touch[] tempTouches = Input.touches;
                    for (int i = 0; i < tempTouches.Length; i++)
                    {
                        if (touchID == tempTouches[i].fingerId)
                        {
                            Vector3 temp_pos = new Vector3(tempTouches[i].position.x, tempTouches[i].position.y, 0);

                            pos_Output = temp_pos;
                            touch_output = tempTouches[i];

                            checkTouch = true;
                            break;
                        }
                    }

                    // The release point is the finger's last seen screen position; the flags stay
                    // set until LateUpdate, so the release getters can read them this frame.
                    if (!checkTouch)
                    {
                        pos_Output = new Vector3(touch_output.position.x, touch_output.position.y, 0);
                        bIsUpCrrFrame = true;

                        touchID = -1;
                        //reset는 다른 곳에서...
                    }

                    break;
                }
        }
    }

    /// <summary>
    /// Runs after every Update, ending the frame in which the release getters are valid.
    /// </summary>
    void LateUpdate()
    {
        ResetCal();
    }

    void ResetCal()
    {
        bIsCalOutPos = false;

        bIsCalDir = false;
        crrFrameDir = Dir._NONE;

        bIsCalPower = false;
        crrFrameNormal = Vector3.zero;
        crrFramePower = 0;

        // isIgnoreInput is cleared only at the end of a release frame, so it lasts for the whole
        // ignored gesture.
        if (bIsUpCrrFrame)
        {
            isIgnoreInput = false;

            bIsUpCrrFrame = false;
        }
    }

    /// <summary>
    /// Turning touch off also drops the tracked finger, so no release is reported for it.
    /// </summary>
    public void SetTouchActive(bool isActive)
    {
        IsTouchActive = isActive;
        if (touchID != -1)
        {
            ResetCal();
            touchID = -1;
        }
    }

    public bool GetTouchActive()
    {
        return IsTouchActive;
    }

    #endregion
}
