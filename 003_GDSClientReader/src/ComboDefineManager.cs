/*
 * Loads one class's combo definitions from an XML text asset and answers queries about which key
 * strings are valid combos. InitCombos reads every SkillCombo element, and RegistAllComboSkill
 * keeps those the player's level allows. For each distinct key binding it records the binding in
 * ComboSequence and builds a path in one of three key trees; the node at the end of that path
 * holds the ComboInfo. Lookups first check ComboSequence for a prefix match and then walk the
 * tree, so InitCombos must run first or every query fails. A second pass keeps entries with a
 * positive display order, sorted, for display, and static helpers convert between key types and
 * the x, y, X, Y characters and build a numeric skill ID from a key binding.
 */
using System.Collections.Generic;

using UnityEngine;
using System;
using System.IO;
using System.Xml;

//-----------------------------------------------------------------------------------------
public class ComboDefineManager
{
    /// <summary>
    /// In combo strings X is written 'x', Y is 'y', XCharge is 'X' and YCharge is 'Y'; no character
    /// reads back as None, and GetComboCharFromKeyType turns None into 'x'.
    /// </summary>
    public enum ComboKeyType
    { None, X, Y, XCharge, YCharge };

    /// <summary>
    /// The charge states PlayerCombo.GetChargeState() reports: 0 none, 1 charging, 2 charged.
    /// </summary>
    public static class SkillType
    {
        public const int None = 0;
        public const int Charging = 1;
        public const int ChrageFull = 2;
    }

    //-----------------------------------------------------------------------------------------
    public class ComboInfo
    {
        /// <summary>
        /// RegistAllComboSkill sets this to the entry's index in the loaded XML list, and that
        /// count includes entries it skipped.
        /// </summary>
        public int ComboOrder = 0; // 기본 스킬콤보에는 추가적으로 순서값을 표시해야한다.

        /// <summary>
        /// RegistAllComboSkill sets Key to X and IsNormalCombo to true for every entry, whatever
        /// the key binding.
        /// </summary>
        public ComboKeyType Key = ComboKeyType.None;
        public string Animation = string.Empty;
        public bool IsNormalCombo = true;

        public GDS_ClientDefine.GDS_PlayerCombo Skill = null;

        /// <summary>
        /// A ComboInfo is attached to a tree node only when FindPlayerHit found data for its
        /// animation, so a stored ComboInfo always has HitInfo.
        /// </summary>
        public GameDB.HitInfoBag HitInfo = null;


        public ComboInfo(int ComboOrder, ComboKeyType key, string ani, GDS_ClientDefine.GDS_PlayerCombo _skill, GameDB.HitInfoBag _playerhit, bool IsNormalCombo)
        {
            this.ComboOrder = ComboOrder;
            Key = key;
            Animation = ani;
            this.IsNormalCombo = IsNormalCombo;
            Skill = _skill;
            HitInfo = _playerhit;
        }
    }
    //-----------------------------------------------------------------------------------------
    public class ComboInfoTreeNode
    {
        /// <summary>
        /// Stays null on nodes that only lead to longer combos; a node gets Data only when a
        /// registered key binding ends there and its skill and hit data were found.
        /// </summary>
        public ComboInfo Data = null;

        /// <summary>
        /// Each later character of a combo string picks a child: 'x' goes to Child_x and 'y' to
        /// Child_y. Charge characters have no child slot, so a tree path can hold them only as the
        /// first character.
        /// </summary>
        public ComboInfoTreeNode Child_x = null;
        public ComboInfoTreeNode Child_y = null;
    }
    //----------------------------------------------------------------------
    // 파일에서로딩하는 정의스킬
    public class DefineSkillCombo
    {
        public string KeyBind;  // 콤보스트(콤보스트링)
        public string AnimName; // 애니메이션 이름
        public string SkillName; // 스킬이름
        public int DisplayOrder; // 표시할 순서


        public DefineSkillCombo()
        {
        }

        /// <summary>
        /// Fills the fields from a SkillCombo element's KeyBind, Animation, SkillName and
        /// DisplayOrder attributes; any other element leaves them at their defaults, which are null
        /// strings and order 0.
        /// </summary>
        public void LoadElement(XmlNode Node)
        {
            if (Node.Name != "SkillCombo")
                return;

            KeyBind = Node.Attributes["KeyBind"].Value;
            AnimName = Node.Attributes["Animation"].Value;
            SkillName = Node.Attributes["SkillName"].Value;

            // ToInt16 limits DisplayOrder to the short range; a value outside it, or one that is
            // not a number, throws.
            DisplayOrder = System.Convert.ToInt16(Node.Attributes["DisplayOrder"].Value); ;
        }
    }
    

