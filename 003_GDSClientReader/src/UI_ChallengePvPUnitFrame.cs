/*
 * Draws one duelist's frame: the class portrait, the meta-force frame, the HP bar and the
 * current/max HP text. Each frame it follows the unit's active player. When that player changes,
 * it reloads the images and clears the hit-flash state. When HP drops below a stored baseline, a
 * light overlay and a thumb sprite jump to full alpha and then fade. Each keeps its own baseline,
 * which only moves to the new HP once its fade ends.
 */
using UnityEngine;
using Mist;
using System.Collections.Generic;

public class UI_ChallengePvPUnitFrame : MonoBehaviour
{
	public UILabel CharName;
    public UITexture CharTexture;
    public UISlider HpGage;
    public float HPSpeed = 4.5f;
    public float Thumb_Speed = 5f;
    public UISlider HP_Light;
    public UISprite HP_Thumb;
	public UILabel labelHP;

	public PlayerUnit player_unit;
	
	private Player CurrPlayer;

    /// <summary>
    /// HP ratios recorded after the last finished fade; a gauge value below them starts a flash.
    /// </summary>
    float PreHPValue_forHPLight = 1.0f;
    float PreHPValue_forThumb = 1.0f;
    /// <summary>
    /// True while the matching flash is fading; false before its first full-alpha frame.
    /// </summary>
    bool DeclineAlpha_forHPLight = false;
    bool DeclineAlpha_forThumb = false;
    /// <summary>
    /// False only on the light flash's first frame. It lets the thumb snap back to full when a new
    /// light flash begins.
    /// </summary>
    bool Reset_ThumbAlpha = false;

    GDE_ClassType CharClassType;

    [SerializeField] UITexture metaFrame;

	void Start () {
		HpGage.value = 1;
        HP_Light.value = 1;
        HP_Light.alpha = 0;
        HP_Thumb.alpha = 0;

		// player_unit must be assigned before Start runs, or this call fails.
		CurrPlayer = player_unit.GetActivePlayer();

        SetCharImg(CurrPlayer);
        SetMetaFrame(player_unit);
	}

	void Update () {
		if (null == player_unit)
			return;

		Player now_player = player_unit.GetActivePlayer();
		if (null == now_player)
			return;

		// Switching the active player resets both flashes, so the new player's bar starts with no
		// flash and baselines at full HP.
		if (null != CurrPlayer && CurrPlayer != now_player)
		{
            CurrPlayer = now_player;
            SetCharImg(CurrPlayer);
            SetMetaFrame(player_unit);

            PreHPValue_forHPLight = 1.0f;
            PreHPValue_forThumb = 1.0f;
            DeclineAlpha_forHPLight = false;
            DeclineAlpha_forThumb = false;

            HP_Light.alpha = 0.0f;
            HP_Thumb.alpha = 0.0f;
		}

		if (null != HpGage)
		{
			HpGage.value = CurrPlayer.GetHPRatio();
            HP_Light.value = CurrPlayer.GetHPRatio();

            // The light is updated before the thumb, so GetThumbAlpha sees this frame's
            // Reset_ThumbAlpha.
            GetHPAlpha();
            GetThumbAlpha();
		}

		if (labelHP != null)
		{
            // F0 rounds to whole numbers; for example, 1234.6 prints as "1235".
            string curr_hp = string.Format("{0:F0}", CurrPlayer.GetCurrentHP());
            string max_hp = string.Format("{0:F0}", CurrPlayer.GetMaxHP());
            string format_currHP = string.Format("{0}{1}{2}", curr_hp, "/", max_hp);

            labelHP.text = string.Format("{0}{1}{2}", curr_hp, "/", max_hp);
		}
	}

	public void SetPlayerName(string player_name)
	{
		if ( null != CharName )
		{
			CharName.text = player_name;
		}
	}
	
	#region Char Thumb
    float GetHPAlpha()
    {
        // On the first frame after a drop, alpha is set to 1. Later frames fade it by deltaTime ×
        // HPSpeed, which is about 0.22 s at 4.5. At zero the current HP becomes the new baseline.
        if (PreHPValue_forHPLight > HpGage.value)
        {
            if (false == DeclineAlpha_forHPLight)
            {
                HP_Light.alpha = 1.0f;
                DeclineAlpha_forHPLight = true;
                Reset_ThumbAlpha = false;
            }
            else
            {
                Reset_ThumbAlpha = true;
                HP_Light.alpha -= Time.deltaTime * HPSpeed;

                if (HP_Light.alpha <= 0.0f)
                {
                    HP_Light.alpha = 0f;
                    PreHPValue_forHPLight = HpGage.value;
                    DeclineAlpha_forHPLight = false;
                }
            }
        }

        return HP_Light.alpha;
    }

    float GetThumbAlpha()
    {
        if (PreHPValue_forThumb > HpGage.value)
        {
            if (false == DeclineAlpha_forThumb)
            {
                HP_Thumb.alpha = 1.0f;
                DeclineAlpha_forThumb = true;
            }
            else
            {
                // While a fresh light flash is on its first frame, the thumb is held at full, so a
                // new hit restarts the thumb fade too.
                if (true == DeclineAlpha_forHPLight && false == Reset_ThumbAlpha)
                {
                    HP_Thumb.alpha = 1.0f;
                }

                HP_Thumb.alpha -= Time.deltaTime * Thumb_Speed;

                if (HP_Thumb.alpha <= 0.0f)
                {
                    HP_Thumb.alpha = 0f;
                    PreHPValue_forThumb = HpGage.value;
                    DeclineAlpha_forThumb = false;
                }
            }
        }

        return HP_Thumb.alpha;
    }

    void SetCharImg(Player player)
    {
        if (CharTexture)
        {
            string classType = string.Empty;

            // Any class not listed leaves the suffix empty, so the lookup name ends at
            // "UI_BossImage_Combat_".
            switch (player.GetPlayerClassType())
            {
                case GDE_ClassType.GDE_Class_Striker: classType = "Char_str"; break;
                case GDE_ClassType.GDE_Class_Shooter: classType = "Char_dug"; break;
                case GDE_ClassType.GDE_Class_Giantic: classType = "Char_gig"; break;
            }
            Texture portrait = UI_Manager.instance.BundleDataManager.GetBundleUITexture("UI_BossImage_Combat_" + classType);
            CharTexture.mainTexture = portrait;
        }
    }
    #endregion

    void SetMetaFrame(PlayerUnit id)
    {
        // Avatar uses the player's metaforce level. Player1 sums every MetaForcesInfos level
        // across all of its character descs; for example, levels 3, 2 and 4 give 9. Any other unit
        // ID leaves the frame texture as it is.
        switch (id._PlayerUnitID)
        {
            case PlayerUnitID.Avatar:
                metaFrame.mainTexture = UI_Manager.instance.BundleDataManager.GetBundleUITexture(UI_Helper.GetMetaFrame(PlayerData.gPlayerData.GetPlayerMetafoceLevel()));
                break;
            case PlayerUnitID.Player1:
                List<PlayerDesc> charDescs = PlayerData.gPlayerData.FindCharacterDescList(id._PlayerUnitID);
                int level = 0;
                for (int i = 0; i < charDescs.Count; i++)
                {
                    foreach (NetworkData.MetaForceInfo metaInfo in charDescs[i].MetaForcesInfos)
                    {
                        level += metaInfo.level;
                    }
                }
                metaFrame.mainTexture = UI_Manager.instance.BundleDataManager.GetBundleUITexture(UI_Helper.GetMetaFrame(level));
                break;
        }
    }
}
