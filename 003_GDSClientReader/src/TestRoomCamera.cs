/*
 * Creates a RoomCamera at startup, aimed at ViewTarget from PosType; nothing runs per frame.
 */
using UnityEngine;

public class TestRoomCamera : MonoBehaviour
{
    public GameObject ViewTarget = null;
    public RoomCamera.PositionType PosType;

    RoomCamera roomCamera = null;

    private void Start()
    {
        roomCamera = new RoomCamera();
        roomCamera.InitializeCamera(ViewTarget, PosType);
    }

    private void Update()
    {
    }
}
