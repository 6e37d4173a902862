using UnityEngine;
using System.Collections.Generic;
using System;

[Serializable]
public class CutscneneEffectInfo
{
    public string strAttachBone;    // 붙일 본 이름
    public float  fStartTime;       // 애니메이션 시작 후 몇 초에 시작 할 것인가에대한 변수
    public float  fLifeTime;        // 이펙트 삭제 플레이 시간
    public bool   bParentScale;     // 붙는 부모의 스케일을 이어 받을까?
    public Vector3 vRotation;       // 보정 회전 변수
    public GameObject EffectPrefab; // 이펙트 Prefab
}

[Serializable]
public class CutsceneSoundInfo
{
    public float PlayFrame;  // Play Frame
    public AudioClip SoundClip; // Sound Clip
    public float Volume;
    public float Pitch;

    public float PlayStartTime; // 재생 되는 시간
}

[Serializable]
public class CutscneneAnimInfo
{
    public AnimationClip TargetAnim; // 컷신 애니메이션의 클립
    public float fSpeed; // 컷신 애니에 적용되는 모션 스피드
    public bool bAfterDestory; // 컷신 종료후 오브젝트 파괴여부
    public bool bLoop; // 루프 애니메이션 여부
    public CutscneneEffectInfo[] EffectList; // 애니메이션에 연결되는 컷신 이팩트 리스트
    public CutsceneSoundInfo[] SoundList; // 애니메이션에 연결되는 컷신 사운드 리스트
}
public class CutsceneGenList : MonoBehaviour
{
    [Serializable]
    public class CutscneneObjectInfo
    {
        public Vector3 vPos;
        public Vector3 vRot;
        public Vector3 vScale;
        public GameObject ObjectPrefab;
        public CutscneneAnimInfo[] AnimList;
    }

    /// <summary>
    /// The index of an entry in this list is used as its spawn index and as its offset from the
    /// reserved start ID.
    /// </summary>
    public List<CutscneneObjectInfo> CutsceneObjectList = new List<CutscneneObjectInfo>();

    public GameObject CommonObjectPrefab;
}
