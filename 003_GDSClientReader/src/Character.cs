/*
 * Adds movement, damage-over-time (DOT), visual effects and sound to a Beatable game character.
 * Awake caches the animation data and effect components, and each Update runs the state machine,
 * then DOT ticks, then the status and skill manager updates. For movement, callers and
 * ProcessPunch/ProcessImpulse fill two pending displacements; ProcessAllDeltaMoving applies their
 * sum to the CharacterController in one Move and then zeroes both. DOT commands sit in a list and
 * fire once per accumulated second. When a command expires, it removes one spawned effect of its
 * type.
 */
using UnityEngine;
using System.Collections.Generic;

public class Character : Beatable {
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Fields
	protected bool _IsPlayer = false;
	/// <summary>
	/// Null-checked everywhere it is used: when it is null, the size getters return zero or false,
	/// GetBeatablePos falls back to the base, and ProcessAllDeltaMoving does nothing.
	/// </summary>
	protected CharacterController _CharController = null;
	protected AnimationSound _AnimSound = null;
	public float GlobalAnimSpeedAdjust = 1.0f;
	protected float _BoundingR = 0.5f;

	//
	// DOT
	//
	public class DotCommand {
		public GDE_DOT_Type Type;
		public float Damage;
		public float Duration;
		public int _HitCount;
		public float _ProcessingTime;
		public int AttackerLv;
		public BeatableType AttackerType;
		public float DamageMul;
	}
	/// <summary>
	/// Time is the impulse length and ProcessedTime the elapsed part; ProcessImpulse acts only
	/// while ProcessedTime &lt; Time.
	/// </summary>
	public class CharacterImpulse {
		public float Time;
		public Vector3 Impulse;
		public float ProcessedTime;
		public Vector3 vOrgPos;
	}
	/// <summary>
	/// A Time of 0 marks the punch as idle; ProcessPunch moves along vDir at PunchMovingSpeed until
	/// ProcessedTime reaches Time.
	/// </summary>
	public class CharacterPunch {
		public float Time;
		public float BackDist;
		public float PunchConst;
		public float ProcessedTime;
		public Vector3 vDir;
		public float PunchMovingSpeed;
	}

	/// <summary>
	/// Several commands of the same type can be active at once; each one ticks and expires on its
	/// own.
	/// </summary>
	protected List<DotCommand> _DotCommand = new List<DotCommand>();
	/// <summary>
	/// Spawned DOT visuals per type, in the order they were added; an expiring command destroys the
	/// oldest one of its type.
	/// </summary>
	protected Dictionary<GDE_DOT_Type, List<GameObject>> _DotDamageEffects = new Dictionary<GDE_DOT_Type,List<GameObject>>();
	private List<GameObject> _InBoneEffects = new List<GameObject>();
	private CharacterImpulse _Impulse = new CharacterImpulse();
	private CharacterPunch _Punch = new CharacterPunch();
	/// <summary>
	/// A per-second velocity set by callers; ProcessAllDeltaMoving scales it by frame time and
	/// clears it after each move.
	/// </summary>
	private Vector3 _DeltaMoveVel = Vector3.zero;
	/// <summary>
	/// Already a per-frame displacement, added to Move without further scaling; the punch
	/// pre-scales by its frame slice, while the impulse adds its value as is.
	/// </summary>
	private Vector3 _PhysicMoveVel = Vector3.zero;
	public AnimationSound AnimSound {
		get {
			return _AnimSound;
		}
	}
	///////////////////////////////////////////////////////////////////////////////////////////////
	// Properties
	public FSMSystem<Character> StateMachine { get; protected set; }
	public string CurrStateAnimation { get; set; }
	public string LastStateAnimation { get; set; }

	///////////////////////////////////////////////////////////////////////////////////////////////
	// Method

	public override Vector3 GetCurrentPosition() {
		return base.GetCurrentPosition();
	}
	
	public override Vector3 GetForwardDir() {
		return base.GetForwardDir();
	}
	
