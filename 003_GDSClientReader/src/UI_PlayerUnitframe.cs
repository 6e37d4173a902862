/*
 * Drives the player unit frame. Each Update checks the active player from PlayerController and,
 * when that player changes, rebinds to it, hides the HP overlays, swaps the portrait and rewrites
 * the level label. After that it refreshes the HP, stamina and experience sliders and their text
 * from the bound player. An HP loss shows as two fading overlays, the HP slider's alpha and the
 * thumb sprite. GetHPAlpha and GetHP_ThumbAlpha flash them to full and fade them out, using
 * previous-ratio fields and flags they share. OnEnable clears the frame and runs Update once at
 * once, and ShowAmbushCharImg drives a separate ambush animation with one of three class images.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UI_PlayerUnitframe : MonoBehaviour
{
	private const float Guage_StartPoint = 0.24205555f;
	private const float Guage_EndPoint = 0.8832222f;
	private const float MAX_COMBO_VALUE = 0.6411667f;
	
	public UITexture CharTexture = null;
	[SerializeField] private UITexture metaFrame = null;
	
	public UISprite HP_Thumb = null;
	public UISlider Back_HP = null;
	public UISlider HP = null;
	public UILabel HP_Current = null;
	public UILabel HP_Max = null;
	
	public UISlider ST = null;
	public UILabel ST_Current = null;
	public UILabel ST_Max = null;
	public GameObject ST_Alert;
	
	public UISlider EXP = null;	
	
	public UILabel LV = null;
	public UILabel Name = null;
	
	public UISprite[] Buff;
	public UISprite[] Debuff;
	public UILabel[] Debuff_Time;
	
	/// <summary>
	/// Range the HP and stamina ratios are mapped into; with 0 and 1 a ratio passes through
	/// unchanged, so 0.4 stays 0.4.
	/// </summary>
	private float MinFillValue = 0.0f;
	private float MaxFillValue = 1.0f;
	
	/// <summary>
	/// HP ratio recorded when the last HP flash finished fading; a ratio below it starts a new
	/// flash. It starts at 1, so any loss from full HP triggers one.
	/// </summary>
	private float PreHPValue_forHPLight = 1.0f;
	private float PreHPValue_forThumb = 1.0f;
	/// <summary>
	/// Alpha lost per second while the HP flash fades; from 1 at 4.5 per second the flash is gone
	/// in about 0.22 s, and the thumb at 5 per second in 0.2 s.
	/// </summary>
	public float HPSpeed = 4.5f; // 간단한 시간값
	public float Thumb_Speed = 5.0f; // 간단한 시간값
	
	private Player _player = null;
	
	private Transform _Tr;
    /// <summary>
    /// Thumb's local x read in Clear; Update places the thumb at this x times the HP ratio.
    /// </summary>
    float Thumb_InitPos = 0.0f;
	
	/// <summary>
	/// Armed while each overlay is fading; Reset_ThumbAlpha is false only on the frame the HP flash
	/// starts, which GetHP_ThumbAlpha uses to restart the thumb with it.
	/// </summary>
	private bool DeclineAlpha_forHPLight = false;
	private bool DeclineAlpha_forThumb = false;
	private bool Reset_ThumbAlpha = false;
	
	private int totalComboPoint = 0;
	
	public GameObject AmbushAnim;
	public GameObject char_1;
	public GameObject char_2;
	public GameObject char_3;
	
	bool bShowAmbushImg = false;
	

	// 초기화 함수 
	void Clear()
	{
		ResetLevel();
		StartBuff();
		
		this.Back_HP.value = 1.0f;
		this.HP.alpha = 0.0f;
		this.HP_Thumb.alpha = 0.0f;
        // Read before Update moves the thumb, because every later position is a fraction of this
        // value.
        Thumb_InitPos = this.HP_Thumb.transform.localPosition.x;

		// 앰부시
		AmbushAnim.SetActive( false );
		char_1.SetActive( false );
		char_2.SetActive( false );
		char_3.SetActive( false );
		
		// With no bound player, the next Update treats the active player as new and rebinds,
		// refilling the portrait and level.
		_player = null;
	}
	
	void ResetLevel()
	{
		LV.text = string.Empty;
	}
	
	void OnEnable()
	{
		Clear();
		Update();
	}
	
	void Update()
	{
		if( PlayerController.IsValid() == false ) return;
		
		Player curPlayer = PlayerController.GetInstance().GetActivePlayer();
		// Re-initialises the ambush button only when switching away from an earlier player, not on
		// the first bind after Clear.
		if( null != curPlayer && curPlayer != _player )
		{
			if(null != _player)
				CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().btn_Ambush.Init();
			
			_player = curPlayer;
			// Hides both overlays so a flash from the old player does not carry over to the new
			// one.
			this.HP.alpha = 0.0f;
			this.HP_Thumb.alpha = 0.0f;
			SetCharImg();

			if(null != LV)
			{
				int playerLevel = GameDB.GetInstance().CalculatePlayerLevel( this._player.GetExp() );
				LV.text = "[ffc000]"+Localization.Get("CHARACTER_LEVEL")+" [FFFFFF]" + playerLevel.ToString();
			}
		}
		
		if( null != _player )
		{
			if(null != HP)
			{
				if( true == _player.IsAlive() )
				{
					// GetCurrentHPRatio also rewrites the HP text; it is called again inside both
					// alpha methods, so the text is set several times each frame.
					this.Back_HP.value = GetCurrentHPRatio();
					this.HP.value = GetCurrentHPRatio();
					
					this.HP.alpha = GetHPAlpha();
					// Uses the raw HP ratio, not the mapped one: at ratio 0.25 with a start x of
					// 200 the thumb sits at x 50.
					this.HP_Thumb.transform.localPosition = new Vector3(_player.GetHPRatio()*Thumb_InitPos, this.HP_Thumb.transform.localPosition.y, this.HP_Thumb.transform.localPosition.z);
					this.HP_Thumb.alpha = GetHP_ThumbAlpha();
				}
				else
				{
					this.Back_HP.value = 0.0f;
					this.HP.value = 0.0f;
					
					// F0 rounds to a whole number, so a max of 1500.3 shows as "0/1500".
					string strText = string.Format("{0:F0}", _player.GetMaxHP());
					this.HP_Current.text = string.Format( "{0}{1}{2}", 0, "/", strText );
				}
			}
			
			// Unity object truthiness: false for an unassigned or destroyed slider, so the block
			// is skipped.
			if( (bool)ST )
			{
				if( true == _player.IsAlive() )
				{
					this.ST.value = GetCurrentSPRatio();
				}
				else
				{
					this.ST.value = 0.0f;
					
					string strText = string.Format("{0:F0}", _player.GetMaxStamina());
					this.ST_Current.text = string.Format( "{0}{1}{2}", 0, "/", strText );
				}
			}
			
			if( (bool)ST_Alert )
			{
                // Shows the stamina alert while the player's skill manager reports the stamina
                // effect cooling.
                ST_Alert.SetActive(((SkillManager_Player)(object)_player.GetSkillManager()).IsStaminaEffectCooling());
			}
			
			if( (bool)EXP )
			{
				this.EXP.value = GetCurrentEXPRatio();
			}
			
			SetMetaforceFrame();
			CheckDebuffs();
		}
	}

	/// <summary>
	/// Returns the HP ratio mapped into the fill range and, as a side effect, writes current/max to
	/// HP_Current, both rounded, so 123.6 of 500 shows "124/500".
	/// </summary>
	float GetCurrentHPRatio()
	{
		if( null != _player )
		{
			float fRatio = 	_player.GetHPRatio();
			if( (bool)HP_Current )
			{
				string strCurrent = string.Format("{0:F0}", _player.GetCurrentHP());
				string strMax = string.Format("{0:F0}", _player.GetMaxHP());
				this.HP_Current.text = string.Format( "{0}{1}{2}", strCurrent, "/", strMax );
			}
			return MinFillValue + (MaxFillValue - MinFillValue)*fRatio;
		}
		
		return 0.0f;
	}
	
	/// <summary>
	/// Once the HP ratio drops below the stored baseline, the first call sets alpha to 1 and arms
	/// the flag. Each later call fades by deltaTime times HPSpeed until it reaches zero. Without a
	/// drop, the current alpha is returned unchanged.
	/// </summary>
	float GetHPAlpha()
	{
		if(PreHPValue_forHPLight > GetCurrentHPRatio())
		{
			if(false == DeclineAlpha_forHPLight)
			{
				HP.alpha = 1.0f;
				DeclineAlpha_forHPLight = true;
				Reset_ThumbAlpha = false;
			}
			else
			{
				Reset_ThumbAlpha = true;
				HP.alpha -= Time.deltaTime * HPSpeed;
				
				if(HP.alpha <= 0.0f)
				{
					HP.alpha = 0.0f;
					// The baseline moves only when the fade ends, so further loss during a fade
					// continues that fade instead of restarting it.
					PreHPValue_forHPLight = GetCurrentHPRatio();
					DeclineAlpha_forHPLight = false;
				}
			}
		}

		return HP.alpha;
	}

	/// <summary>
	/// Same flash-and-fade pattern as GetHPAlpha, but with its own baseline, flag and speed.
	/// </summary>
	float GetHP_ThumbAlpha()
	{
		if(PreHPValue_forThumb > GetCurrentHPRatio())
		{
			if(false == DeclineAlpha_forThumb)
			{
				HP_Thumb.alpha = 1.0f;
				DeclineAlpha_forThumb = true;
			}
			else
			{ 
				// On the frame a new HP flash starts (armed, Reset_ThumbAlpha still false) the
				// thumb jumps back to full so both fades begin together; this needs GetHPAlpha to
				// run first, as Update does.
				if(DeclineAlpha_forHPLight && !Reset_ThumbAlpha )
				{
					HP_Thumb.alpha = 1.0f;
				}

				HP_Thumb.alpha -= Time.deltaTime * Thumb_Speed;
				
				if(HP_Thumb.alpha <= 0.0f)
				{
					HP_Thumb.alpha = 0.0f;
					PreHPValue_forThumb = GetCurrentHPRatio();
					DeclineAlpha_forThumb = false;
				}	
			}
		}

		return HP_Thumb.alpha;
	}	
	
	/// <summary>
	/// The ratio is only worked out when the ST_Current label exists; without it the method returns
	/// 0.
	/// </summary>
	float GetCurrentSPRatio()
	{
		if( null != _player )
		{
			float fRatio = _player.GetStaminaRatio();
			if( (bool)ST_Current )
			{
				// In time-attack dungeons stamina shows as infinite and the bar is held full.
				if( (GameController.IsValid() == true) && (GameController.GetInstance().gameStageMgr != null) && 
					(GameController.GetInstance().gameStageMgr.StageInfo != null) && 
					(GameController.GetInstance().gameStageMgr.StageInfo.DungeonType == GDE_DungeonType.GDE_DungeonType_TimeAttack) 
					)
				{
					this.ST_Current.text = Localization.Get("STAMINA_INFINITE");
					return this.MaxFillValue;
				}
				else
				{
					string strCurrent = string.Format("{0:F0}", _player.GetCurrentStamina());
					string strMax = string.Format("{0:F0}", _player.GetMaxStamina());
					this.ST_Current.text = string.Format( "{0}{1}{2}", strCurrent, "/", strMax );				

					return MinFillValue + (MaxFillValue - MinFillValue) * fRatio;
				}
			}
		}
		
		return 0.0f;
	}
	
	/// <summary>
	/// The level comes from stored experience plus FieldDrop_Exp. At level 60 or more the bar is
	/// full. Otherwise it shows progress between the required experience for the previous and
	/// current level: start 1000, limit 1500, total 1200 gives 0.4. It also rewrites the level
	/// label.
	/// </summary>
	float GetCurrentEXPRatio()
	{
		if( null != _player )
		{
			float fRatio = 1.0f;
			int playerLevel = GameDB.GetInstance().CalculatePlayerLevel( this._player.GetExp() + GameController.GetInstance().gameStatDataManager.FieldDrop_Exp );
			
			if( playerLevel >= 60 ) {
				fRatio = (float)(1);
			} else {
				int limitExp = GameDB.GetInstance().GetPlayerReqExp( playerLevel);
				int startExp = GameDB.GetInstance().GetPlayerReqExp( playerLevel - 1 );
				fRatio = (float)(this._player.GetExp() + GameController.GetInstance().gameStatDataManager.FieldDrop_Exp - startExp) / (limitExp-startExp);
			}
			
			if( (bool)LV ) this.LV.text = "[ffc000]"+Localization.Get("CHARACTER_LEVEL")+" [FFFFFF]" + playerLevel.ToString();

			return fRatio;
		}
		return 0.0f;
	}
	
	void SetCharImg()
	{
		if( null == _player || null == CharTexture ) return;
		
		string	charName = string.Empty;
		
		// Classes outside these three leave charName empty, so the texture key is the bare prefix.
		switch(_player.GetPlayerClassType())
		{
			case GDE_ClassType.GDE_Class_Striker:	charName = "Char_str";	break;
			case GDE_ClassType.GDE_Class_Giantic:	charName = "Char_gig";	break;
			case GDE_ClassType.GDE_Class_Shooter:	charName = "Char_dug";	break;
		}
		
		Texture tex = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture( "UI_BossImage_Combat_"+charName );
		CharTexture.mainTexture = tex;
	}
	
	/// <summary>
	/// Fills the Buff slots in order with the start buffs that are on and hides the rest; with only
	/// IncHitPoint set, slot 0 shows Buff_IncHP. All debuff icons are hidden.
	/// </summary>
	void StartBuff()
	{
		List<string> StartBuffs = new List<string>();
		
		if(PlayerData.gPlayerData.StartBuff_AutoSkill)
			StartBuffs.Add("Buff_Auto_Skill");
		
		if(PlayerData.gPlayerData.StartBuff_IncHitPoint)
			StartBuffs.Add("Buff_IncHP");

		
		UIAtlas itemAtlas = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetItemEtcAtlas();
		for(int i = 0; i < Buff.Length; ++i)
		{
			if(StartBuffs.Count > i)
			{
				Buff[i].atlas = itemAtlas;
				Buff[i].spriteName = StartBuffs[i];
				Buff[i].gameObject.SetActive(true);
			}
			else
			{
				Buff[i].gameObject.SetActive(false);
			}
		}
		
		foreach(UISprite	debuff in Debuff)
		{
			if( debuff != null )
				debuff.gameObject.SetActive(false);
		}
	}
	
	void CheckDebuffs()
	{
		if( _player == null ) return;
		
	}

	/// <summary>
	/// A real class starts the ambush animation. Passing None plays the end animation only if an
	/// ambush image is showing.
	/// </summary>
	public void ShowAmbushCharImg(GDE_ClassType imgType)
	{
		if (imgType != GDE_ClassType.GDE_Class_None)
		{
			bShowAmbushImg = true;
			StartCoroutine(this.AnimAmbushCharImg(imgType));
		}
		else
		{	
			if (bShowAmbushImg == true )
			{
				// If StartCoroutine gives back null, the flag and object are reset here directly
				// rather than by the end coroutine.
				if ( StartCoroutine(this.AnimAmbushEnd()) == null )
				{
					bShowAmbushImg = false;
					this.AmbushAnim.SetActive( false );
				}
			}
		}
	}

	IEnumerator AnimAmbushCharImg(GDE_ClassType imgType)
	{
		AmbushAnim.SetActive( true );
		
		Animation Anim = AmbushAnim.GetComponent<Animation>();
		// ClampForever holds the last frame until the end animation replaces it.
		Anim["Combo_Ambush"].wrapMode = WrapMode.ClampForever;
		Anim["Combo_Ambush"].time = 0f;
		Anim.Play ("Combo_Ambush");				

		this.SetCharImg(imgType);
		
		yield return null;
	}
	
	IEnumerator AnimAmbushEnd()
	{
		AmbushAnim.SetActive( true );
		
		Animation Anim = AmbushAnim.GetComponent<Animation>();
		Anim["Combo_Ambush_End"].wrapMode = WrapMode.Once;
		Anim["Combo_Ambush_End"].time = 0f;
		Anim.Play ("Combo_Ambush_End");
		
		// Waits the end clip's length in scaled time, then stops the animation and hides the
		// object.
		yield return new WaitForSeconds(Anim["Combo_Ambush_End"].length);
		
		Anim.Stop ();
        bShowAmbushImg = false;
		AmbushAnim.SetActive( false );
	}


	/// <summary>
	/// Shows the one image matching the class and hides the other two; any other value leaves all
	/// three as they were.
	/// </summary>
	void SetCharImg(GDE_ClassType imgType)
	{
		if( imgType == GDE_ClassType.GDE_Class_Striker )
		{
			this.char_1.SetActive( true );
			this.char_2.SetActive( false );
			this.char_3.SetActive( false );
		}
		else if( imgType == GDE_ClassType.GDE_Class_Giantic )
		{
			this.char_2.SetActive( true );
			this.char_1.SetActive( false );
			this.char_3.SetActive( false );
		}
		else if( imgType == GDE_ClassType.GDE_Class_Shooter )
		{
			this.char_3.SetActive( true );
			this.char_1.SetActive( false );
			this.char_2.SetActive( false );
		}
	}

	/// <summary>
	/// Picks the frame texture from the player's metaforce level, or level 0 when there is no
	/// player data; called every Update.
	/// </summary>
	private void SetMetaforceFrame()
	{
		if (PlayerData.gPlayerData != null) {
			metaFrame.mainTexture = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture (UI_Helper.GetMetaFrame (PlayerData.gPlayerData.GetPlayerMetafoceLevel ()));

		} else {
			metaFrame.mainTexture = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture (UI_Helper.GetMetaFrame (0));
		}
	}
}
