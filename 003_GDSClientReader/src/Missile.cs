/*
 * Flies a Rigidbody missile at the active player and resolves its first non-monster collision.
 * Start aims it at one unit above the player's beatable position. Update then pushes it along its
 * facing at Speed and removes it once its five-second LifeTime runs out. SetDemage or SetSkill
 * must be called before the hit: if SetSkill has run, a player hit applies the skill, otherwise it
 * deals plain Demage.
 */
using UnityEngine;

public class Missile : MonoBehaviour 
{
	public float Speed;
	
	public GameObject ExplosionEffectPrefab;
	public AudioClip SoundExplosion;

	float LifeTime = 5.0f;
	
	float Demage = 0.0f;
	bool bSkill = false;
	GDE_SkillEffect SkillType;
	float SkillParam_1 = 0.0f;
	float SkillParam_2 = 0.0f;
	float SkillParam_3 = 0.0f;
	float SkillDemage = 0.0f;
	int ATK_Lv = 1;
	
	// 노드높이값은 캐릭터 가슴지점
	void Start ()
	{
		// 방향 설정
		if(PlayerController.GetInstance().GetActivePlayer())
		{
			// The aim vector runs from the missile to one unit above the player's beatable point.
			Vector3 v3MoveVector = PlayerController.GetInstance().GetActivePlayer().GetBeatablePos() + Vector3.up - base.transform.position;
			base.transform.rotation = Quaternion.LookRotation(v3MoveVector);		
		}
	}

	public void SetDemage(float Demage)
	{
		this.Demage = Demage;
	}
	
	public void SetSkill(GDE_SkillEffect type, float param_1,float param_2,float param_3, float Demage, int AttackerLv)
	{
		this.SkillType = type;
		this.SkillParam_1 = param_1;
		this.SkillParam_2 = param_2;
		this.SkillParam_3 = param_3;
		this.SkillDemage = Demage;
		// This flag makes a player hit call AffectSkill instead of TakeDemageProcess.
		this.bSkill = true;
		this.ATK_Lv		= AttackerLv;
	}
	
	//속도 강제 계속 세팅.. 테스트
	void Update () 
	{
		// Velocity is reassigned each frame so the missile keeps moving at Speed along its facing.
		// With no active player it is left to the physics engine.
		if(PlayerController.GetInstance().GetActivePlayer())
		{
			// 방향으로 계속 밀어낸다.
			GetComponent<Rigidbody>().velocity = transform.forward * Speed;
			base.transform.rotation = Quaternion.LookRotation(base.transform.forward);
		}

		// 라이프 타임 내에 명중하기 못하면 제거
		LifeTime -= Time.deltaTime;
		if(LifeTime < 0.0f)
		{
			GameObject.Destroy(base.gameObject);
		}
	}

	// 충돌 처리
	void OnCollisionEnter(Collision collision)
	{
		// 몬스터는 무시
		if(collision.gameObject.layer == LayerMask.NameToLayer("Monster"))
		{
			// Returning here keeps the missile alive, so it carries on past monsters.
			return;
		}
		
		// 플레이어 캐릭터 명중
		if(IsPlayer(collision))
		{
			Player activePlayer = PlayerController.GetInstance().GetActivePlayer();
			if(activePlayer)
			{
				if(bSkill)
				{
					activePlayer.AffectSkill(this.SkillType, this.SkillParam_1, this.SkillParam_2, this.SkillParam_3, 
						this.SkillDemage, transform.position, 1.0f,1,false,true,ATK_Lv,BeatableType.Beatable_Monster,false);
				}
				else
				{
					activePlayer.TakeDemageProcess(Demage, Player.NormalAttackPunch, 1.0f,1,false, transform.position, true, ATK_Lv, 1.0f, BeatableType.Beatable_Monster, false);
				}
			}
		}

		// 이펙트
		if (ExplosionEffectPrefab)
		{
			GameObject _effect = GameObject.Instantiate(ExplosionEffectPrefab, transform.position, transform.rotation) as GameObject;
			if (_effect)
			{
				GameObject.Destroy(_effect, 1.5f);
			}
		
			// 사운드
			if (SoundExplosion)
			{
				// Sound plays only when an explosion prefab is assigned, since this check sits
				// inside the prefab check.
				AudioSource snd = SoundManager.PlayCappedSFX(SoundExplosion, SoundExplosion.name, 1.0f, 1.0f, transform.position);
				if(snd) SoundManagerTools.MistAudioControl(ref snd);
			}
		}
		
		// Any collision that gets this far ends the missile, whether or not it hit the player.
		GameObject.Destroy(base.gameObject);
	}

	bool IsPlayer(Collision col)
	{
		Player activePlayer = PlayerController.GetInstance().GetActivePlayer();
		// The player is matched through its unit object, not through the Player component's own
		// object.
		if (activePlayer && activePlayer.GetUnitObj() == col.gameObject)
		{
			return true;
		}
		return false;
	}
}