	public override Quaternion GetCurrentRot() {
		return base.GetCurrentRot();
	}
	
	public override void SetRotation(Quaternion qRot) {
		base.SetRotation(qRot);
	}
	
	public override void SetPosition(Vector3 vPos) {
		base.SetPosition(vPos);
	}
	
	public override void LookAt(Vector3 vPos) {
		base.LookAt(vPos);
	}

	public virtual float GetMoveSpeed() {
		return 0f;
	}	

	/// <summary>
	/// Tears down the bone effects, the DOT visuals and the DOT commands together.
	/// </summary>
	public virtual void DestroyClear() {
		DestroyInBoneEffects();
		Destory_DotClear();
	}

	public void Destory_DotClear() {
		DestroyDotDamageEffects();
		DestroyDotDamage();
	}

	/// <summary>
	/// Removes the two character debuff buff types; does nothing when GetStatus returns null.
	/// </summary>
	public void Destory_PlayerDebuffClear() {
		if (GetStatus() != null) {
			GetStatus().BuffMgr.RemoveAllSameBuffType(BuffType.ChracterBuff_Begin);
			GetStatus().BuffMgr.RemoveAllSameBuffType(BuffType.Chracter_MoveDown);
		}
	}

///////////////////////////////////////////////////////////////////////////////////////////////
	public virtual Status_Base GetStatus() {
		Debug.LogError("GetStatus() ==> BaseCall");
		return null;
	}
	
	public virtual SkillManager_Base GetSkillManager() {
		Debug.LogError("GetSkillManager() ==> BaseCall");
		return null;
	}


	public virtual bool IsAlive() {
		return true;
	}

	public override float GetDP() {
		return 0f;
	}
	
	public override bool IsUnbeatableForSkillReady() {
		return false;
	}

	public AnimationData AnimData { get; protected set; }
	public float GetAnimAttackRange(string aniname) {
		AnimationData_Combat data = AnimData.GetCombatData(aniname);
		if (data != null) {
			return data.AttackRange;
		}
		return 0f;
	}

	/// <summary>
	/// Returns 0 when AnimData is missing or has no combat entry for that animation name.
	/// </summary>
	public float GetAnimAttackAngle(string aniname) {
		if (null != AnimData) {
			AnimationData_Combat data = AnimData.GetCombatData(aniname);
			if (data != null) {
				return data.AttackAngle;
			}
		}
		return 0f;
	}

	public override float GetBoundingRadius() {
		return _BoundingR;
	}
	/// <summary>
	/// Uses the world-space center of the controller bounds, so hit checks aim at the body rather
	/// than the root pivot.
	/// </summary>
	public override Vector3 GetBeatablePos() {
		if (_CharController != null) {
			Vector3 p = _CharController.bounds.center;
			return p;
		}
		return base.GetBeatablePos();
	}
	
	public override Vector3 GetBoundsSize() {
		if (_CharController != null) {
			return _CharController.bounds.size;
		}
		else {
			return Vector3.zero;
		}
	}	
///////////////////////////////////////////////////////////////////////////////////////////////
// Dot Damage Funcs
	protected void AddDotDamageEffect(GDE_DOT_Type type, GameObject go) {
		if (null != go) {
			if (_DotDamageEffects.ContainsKey(type) == false) {
				_DotDamageEffects[type] = new List<GameObject>();
			}
			_DotDamageEffects[type].Add(go);
		}
	}
	
	/// <summary>
	/// Destroys every stored object and empties each list, but keeps the type keys.
	/// </summary>
	public void DestroyDotDamageEffects() {
		foreach (var key in _DotDamageEffects.Values) {
			foreach (var element in key) {
				DestroyImmediate(element);
			}
			key.Clear();
		}
	}
	
	/// <summary>
	/// Removes only index 0, so each expiring command takes away exactly one effect of its type.
	/// </summary>
	protected void DestroyDotDamageEffect(GDE_DOT_Type type) {
		if (_DotDamageEffects.ContainsKey(type) && _DotDamageEffects[type].Count > 0) {
			DestroyImmediate(_DotDamageEffects[type][0]);
			_DotDamageEffects[type].RemoveAt(0);
		}
	}