    // 모든가능한 콤보 리스트(기본스킬)
    public List<ComboInfo> ComboDefinitions = new List<ComboInfo>();

    // 모든가능한 콤보열 체크 리스트
    public List<string> ComboSequence = new List<string>();

    // 콤보를 트리에 연결해서 체크(x)
    public ComboInfoTreeNode NodeRoot_x = new ComboInfoTreeNode();

    // 콤보를 트리에 연결해추 체크(y)
    public ComboInfoTreeNode NodeRoot_y = new ComboInfoTreeNode();

    // 콤보를 트리에 연결해서 체크(Y) (차져공격)
    public ComboInfoTreeNode NodeRoot_Ycharge = new ComboInfoTreeNode();

    //----------------------------------------------------------------------
    // 파일에서 읽어낸 스킬 정의
    public List<DefineSkillCombo> ComboDisplayList = new List<DefineSkillCombo>();

    //------------------------------------------------------------------------------------------
    // 콤보 조합의 부분문자열에 해당하는경우 에외적으로 처리하기위한 추가적인 콤보 검색
    public ComboInfo FindCombo(string ComboStr)
    {
        // Returns the tree node's ComboInfo only when ComboStr equals, or is a prefix of, some
        // registered sequence; otherwise it returns null without touching the tree. Example: with
        // "xxy" registered, "xx" walks root x and then Child_x and returns that node's Data, which
        // is null unless "xx" was itself registered with hit data. ComboStr must be non-empty,
        // because the tree walk reads its first character.
        for (int i = 0; i < ComboSequence.Count; i++)
        {
            if (ComboSequence[i].Length >= ComboStr.Length)
            {
                if (ComboSequence[i].Substring(0, ComboStr.Length) == ComboStr)
                {
                    ComboInfoTreeNode _TempNode = FindComboInfoTreeNode(ComboStr);
                    if (_TempNode != null)
                        return _TempNode.Data;

                    return null;
                }
            }
        }

        return null;
    }

    public ComboInfo IsCombo(string CompositeComboStr, ComboKeyType key)
    {
        // 콤보 여부 체크.
        if (key == ComboKeyType.None)
            return null;

        // Builds the candidate string without changing the caller's string; e.g. "xx" with Y gives
        // "xxy".
        string TempCombo = CompositeComboStr;
        TempCombo += GetComboCharFromKeyType(key);

        return FindCombo(TempCombo);
    }

    //-----------------------------------------------------------------------------------
    public bool IsFinalCombo(string ComboStr)
    {
        // True when no registered sequence is strictly longer and starts with ComboStr, so nothing
        // can follow. With "xx" and "xxy" registered, "xx" is not final and "xxy" is. A string
        // that matches no sequence at all also counts as final.
        for (int i = 0; i < ComboSequence.Count; i++)
        {
            if (ComboSequence[i].Length > ComboStr.Length)
            {
                if (ComboSequence[i].Substring(0, ComboStr.Length) == ComboStr)
                {
                    return false;
                }
            }
        }

        return true;
    }

