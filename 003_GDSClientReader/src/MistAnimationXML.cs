/*
 * Plain data holders for combo animation data: normal combo animations with a back distance and
 * damage weight, and skill combos tied to a key binding and a skill ID.
 */
using UnityEngine;

[System.Serializable]
public class NormalComboAnimation
{
    public string AniName;
    public float BackDistance;
}
//--------------------------------------------------------
[System.Serializable]
public class SkillComboAnimation
{
    public string KeyBind;
    public string AniName;
    public int SkillID;
}
//-- MistAnimation중에서 콤보에 관련된 것만있는 클래스------
[System.Serializable]
public class MistComboAnimation
{
    public NormalComboAnimation[] NormalCombo;
    public SkillComboAnimation[] SkillCombo;

    public string Skill_1_Ani;
    public string Skill_2_Ani;
}
//--------------------------------------------------------
[System.Serializable]
public class NormalComboInfo
{
    public string AnimName;
    public float BackDist;
    public float DemageWeight;
}//--------------------------------------------------------
/// <summary>
/// Unlike the other classes here it lacks the Serializable attribute, so Unity will not serialize
/// its fields.
/// </summary>
public class SkillComboInfo
{
    public string AnimName;
    public int SkillID;
}