	public virtual void OnPostDamage(float fDamage) {
	}
	
	protected void DestroyDotDamage() {
		_DotCommand.Clear();
	}
	
	/// <summary>
	/// Walks backwards so RemoveAt doesn't skip the next entry. For example, a Fire command with
	/// Duration 3.5 ticks at 1, 2 and 3 seconds and is removed at 3.5. Only the Fire and Poison
	/// types call a handler; other types just count down and expire. At most one tick fires per
	/// frame, so a long frame delays the rest to later frames.
	/// </summary>
	public void ProcessDotCommand() {
		for(int commandindex = _DotCommand.Count - 1; commandindex >= 0; --commandindex) {	
			
			_DotCommand[commandindex].Duration = _DotCommand[commandindex].Duration - Time.deltaTime;
			_DotCommand[commandindex]._ProcessingTime = _DotCommand[commandindex]._ProcessingTime + Time.deltaTime;
	
            if(_DotCommand[commandindex]._ProcessingTime >= 1.0f) {
				
                if (_DotCommand[commandindex].Type == GDE_DOT_Type.GDE_DOT_Fire) {
                    OnDotProcess_Fire(_DotCommand[commandindex].Damage, _DotCommand[commandindex]._HitCount, _DotCommand[commandindex].AttackerLv, _DotCommand[commandindex].DamageMul, _DotCommand[commandindex].AttackerType);
				} else if(_DotCommand[commandindex].Type == GDE_DOT_Type.GDE_DOT_Poison) {
                    OnDotProcess_Poison(_DotCommand[commandindex].Damage, _DotCommand[commandindex]._HitCount, _DotCommand[commandindex].AttackerLv, _DotCommand[commandindex].DamageMul, _DotCommand[commandindex].AttackerType);
				}     
				// Processing count increment
				_DotCommand[commandindex]._ProcessingTime = _DotCommand[commandindex]._ProcessingTime - 1.0f;
			}
			
			// Expiry is checked after the tick, so a tick that lands on the final frame still
			// deals its damage.
			if(_DotCommand[commandindex].Duration <= 0.0f) {
				DestroyDotDamageEffect(_DotCommand[commandindex].Type);
				_DotCommand.RemoveAt(commandindex);
			}
		}
	}
	
