using UnityEngine;

// Test 타겟 추적형 미사일
public class TargetTraceMissile : MonoBehaviour 
{
	public Character Target;
	public float Speed;

	public GameObject ExplosionEffectPrefab;
	public AudioClip SoundExplosion;
	
	float LifeTime = 5.0f;
	
	GDE_SkillEffect SkillType;
	float SkillParam_1 = 0.0f;
	float SkillParam_2 = 0.0f;
	float SkillParam_3 = 0.0f;
	float SkillDemage = 0.0f;
	int AtkLv = 1;
	BeatableType AtkType;
	
	bool bSkill = false;
	
	// 노드높이값은 캐릭터 가슴지점
	void Start ()
	{
		// 방향 설정
		if(Target)
		{
			// It aims one unit above the target's beatable position.
			Vector3 v3MoveVector = Target.GetBeatablePos() + Vector3.up - base.transform.position;
			base.transform.rotation = Quaternion.LookRotation(v3MoveVector);		
		}
	}

	//속도 강제 계속 세팅.. 테스트
	void Update () 
	{
		// 타겟이 있으면
		if(Target)
		{
			// 방향으로 계속 밀어낸다.
			GetComponent<Rigidbody>().velocity = transform.forward * Speed;
			
			// 타겟의 위치
			Vector3 v3MoveVector = Target.GetBeatablePos() + Vector3.up - base.transform.position;
			
			// 타겟의 위치 계산
			base.transform.rotation = Quaternion.LookRotation(v3MoveVector.normalized);		
		}

		// 라이프 타임 내에 명중하기 못하면 제거
		LifeTime -= Time.deltaTime;
		// Without a target the missile keeps its last velocity until this 5 s limit runs out.
		if(LifeTime < 0.0f)
		{
			GameObject.Destroy(base.gameObject);
		}
	}
	
	// 충돌 처리
	void OnCollisionEnter(Collision collision)
	{
		// 타격체가 아니라면 무시
		if(collision.gameObject != Target.gameObject)
		{
			return;
		}
		
		// 타겟 타격
		Target.AffectSkill(this.SkillType, this.SkillParam_1, this.SkillParam_2, this.SkillParam_3, 
				this.SkillDemage, transform.position, 1.0f,1,false,true,AtkLv,AtkType,false);

		// 이펙트
		if (ExplosionEffectPrefab)
		{
            var _effect = GameObject.Instantiate(ExplosionEffectPrefab, transform.position, transform.rotation) as GameObject;
		    if (_effect)
		    {
		        GameObject.Destroy(_effect, 1.5f);
		    }
		
			// 사운드
			if (SoundExplosion)
			{
				AudioSource snd = SoundManager.PlayCappedSFX(SoundExplosion, SoundExplosion.name, 1.0f,1.0f, transform.position);
				if(snd) SoundManagerTools.MistAudioControl(ref snd);
			}
		}
		
		GameObject.Destroy(base.gameObject);
	}
	
	/// <summary>
	/// 타겟 객체를 변경한다.
	/// </summary>
	public void SetTarget(Character target)
	{
		Target = target;
	}
	
	/// <summary>
	/// 미사일의 스킬 처리
	/// </summary>
	public void SetSkill(GDE_SkillEffect type, float param_1,float param_2,float param_3, float Demage, int AttackerLv, BeatableType AttackerType)
	{
		SkillType	= type;
		SkillParam_1= param_1;
		SkillParam_2= param_2;
		SkillParam_3= param_3;
		SkillDemage	= Demage;
		
		bSkill =true;
		
		AtkLv	= AttackerLv;
		AtkType	= AttackerType;
	}
}
