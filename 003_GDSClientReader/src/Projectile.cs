using UnityEngine;

/// <summary>
/// 투사체의 기본 구조체
/// </summary>
public class Projectile : EffectObject
{
	#region 공용
	// 변수
	public GameObject ProjectilePrefab;
	/// <summary>
	/// The hit effect and sound are spawned by RunStruck at the projectile's position at impact.
	/// </summary>
	public GameObject StruckEffectPrefab;
	public AudioClip StruckSound;
	#endregion

	#region 설정 정보
	// 변수
	public string ProjectileBone = string.Empty;
	public float ProjectileSpeed = 1.5f;

	public float StructEffectLifetime = 1.5f;
	/// <summary>
	/// This is the remaining lifetime in seconds; Update subtracts from it, and the projectile is
	/// destroyed once it drops below zero.
	/// </summary>
	public float ProjectileLifetime = 5.0f;
	public Vector3 ProjectileOffset = Vector3.zero;
	public bool CollisionAfterDestroy = true;
	#endregion

	#region 외부 참조 정보
	// 변수
	protected GameObject ProjectileInst;
	protected Rigidbody ProjectileRbody;

	// 변수 (계산용)
	protected Vector3 ProjectileDir = Vector3.zero;
	protected Vector3 ProjectilePos = Vector3.zero;
	#endregion

	#region 상속
	/// <summary>
	/// The layer is set in Awake so it applies before any physics contact.
	/// </summary>
	void Awake()
	{
		// 비쥬얼 충돌만 처리.
		gameObject.layer = LayerMask.NameToLayer("VisibleCollision");
	}
	
	public override void RunEvent (Beatable beat)
	{
		base.RunEvent (beat);
		
		// Fail Safe
		if(null == beat) return;
		
		// ProjectileRbody stays null when there is no Rigidbody, and movement then falls back to
		// moving the transform.
		ProjectileRbody = GetComponent<Rigidbody>();
		
		// 위치 처리
		Transform t = beat.SearchHierarchyForBone(beat.transform, ProjectileBone);
		// If ProjectileBone is not found, the projectile spawns at the owner's root position.
		if(null != t)
		{
			ProjectilePos = t.position;
		}
		else 
		{
			ProjectilePos = beat.transform.position;
		}
		
		// 화살 오프셋 테스트
		ProjectilePos += GetOffset(beat.gameObject, ProjectileOffset);

		// 방향 처리
		ProjectileDir = beat.transform.forward;
	}

	/// <summary>
	/// Start uses ProjectilePos and ProjectileDir, so RunEvent must already have run; otherwise it
	/// spawns at the origin facing zero.
	/// </summary>
	protected virtual void Start()
	{
		if(null != ProjectilePrefab)
		{
			// 위치 초기화
			transform.position = ProjectilePos;
			// 회전값은 연산 못했으니 초기화만...
			transform.rotation = Quaternion.LookRotation(ProjectileDir);
			
			// 임시 생성
			ProjectileInst = Object.Instantiate(ProjectilePrefab, transform.position, transform.rotation) as GameObject;
			// The visual becomes a child so it follows the moving projectile and is destroyed with
			// it.
			ProjectileInst.transform.parent = this.transform;
		}
	}

	/// <summary>
	/// 화살 처리
	/// PS => Rigidbody가 있을시 이것으로 조절 가능할 듯...? Collider 처리시 문제가 생길 수 있으니 일단 보류.
	/// </summary>
	void Update()
	{
		if(null != ProjectileRbody)
		{
			// With a Rigidbody, speed is in units per second with no deltaTime; without one, the
			// transform path scales by deltaTime by hand.
			ProjectileRbody.velocity = GetMovingDirection() * ProjectileSpeed ;
		}
		else 
		{
			transform.position += GetMovingDirection() * ProjectileSpeed * Time.deltaTime;
		}
		
		// 라이프 타임 체크
		ProjectileLifetime -= Time.deltaTime;
		if(ProjectileLifetime < 0.0f)
		{
			DestroySelf();
		}
	}

	/// <summary>
	/// 충돌시 Event 호출
	/// </summary>
	void OnCollisionEnter(Collision collision)
	{
		// Fail Safe
		if(false == IsEnemy(collision.collider)) return;
		
		OnDamage(collision.collider);

		// 자신이 사라짐.
		if(CollisionAfterDestroy) DestroySelf();
	}

	/// <summary>
	/// 충돌시 Event 호출
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		// Fail Safe
		if(false == IsEnemy(other)) return;
		
		// 데미지 처리
		OnDamage(other);
		
		// 자신이 사라짐.
		if(CollisionAfterDestroy) DestroySelf();
	}
	#endregion

	#region 투사체 처리
	/// <summary>
	/// 구조 Effect 처리
	/// </summary>
	protected void RunStruck()
	{
		// 화살이 맞은 효과 생성
		if(null != StruckEffectPrefab)
		{
			GameObject hitEff = Object.Instantiate(StruckEffectPrefab, transform.position, transform.rotation) as GameObject;
			if(null != hitEff)
			{
				Object.Destroy(hitEff, StructEffectLifetime);
			}
		}
		
		// 소리
		if(null != StruckSound)
		{
			AudioSource snd = SoundManager.PlayCappedSFX(StruckSound, StruckSound.name, 1.0f, 1.0f, transform.position);
			if(null != snd) SoundManagerTools.MistAudioControl(ref snd);
		}
	}

	/// <summary>
	/// 데미지 처리
	/// </summary>
	void OnDamage(Collider collider)
	{
		if(null == collider) return;
		
		// 충돌 객체 찾기
		Beatable beat = GetBeatable(collider);
		if(null == beat) return;
		
		GoCamShake(false);

		// 구조 Effect 처리
		RunStruck();
		
		// 데미지 처리
		Vector3 hitPosition = beat.GetBeatablePos();
		// The hit point is moved one unit back along the flight direction, toward the side the
		// shot came from.
		hitPosition += -this.transform.forward;
		OnDamage(beat, hitPosition, 0, 1);
	}
	#endregion
	
	#region 내부 함수
	/// <summary>
	/// 움직일 방향 계산.
	/// </summary>
	protected virtual Vector3 GetMovingDirection()
	{
		return transform.forward;
	}
	#endregion
}