	public bool IsDotDamage(GDE_DOT_Type type) {
		for(int commandindex = 0; commandindex < _DotCommand.Count; ++commandindex) {
			if (_DotCommand[commandindex].Type == type) {
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// Reports the Duration of the first Fire command in list order; remainTime is left unchanged
	/// when none exists.
	/// </summary>
	public bool HasDotCommand_Fire(ref float remainTime) {
		for(int commandindex = 0; commandindex < _DotCommand.Count; ++commandindex) {
			if (_DotCommand[commandindex].Type == GDE_DOT_Type.GDE_DOT_Fire) {
				remainTime = _DotCommand[commandindex].Duration;
				return true;
			}
		}
		return false;
	}
	public bool HasDotCommand_Poison(ref float remainTime) {
		for(int commandindex = 0; commandindex < _DotCommand.Count; ++commandindex) {
			if (_DotCommand[commandindex].Type == GDE_DOT_Type.GDE_DOT_Poison) {
				remainTime = _DotCommand[commandindex].Duration;
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// Same lookup as the Fire and Poison versions, but for MoveDown, which has no tick handler in
	/// ProcessDotCommand.
	/// </summary>
	public bool HasDotCommand_MoveDown(ref float remainTime) {
		for(int commandindex = 0; commandindex < _DotCommand.Count; ++commandindex) {
			if (_DotCommand[commandindex].Type == GDE_DOT_Type.GDE_DOT_MoveDown) {
				remainTime = _DotCommand[commandindex].Duration;
				return true;
			}
		}
		return false;
	}
	public bool HasDotCommand_APDown(ref float remainTime) {
		for (int commandindex = 0; commandindex < _DotCommand.Count; ++commandindex) {
			if (_DotCommand[commandindex].Type == GDE_DOT_Type.GDE_DOT_APDown) {
				remainTime = _DotCommand[commandindex].Duration;
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Hooks that subclasses override; the base does nothing. hitcount is passed _HitCount, which
	/// ProcessDotCommand never changes.
	/// </summary>
	protected virtual void OnDotProcess_Fire(float demage, int hitcount, int ATK_Lv, float DmgMul, BeatableType ATK_Type) {
	}

	protected virtual void OnDotProcess_Poison(float demage, int hitcount, int ATK_Lv, float DmgMul, BeatableType ATK_Type) {
	}

	public virtual void ElectronicShock(float DemageMultiply, float duration, float Demage, int ATK_Lv, BeatableType ATK_Type) {
	}

	public virtual void Freeze(float DemageMultiply, float duration, float Demage, int ATK_Lv, BeatableType ATK_Type) {
	}

	public AnimationEffect Effect { get; protected set;}
/////////////////////////////////////////////////////////////////////////////////////////////
// Effects     
	public void CreateStruckEffect(Vector3 vAttackerPos, string effect_path)
	{
		// Puts the effect at about 70% of the controller height (±0.15 random) and 40% of the
		// radius toward the attacker. With height 2 and radius 0.5, that is 1.295–1.505 up and 0.2
		// toward the attacker. The effect is destroyed after 1 second.
		string effect_prefab_name = "Effect/" + effect_path;

		Vector3 fwd = (vAttackerPos - GetCurrentPosition()).normalized;
		
		float R = GetCharacterRadius();
		float H = GetCharacterHeight();
		H += Random.Range(-0.15f, 0.15f);

		GameObject eff = Instantiate(Resources.Load<GameObject>(effect_prefab_name), transform.position + Vector3.up * H * 0.7f + fwd * R * 0.4f, Quaternion.identity) as GameObject;
		if (eff) {
			Object.DestroyObject(eff, 1f);
		}
	}

	public void CreateStruckEffect_Prefab(Vector3 vAttackerPos, GameObject effect_prefab) {
		Vector3 fwd = (vAttackerPos - GetCurrentPosition()).normalized;
		
		float R = GetCharacterRadius();
		float H = GetCharacterHeight();
		H += Random.Range(-0.15f, 0.15f);
		
		GameObject eff = Instantiate(effect_prefab, transform.position + Vector3.up * H * 0.7f + fwd * R * 0.4f, Quaternion.identity) as GameObject;
		if (eff) {
			Object.DestroyObject(eff, 1f);
		}
	}	
	/// <summary>
	/// Loads the prefab from Resources under "Effect/"; a missing resource reaches the other
	/// overload as null, which logs an error and returns null.
	/// </summary>
	public GameObject CreateEffect(string effect_path, Vector3 vPos, bool bAttachParent, string parentBoneName) {

		string effect_prefab_name = "Effect/" + effect_path;
		GameObject effect_prefab = Resources.Load<GameObject>(effect_prefab_name);
		return CreateEffect(effect_prefab, vPos, bAttachParent, parentBoneName);
	}

	/// <summary>
	/// The parent is the named bone, or the root when the name is empty or not found.
	/// </summary>
	public GameObject CreateEffect(GameObject effect_prefab, Vector3 vPos, bool bAttachParent = true, string parentBoneName = "") {
		if (!effect_prefab) {
			Debug.LogError("CreateEffect_AnimEffect() ==> Effect Prefab is null");
			return null;			
		}

		Transform parent = transform;
		if (parentBoneName != string.Empty) {
			parent = SearchHierarchyForBone(transform, parentBoneName);
			if (!parent) {
				parent = transform;
			}
		}
		
		GameObject obj;
		if (bAttachParent == true) {
			obj = Instantiate(effect_prefab) as GameObject;
			if (obj)
			{
				obj.transform.parent = parent;
				// The prefab's own stored position and rotation are reused as offsets local to the
				// parent.
				obj.transform.localPosition = effect_prefab.transform.position + vPos;
				obj.transform.localRotation = effect_prefab.transform.rotation;
				obj.transform.localScale = effect_prefab.transform.localScale;
			}
		}
		else
		{
			// A Vector3 converts to a Vector4 with w = 0, so the matrix applies the parent's
			// rotation and scale but not its translation; parent.position is then added to give
			// the world position.
			Vector3 objLocalPos = parent.localToWorldMatrix * (effect_prefab.transform.position + vPos);
			obj = Instantiate(effect_prefab, parent.position + objLocalPos, parent.transform.rotation) as GameObject;					
			if (obj) {
				obj.transform.localScale = effect_prefab.transform.localScale;
			}			
		}
		return obj;
	}
	
	public GameObject CreateEffect_AnimEffect(GameObject effect_prefab, bool bDetachFromParent, string parentBoneName, bool UseParentScale, float LifeTime, bool bAutoDestroy = false) {
		if (!effect_prefab) {
			Debug.LogError("CreateEffect_AnimEffect() ==> Effect Prefab is null");
			return null;			
		}

		// Cancels the root's x scale unless UseParentScale is set; a root scale of 2 gives a
		// multiplier of 0.5.
		float scale = 1f / transform.localScale.x;
		if (UseParentScale) {
			scale = 1f;
		}

		Transform parent = transform;
		if (parentBoneName != string.Empty) {
			parent = SearchHierarchyForBone(transform, parentBoneName);
			if (!parent) {
				parent = transform;
			}
		}
		
		GameObject obj;
		// When bDetachFromParent is false, the effect is parented to the bone; otherwise it is
		// placed in world space as in CreateEffect.
		if (bDetachFromParent == false) {
			obj = Instantiate(effect_prefab) as GameObject;
			if (obj)
			{
				obj.transform.parent = parent;
				obj.transform.localPosition = effect_prefab.transform.position;
				obj.transform.localRotation = effect_prefab.transform.rotation;
				obj.transform.localScale = effect_prefab.transform.localScale * scale;
				// When bAutoDestroy is true, no timer is set here, so removal is left to the
				// prefab or the caller.
				if (!bAutoDestroy) {
					Object.DestroyObject(obj, LifeTime);
				}
			}
		}
		else
		{
			Vector3 objLocalPos = parent.localToWorldMatrix * effect_prefab.transform.position;
			obj = Instantiate(effect_prefab, parent.position + objLocalPos, parent.transform.rotation) as GameObject;					
			if (obj) {
				obj.transform.localScale = effect_prefab.transform.localScale * scale;
				if (!bAutoDestroy) {
					Object.DestroyObject(obj, LifeTime);
				}
			}			
		}

		return obj;
	}

	/// <summary>
	/// Depth-first search that checks the current node first, then its children in order. It
	/// returns the first match, or null when none is found.
	/// </summary>
	public override Transform SearchHierarchyForBone(Transform current, string name) {
		if (current.name == name) return current;
		for (int i = 0; i < current.childCount; ++i) {
			var found = SearchHierarchyForBone(current.GetChild(i), name);
			if (found != null) return found;
		}
		return null;
	}
	
	/// <summary>
	/// Runs only for the player type and only while no bone effects exist, so repeated calls don't
	/// stack copies; each of the two slots is optional.
	/// </summary>
	public void CreateInBoneEffects() {
		if (GetBeatableType() != BeatableType.Beatable_Player) {
			return;
		}
		if (null == Effect || _InBoneEffects.Count > 0) {
			return;
		}
		if (Effect && Effect.InBoneEffect_1.EffectPrefab) {
			GameObject o1 = CreateEffect(Effect.InBoneEffect_1.EffectPrefab, Vector3.zero, true, Effect.InBoneEffect_1.AttachBone);
			if (o1) {
				_InBoneEffects.Add(o1);
			}
		}
		if (Effect.InBoneEffect_2.EffectPrefab) {
			GameObject o2 = CreateEffect(Effect.InBoneEffect_2.EffectPrefab, Vector3.zero, true, Effect.InBoneEffect_2.AttachBone);
			if (o2) {
				_InBoneEffects.Add(o2);
			}
		}
	}
	
	public void DestroyInBoneEffects() {
		for (int i = 0; i < _InBoneEffects.Count; ++i) {
			DestroyImmediate(_InBoneEffects[i]);
		}
		// Clearing the list lets CreateInBoneEffects create the effects again later.
		_InBoneEffects.Clear();
	}

	public GameObject CreateTestArrow(Vector3 vPos, Quaternion qRot, string parentBoneName) {
		Transform parent = transform;
		if (parentBoneName != string.Empty) {
			parent = SearchHierarchyForBone(transform, parentBoneName);
			if (!parent) {
				parent = transform;
			}
		}
		
		// Places the loaded "Program/Arrow" object on the bone with zero local offset and
		// rotation.
		GameObject obj = Instantiate(Resources.Load<GameObject>("Program/Arrow")) as GameObject;
		if (obj) {
			obj.transform.parent = parent.transform;
			obj.transform.localPosition = Vector3.zero;
			obj.transform.localRotation = Quaternion.identity;
		}
		return obj;
	}
	
    /////////////////////////////////////////////////////////////////////////////////////////////
    // For AI and control
    //
    public CollisionFlags LastCollisionFlags { get; private set; }
	
	/// <summary>
	/// Speed is k·(d² − t²), clamped at 0. For example, k = 1, d = 0.5 and t = 0.2 give 0.21; any t
	/// ≥ d gives 0.
	/// </summary>
	private float CalculatePunchSpeed(float punch_const, float duration, float t) {
		float sp = punch_const * (duration * duration - t * t);
		return sp > 0f ? sp : 0f;
	}
	
	/// <summary>
	/// Pending velocities are cleared only when a controller exists; resetting Time to 0 makes
	/// ProcessPunch stop.
	/// </summary>
	public void Stop() {
		if (null != _CharController) {
			EndDeltaMoving();
			ClearPhysicMoveVel();
		}
		if (_Punch != null) {
			_Punch.ProcessedTime = 0f;
			_Punch.Time = 0f;
		}		
	}
	public void AddDeltaMoveingBelocity(Vector3 vVelocity) {
		_DeltaMoveVel += vVelocity;
	}
    public void SetDeltaMovingVelocity(Vector3 vVelocity) {
        _DeltaMoveVel = vVelocity;
    }	
	public void EndDeltaMoving() {
		_DeltaMoveVel = Vector3.zero;
	}

	protected virtual void AddPunch(float dist, float time, Vector3 vDir) {
		if (_Punch == null) {
			return;
		}
		// A zero time would divide by zero below, so 0.1 seconds is used instead.
		if (time == 0f) {
			time = .1f;
		}
		_Punch.BackDist = dist;
		_Punch.PunchConst = dist / (time * time * time) + (1f / 3f);
		_Punch.Time = time;
		_Punch.ProcessedTime = 0f;
		_Punch.vDir = vDir;
		// Flattening keeps the push horizontal. With dist 1 and time 0.2, PunchMovingSpeed is 5,
		// and ProcessPunch moves 5·dt per frame for 0.2 seconds, 1 unit in total.
		_Punch.vDir.y = 0f;
		_Punch.PunchMovingSpeed = dist / time;
	}
	
	protected void AddImpulse(float duration, Vector3 Impulse) {
		if (_Impulse == null) {
			return;
		}
		// Sets a fixed 0.2-second push along the character's current backward direction, starting
		// now.
		_Impulse.Time = .2f;
		_Impulse.Impulse = -transform.forward;
		_Impulse.ProcessedTime = 0f;
		_Impulse.vOrgPos = transform.position;
	}

	protected void ClearPhysicMoveVel() {
		_PhysicMoveVel = Vector3.zero;
	}

	/// <summary>
	/// After this, AddPunch, AddImpulse, ProcessPunch and ProcessImpulse all return early, and Stop
	/// skips the punch reset.
	/// </summary>
	protected void ClearPunchAndImpulse() {
		_Punch = null;
		_Impulse = null;
	}
	/// <summary>
	/// Steps in order: scale the delta by frame time, snap it to the ground, add gravity while
	/// airborne, call Move once, then clear both pending displacements.
	/// </summary>
	protected void ProcessAllDeltaMoving() {
		if (_CharController == null) {
			return;
		}

		// _DeltaMoveVel -> y축 보정
		if (_DeltaMoveVel != Vector3.zero) {
			// 해당 위치에서 아래로 1m 
			Vector3 vCurPos = GetCurrentPosition();
			// The ray below only hits objects on the layer named "Bake1".
			int stgLayer = 1 << LayerMask.NameToLayer("Bake1");
			_DeltaMoveVel *= Time.deltaTime;
			RaycastHit hit;
			// Casts 1 unit down from the proposed position. On a hit, the displacement is
			// redirected to the hit point, so the character follows slopes: at y 0, stepping 0.1
			// forward onto ground at y 0.05 gives (0.1, 0.05, 0). Without a hit, the step is kept
			// and gravity handles the drop.
			if (Physics.Raycast(vCurPos + _DeltaMoveVel , -Vector3.up, out hit, 1, stgLayer))  
			{
				_DeltaMoveVel = hit.point - vCurPos;
			}
		}
 		//
 		// Gravity
 		if(_CharController.isGrounded == false) {
 			// Gravity is added as a one-frame displacement each airborne frame, not built up into
 			// a falling speed.
 			_DeltaMoveVel += Physics.gravity * Time.deltaTime;
 		} 
 		// The collision flags are stored for callers that need to know what the last move touched.
 		LastCollisionFlags = _CharController.Move(_DeltaMoveVel + _PhysicMoveVel);
		EndDeltaMoving();
		ClearPhysicMoveVel();
	}

	protected void ProcessPunch() {
		if (_Punch == null) {
			return;
		}
		if (_Punch.Time <= 0f) {
			return;
		}

		float tnext = _Punch.ProcessedTime + Time.deltaTime;
		float cur_dt = 0f;
		// Clamps the last slice so the total travel equals speed × Time: with Time 0.2, elapsed
		// 0.19 and dt 0.016, only 0.01 is used.
		if (tnext > _Punch.Time) {
			cur_dt = _Punch.Time - _Punch.ProcessedTime;
		}
		else {
			cur_dt = Time.deltaTime;
		}
		
		if (_Punch.PunchMovingSpeed > 0f) {
            Vector3 vel = _Punch.vDir.normalized * _Punch.PunchMovingSpeed * cur_dt;

 			_PhysicMoveVel += vel;
		}
		
		_Punch.ProcessedTime = tnext;
		if (_Punch.ProcessedTime >= _Punch.Time) {
			// Finishing resets both fields, returning the punch to its idle state of Time 0.
			_Punch.ProcessedTime = 0f;
			_Punch.Time = 0f;
		}
	}

	protected void ProcessImpulse() {
		if (_Impulse == null) {
			return;
		}
		
		if (_Impulse.Time > 0f && _Impulse.ProcessedTime < _Impulse.Time) {
			_Impulse.ProcessedTime += Time.deltaTime;
			
			// t is the fraction of the impulse elapsed, so the bounce height |sin(2πt)|·(1 −
			// t/2)·2 is 1.75 at t = 0.25 and 0 at t = 0.5. The horizontal part is Impulse × 8 each
			// frame.
			float t = _Impulse.ProcessedTime / _Impulse.Time;
			
			Vector3 impulse = _Impulse.Impulse * 8f;
			impulse.y = Mathf.Abs(Mathf.Sin(t * Mathf.PI * 2f) * (1f - t * 0.5f)) * 2f;

			_PhysicMoveVel += impulse;
		}
		else {
			// Once finished, the impulse is zeroed so later calls add nothing until AddImpulse
			// runs again.
			_Impulse.Impulse = Vector3.zero;
			_Impulse.Time = 0f;
			_Impulse.ProcessedTime = 0f;
		}
	}

	private CharacterController GetCharacterController() {
		return _CharController;
	}

	public bool HasCharacterController() {
		return _CharController != null;
	}

	/// <summary>
	/// The size getters return 0, or false for grounded, when no controller is present.
	/// </summary>
	public float GetCharacterHeight() {
		if (_CharController == null) {
			return 0f;
		}
		return _CharController.height;
	}

	public float GetCharacterRadius() {
		if (_CharController == null) {
			return 0f;
		}	
		return _CharController.radius;
	}

	public bool GetCharacterIsGrounded() {
		if (_CharController == null) {
			return false;
		}	
		return _CharController.isGrounded;		
	}

	public void SetActive_CharCtrl(bool _active) {
		if(null == _CharController) return;
		_CharController.enabled = _active;
	}

	///////////////////////////////////////////////////////////////////////////////////////////////
	// Unity Callbacks

	///////////////////////////////////////////////////////////////////////////////////////////////
	// Process Parent Unity Callback
	protected override void Awake() {
		base.Awake();

		_InitCharacter();
	}
	/// <summary>
	/// Adds nothing beyond the base Start.
	/// </summary>
	protected override void Start() {
		base.Start();
	}
	
	/// <summary>
	/// Skipped entirely while StateMachine is null; when it runs, the DOT ticks come before the
	/// status and skill manager updates.
	/// </summary>
	protected virtual void Update() { 
		if (StateMachine == null) {
			return;
		}
		StateMachine.Update();
		
		// Dot Command Process
		ProcessDotCommand();
		GetStatus().Update();
		GetSkillManager().Update();
	}
	
	protected override void OnDestroy() {
		base.OnDestroy();
	}
	
	protected virtual void LateUpdate () {
		if (StateMachine != null) {
			StateMachine.LateUpdate();
		}
	}

	/// <summary>
	/// Makes sure a GameObjectPool_Local component exists, and caches AnimationData and
	/// AnimationEffect, either of which may be null.
	/// </summary>
	private void _InitCharacter() {
		GameObjectPool_Local local = GetComponent<GameObjectPool_Local>();

		if(null == local)
			gameObject.AddComponent<GameObjectPool_Local>();

		AnimData = GetComponent<AnimationData>();
		Effect = GetComponent<AnimationEffect>();	
	}

	/// <summary>
	/// Does nothing when the clip is null, SFX are muted, or GameController.isGoToLobby is set. The
	/// player plays on its own audio source without pitch; other characters use
	/// SoundManager.PlayCappedSFX at their position, keyed by the clip name.
	/// </summary>
	public void CreateAnimSound(AudioClip audioClip, float volume = 1f, float pitch = 1f) {
		if (audioClip) {
			if (SoundManager.IsSFXMuted()) {
				return;
			}

			if(GameController.isGoToLobby) {
				return;
			}

			if (_IsPlayer) {
				audio.PlayOneShot(audioClip, volume);
			} else {
				AudioSource audioSrc = SoundManager.PlayCappedSFX(audioClip, audioClip.name, volume, pitch, GetCurrentPosition());
				if (audioSrc != null) {
					SoundManagerTools.MistAudioControl(ref audioSrc);
				}
			}
		}
	}
	
	public void CreateAnimSound(string groupName) {
		if (!_AnimSound) {
			return;
		}
		// Picks a weighted random item from the named group; if none is found, it logs an error
		// and plays nothing.
		AnimationSoundGroupItem item = _AnimSound.GetRandomWeightItem(groupName);
		if (item != null) {
			CreateAnimSound(item.SoundClip, item.Volume, item.Pitch);
		} else {
			Debug.LogError(">>>>>>>>>>> Could not find sound group name ");
		}
	}
	public virtual bool IsExecutionWait() {
		return false;
	}
}