    //----------------------------------------------------------------------------------
    public bool IsComboSequence(string ComboStr)
    {
        // Exact match only, so a mere prefix of a registered sequence returns false.
        return FindComboSequence(ComboStr);
    }
    //-----------------------------------------------------------------------------------
    public bool CanNextComboKey(string ComboStr, ComboKeyType key)
    {
        // current 콤보문자열에 다음 콤보 키타입(key)에 해당하는 콤보 시퀀스가 있는지 확인한다.
        for (int i = 0; i < ComboSequence.Count; i++)
        {
            // Looks at the character right after the ComboStr prefix in each longer sequence. With
            // only "xxy" registered, CanNextComboKey("xx", Y) is true and ("xx", X) is false.
            if (ComboSequence[i].Length > ComboStr.Length)
            {
                if (ComboSequence[i].Substring(0, ComboStr.Length) == ComboStr)
                {
                    if (GetComboKeyTypeFromChar(ComboSequence[i][ComboStr.Length]) == key)
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    public void GetAllComboSequence(ref List<string> outComboSequence)
    { 
        // Appends to the caller's list without clearing it, so earlier contents stay.
        for(int i = 0; i < ComboSequence.Count;++i)
        {
            outComboSequence.Add(ComboSequence[i]);
        }
    }

    //--------------------------------------------------
    public void InitCombos(string filename, PlayerDesc desc)
    {
        // Nothing in this class clears ComboSequence, the trees or ComboDisplayList, so a second
        // call adds to what is already there.
        LoadComboInfoXml(filename, desc);
    }

    //------------------------------------------------------------------------------------
    // 플레이어에 기본적으로 등록된 스킬카드 등록.
    private void RegistAllComboSkill(List<DefineSkillCombo> infos, PlayerDesc desc)
    {
        // Stays 0 when the description has no character info, and then every skill with Req_Lv
        // above 0 is skipped.
        int iMaxPlayerlvl = 0; // 플레이어최대레벨   
        NetworkData.CharacterInfo stInfo = desc.CharInfo;
        if (null != stInfo)
            iMaxPlayerlvl = GameDB.GetInstance().CalculatePlayerLevel(stInfo.Exp);

        List<string> New_Combos = new List<string>();

        if (null != infos && infos.Count > 0)
        {
            for (int i = 0; i < infos.Count; ++i)
            {
                GDS_ClientDefine.GDS_PlayerCombo Skill = GameDB.GetInstance().FindPlayerCombo(infos[i].SkillName);
                GameDB.HitInfoBag _playerhit = GameDB.GetInstance().FindPlayerHit(infos[i].AnimName);
                // Skills unknown to GameDB or above the player's level are skipped entirely: they
                // get no sequence, no node and no new-combo mark.
                if (null == Skill || iMaxPlayerlvl < Skill.Req_Lv)
                    continue;

                /// 신기술 체크
                if (PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar).isPlayerUnitCall == true)
                {
                    // While the avatar's isPlayerUnitCall flag is set, level-1 skills not yet
                    // marked old in LocalDataManager are collected as new. The flag is cleared at
                    // the end, so this collection runs only once for each time the flag is set.
                    if (MonoSingleton<LocalDataManager>.instance.Combo_IsOld_Get(infos[i].SkillName) == false)
                    {
                        if (Skill.Req_Lv == 1)
                            New_Combos.Add(infos[i].SkillName);
                    }
                }

                // Add only unique combo.
                if (FindComboSequence(infos[i].KeyBind) == false)
                {
                    // When two entries share a KeyBind, the first one that passes the level check
                    // wins; later ones neither replace its ComboInfo nor add a node.
                    string newcombo = infos[i].KeyBind;
                    ComboSequence.Add(newcombo);
                    // A single-character binding builds no path, because MakeComboInfoTreeNode
                    // needs two characters. FindComboInfoTreeNode returns the root itself for such
                    // a binding, so its ComboInfo lands on NodeRoot_x, NodeRoot_y or
                    // NodeRoot_Ycharge.
                    MakeComboInfoTreeNode(newcombo);

                    ComboKeyType key_type = GetComboKeyTypeFromChar(newcombo[newcombo.Length - 1]);

                    ComboInfoTreeNode pNewNode = FindComboInfoTreeNode(newcombo);
                    // Without hit data the sequence stays registered but its node keeps null Data,
                    // so FindCombo returns null for it.
                    if (null != pNewNode && null != _playerhit)
                    {
                        pNewNode.Data = new ComboInfo(i, ComboKeyType.X, infos[i].AnimName, Skill, _playerhit, true);
                    }
                }
            }
        }
        // Called even when the list is empty.
        MonoSingleton<LocalDataManager>.instance.Combo_IsOld_Add(New_Combos);
        PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar).isPlayerUnitCall = false;
    }

    //------------------------------------------------------------------------------------
    private bool MakeComboInfoTreeNode(string comboStr)
    {
        // Walks or creates the path for comboStr under the root chosen by its first character,
        // taking one Child_x or Child_y step for each later character; "yxx" goes NodeRoot_y,
        // Child_x, Child_x. It returns false for strings shorter than two, for an unknown first
        // character (including 'X') and for a later character other than 'x' or 'y'. In that last
        // case the nodes already created stay in the tree.
        if (comboStr.Length < 2)
        {
            return false;
        }

        ComboInfoTreeNode pNode = null;
        if (comboStr[0] == GetComboCharFromKeyType(ComboKeyType.X))
            pNode = NodeRoot_x;
        else if (comboStr[0] == GetComboCharFromKeyType(ComboKeyType.Y))
            pNode = NodeRoot_y;
        else if (comboStr[0] == GetComboCharFromKeyType(ComboKeyType.YCharge))
            pNode = NodeRoot_Ycharge;

        if (null == pNode)
            return false;

        for (int i = 1; i < comboStr.Length; ++i)
        {
            ComboKeyType KeyType = GetComboKeyTypeFromChar(comboStr[i]);
            if (KeyType == ComboKeyType.X)
            {
                if (pNode.Child_x == null)
                {
                    pNode.Child_x = new ComboInfoTreeNode();
                }

                pNode = pNode.Child_x;
            }
            else if (KeyType == ComboKeyType.Y)
            {
                if (pNode.Child_y == null)
                {
                    pNode.Child_y = new ComboInfoTreeNode();
                }

                pNode = pNode.Child_y;
            }
            else
            {
                return false;
            }
        }

        return true;
    }

    //------------------------------------------------
    // 현재 콤보 체크용 스트링에 대한 노드를 찾는다.
    private ComboInfoTreeNode FindComboInfoTreeNode(string comboStr)
    {
        // Follows the path MakeComboInfoTreeNode builds but creates no nodes. It returns null for
        // an unknown first character or a later charge character, and returns the root itself for
        // a one-character string.
        ComboInfoTreeNode pNode = null;
        if (comboStr[0] == GetComboCharFromKeyType(ComboKeyType.X))
            pNode = NodeRoot_x;
        else if (comboStr[0] == GetComboCharFromKeyType(ComboKeyType.Y))
            pNode = NodeRoot_y;
        else if( comboStr[0] == GetComboCharFromKeyType(ComboKeyType.YCharge))
            pNode = NodeRoot_Ycharge;
        
        if (null != pNode)
        {
            if (comboStr.Length == 1)
                return pNode;

            for (int i = 1; i < comboStr.Length; ++i)
            {
                ComboKeyType KeyType = GetComboKeyTypeFromChar(comboStr[i]);
                if (KeyType == ComboKeyType.X)
                {
                    pNode = pNode.Child_x;
                }
                else if (KeyType == ComboKeyType.Y)
                {
                    pNode = pNode.Child_y;
                }
                else
                {
                    return null;
                }
            }
        }

        return pNode;
    }

    private bool FindComboSequence(string ComboStr)
    {
        // Exact, case-sensitive match, so "xy" and "xY" are different sequences.
        string TempCombo = ComboStr;
        for (int i = 0; i < ComboSequence.Count; i++)
        {
            if (ComboSequence[i] == TempCombo)
            {
                return true;
            }
        }

        return false;
    }

    //----------------------------------------------------
    private bool LoadComboInfoXml(string filename, PlayerDesc desc)
    {
        // The asset is looked up as Character/ComboInfo/ plus the file name, e.g.
        // "Character/ComboInfo/ComboStriker", with ".xml" passed as a second argument.
        string combo_path = "Character/ComboInfo/";

        TextAsset textAsset = MonoSingleton<DataLoadManager>.instance.LoadPlayerInfo(combo_path + filename, ".xml");
        if (!textAsset)
            return false;


        MemoryStream stream = new MemoryStream(textAsset.bytes);
        XmlReader reader = XmlReader.Create(stream);

        // create document instance using XML reader
        XmlDocument myXmlDocument = new XmlDocument();
        // A malformed document makes the load return false, and nothing is registered.
        try
        {
            myXmlDocument.Load(reader);
        }
        catch (Exception)
        {
            return false;
        }


        XmlElement root = myXmlDocument.DocumentElement;
        // The root must be PlayerCombo; GetElementsByTagName below then collects SkillCombo
        // elements at any depth, in document order.
        if (root.Name != "PlayerCombo")
            return false;

        List<DefineSkillCombo> DefineSkill = new List<DefineSkillCombo>();
        XmlNodeList nodelist = myXmlDocument.GetElementsByTagName("SkillCombo");
        for (int i = 0; i < nodelist.Count; ++i)
        {
            DefineSkillCombo _new = new DefineSkillCombo();
            _new.LoadElement(nodelist[i]);
            DefineSkill.Add(_new);
        }

        // 노드 표시용 리스트와 분리.
        RegistAllComboSkill(DefineSkill, desc);


        // Registration above used every entry; only the display list drops entries whose
        // DisplayOrder is zero or less. Walking backwards keeps RemoveAt from skipping the element
        // that shifts into the removed slot.
        for (int i = DefineSkill.Count - 1; i >= 0; --i)
        {
            if (DefineSkill[i].DisplayOrder <= 0)
            {
                DefineSkill.RemoveAt(i);
            }
        }
        // Sorts by ascending DisplayOrder; List.Sort is not stable, so entries with equal orders
        // may come out in any relative order.
        DefineSkill.Sort(Compare_SkillComboList);

        // 우선 가능키중에서 검색.
        for (int i = 0; i < DefineSkill.Count; ++i)
        {
            // 가능키중에 있다면 표시.
            if (FindComboSequence(DefineSkill[i].KeyBind))
            {
                // Only entries whose KeyBind got registered are shown, meaning the skill was known
                // and the level was high enough. Every entry sharing a registered KeyBind is
                // shown, duplicates included.
                ComboDisplayList.Add(DefineSkill[i]);
            }
        }

        return true;
    }
    //----------------------
    private static int Compare_SkillComboList(DefineSkillCombo Left, DefineSkillCombo Right)
    {
        return Left.DisplayOrder.CompareTo(Right.DisplayOrder);
    }

    public static ComboKeyType GetComboKeyTypeFromChar(char combo_char)
    {
        // Case matters here: lowercase is a plain press and uppercase a charged press, and any
        // other character gives None.
        if (combo_char == 'x')
            return ComboKeyType.X;
        else if (combo_char == 'y')
            return ComboKeyType.Y;
        else if (combo_char == 'X')
            return ComboKeyType.XCharge;
        else if (combo_char == 'Y')
            return ComboKeyType.YCharge;

        return ComboKeyType.None;
    }

    //-----------------------------------------
    public static char GetComboCharFromKeyType(ComboKeyType key)
    {
        if (key == ComboKeyType.X)
            return 'x';
        else if (key == ComboKeyType.Y)
            return 'y';
        else if (key == ComboKeyType.XCharge)
            return 'X';
        else if (key == ComboKeyType.YCharge)
            return 'Y';
        // None and any other value fall back to 'x', so appending None to a combo string adds an
        // 'x'.
        return 'x';
    }
    public static bool IsChargeKey(ComboKeyType key)
    {
        if (key == ComboKeyType.XCharge)
            return true;
        else if (key == ComboKeyType.YCharge)
            return true;

        return false;
    }

    public static int KeyBindToComboSkillID(GDE_ClassType classtype, string KeyBind)
    {
        // Builds a decimal ID. The class sets the hundred-thousands digit (1, 2 or 3, or 0 for
        // other classes), and each key-binding character sets one lower digit from left to right:
        // 'x' is 1, 'y' is 2, 'Y' is 3 and anything else is 0. A Striker with "xxy" gives 100000 +
        // 10000 + 1000 + 200 = 111200.
        int nRultID = 0;

        // 직업에 따른 100001 / 200001 / 300001
        if (classtype == GDE_ClassType.GDE_Class_Striker)
            nRultID += 100000;
        else if (classtype == GDE_ClassType.GDE_Class_Giantic)
            nRultID += 200000;
        else if (classtype == GDE_ClassType.GDE_Class_Shooter)
            nRultID += 300000;

        int op_move = 10000;
        for (int i = 0; i < KeyBind.Length; ++i)
        {
            if (KeyBind[i] == 'x')
                nRultID += op_move;
            else if (KeyBind[i] == 'y')
                nRultID += op_move * 2;
            else if (KeyBind[i] == 'Y')
                nRultID += op_move * 3;

            // Integer division: after the fifth character op_move reaches 0, so characters beyond
            // the fifth add nothing.
            op_move /= 10;
        }

        return nRultID;
    }
    // 파워업 -> 순서값으로 변환
    static private int NetComboSkillPowerUpToRank(int PowerUp)
    {
        // PowerUp 1 gives 4 and 5 gives 0; values above 5 go negative.
        return 5 - PowerUp;
    }
}
