/*
 * Chooses a monster's next action from sequences of action sets loaded from a Brain_{id} XML
 * asset, or from a single default attack when loading fails. The constructor loads the data and
 * reserves the first action. Callers take that action with GetReservedAction, which returns a copy
 * and advances to the next set, looping at the end of the sequence. CheckCondition lets Condition
 * objects switch to another sequence through SetSequence. When that switched sequence runs past
 * its end, SetNextAction calls ReturnSequence to resume the saved sequence and index, and no
 * further conditions are checked until then.
 */
using UnityEngine;
using System.Collections.Generic;

public class MonsterBrain
{
    public enum ActionType
    {
        Attack = 0,
        Skill,
        CustomAction,
    }

    public enum ConditionType
    {
        None = 0,
        CheckHP,   
        CheckSpawnTime,
        CheckObserverRange
    }

    /// <summary>
    /// One configured action: a type plus parameters read from an Action XML node. For attacks,
    /// ParamStr is used as the animation name.
    /// </summary>
    public class Action
    {
        /// <summary>
        /// Every field starts neutral so an Action that is never loaded is still usable; an Attack
        /// left with an empty ParamStr later receives a random basic-attack animation name.
        /// </summary>
        public Action(ActionType type)
        {
            Type = type;
            ParamStr = string.Empty;
            ParamAniSpeed = string.Empty;
            ParamInt_1 = 0;
            ParamInt_2 = 0;
            ForceIntervalTime = 0.0f;
            ForceLookTargetPos = Vector3.zero;
        }
        /// <summary>
        /// Copies this action's values into act, not the other way round; the brain uses it to
        /// refill its single ReservedAction and to give callers a separate copy.
        /// </summary>
        public void Copy(Action act)
        {     
            act.Type        = Type;
            act.ParamStr    = ParamStr;
            act.ParamAniSpeed = ParamAniSpeed;
            act.ParamInt_1  = ParamInt_1;
            act.ParamInt_2 = ParamInt_2;
            act.ForceIntervalTime = ForceIntervalTime;
            act.ForceLookTargetPos = ForceLookTargetPos;   
        }

        /// <summary>
        /// Nodes not named Action are ignored. An unknown Type string leaves Type unchanged, which
        /// is Attack when the Action is built by LoadBrain. ParamStr, ParamInt and ParamInt2 are
        /// read without a null check, so those attributes must be present, and both integers must
        /// parse with Convert.ToInt32.
        /// </summary>
        public void LoadElement(System.Xml.XmlNode Node)
        {
            if (Node.Name == "Action")
            {
                string type = Node.Attributes["Type"].Value;
                if (type == "Attack")
                {
                    Type = ActionType.Attack;
                }
                else if (type == "Skill")
                {
                    Type = ActionType.Skill;
                }
                else if (type == "CustomAction")
                {
                    Type = ActionType.CustomAction;
                }

                ParamStr = Node.Attributes["ParamStr"].Value;
                
                ParamInt_1 = System.Convert.ToInt32(Node.Attributes["ParamInt"].Value);
                ParamInt_2 = System.Convert.ToInt32(Node.Attributes["ParamInt2"].Value);

                if (Node.Attributes["ForceIntervalTime"] != null)
                {
                    string forceIntervalTime = Node.Attributes["ForceIntervalTime"].Value;
                    if (forceIntervalTime.Length > 0)
                    {
                        // ForceIntervalTime holds "min max" and is rolled once here at load, not
                        // on each use. For "1.5 3" it becomes a random float from 1.5 to 3; with a
                        // single number, or a max below the min, it stays 0.
                        List<float> extraParams = new List<float>();
                        LoadExtraParams(forceIntervalTime, ref extraParams);

                        if (extraParams.Count > 1)
                        {
                            if (extraParams[1] >= extraParams[0])
                            {
                                ForceIntervalTime = Random.Range(extraParams[0], extraParams[1]);
                            }
                        }
                    }
                }

                if (Node.Attributes["AniSpeed"] != null)
                {
                    ParamAniSpeed = Node.Attributes["AniSpeed"].Value;
                }

                if (Node.Attributes["ForceLookTargetPos"] != null)
                {
                    string forceLookTargetPos = Node.Attributes["ForceLookTargetPos"].Value;
                    if(forceLookTargetPos.Length > 0)
                    {
                        List<float> extraParams = new List<float>();
                        LoadExtraParams(forceLookTargetPos, ref extraParams);

                        // Only an exact x y z triple is used; any other count of parsed numbers
                        // leaves the position at zero.
                        if (extraParams.Count == 3)
                        {
                            ForceLookTargetPos.x = extraParams[0];
                            ForceLookTargetPos.y = extraParams[1];
                            ForceLookTargetPos.z = extraParams[2];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Splits on single spaces and appends each token that parses as a float, skipping the
        /// rest, so "1  2 a" yields 1 and 2. Parsing uses the current culture's number format, and
        /// values are appended to whatever the list already holds.
        /// </summary>
        public void LoadExtraParams(string strParams, ref List<float> ExtraParams)
        {
            char[] delimiters = { ' ' };
            string[] subStrings = strParams.Split(delimiters);
            float tmp;
            foreach (string value in subStrings)
            {
                if (float.TryParse(value, out tmp))
                {
                    ExtraParams.Add(tmp);
                }
            }
        }
        
        public ActionType Type;
        public string ParamStr;
        public int ParamInt_1 = 0;
        public int ParamInt_2 = 0;
        public float ForceIntervalTime;
        public string ParamAniSpeed;
        public Vector3 ForceLookTargetPos;
    };
    
    /// <summary>
    /// A group of alternative actions; one is picked at random each time the sequence reaches this
    /// set.
    /// </summary>
    public class ActionSet
    {
        public ActionSet() { }
        /// <summary>
        /// The integer Random.Range excludes its upper bound, so each index from 0 to Count-1 can
        /// be picked. Actions must not be empty.
        /// </summary>
        public Action GetRandomAction()
        {
            int randomIndex = Random.Range(0, Actions.Count);
            return Actions[randomIndex];
        }

        public List<Action> Actions = new List<Action>();
    };

    /// <summary>
    /// A trigger that, when met, switches the brain to sequence number (int)ParamFloat. Its
    /// thresholds come from ExtraParams, which are parsed from Action_ParamStr, and LifeCount caps
    /// how many times it may fire.
    /// </summary>
    public class Condition
    {
        public Condition() { }
        
        /// <summary>
        /// Only the branch for this condition's Type is evaluated. It returns true when the
        /// sequence was switched, which also spends one LifeCount. CheckHP fires when HP percent is
        /// below ExtraParams[0]: with "50", a ratio of 0.3 gives 30 &lt; 50.
        /// </summary>
        public bool CheckCondition(MonsterAI owner, MonsterBrain brain)
        {
            bool bGoingToChangeSeq = false;
            
            if (Type == ConditionType.CheckHP)
            {
                float HPRatio = owner.GetHPRatio();
                if (HPRatio * 100.0f < (float)ExtraParams[0])
                {
                    brain.SetSequence((int)ParamFloat);
                    bGoingToChangeSeq = true;
                }
            }
            else if (Type == ConditionType.CheckSpawnTime)
            {
                // Fires once the monster has lived longer than ExtraParams[0] seconds.
                if (owner.TimeAfterSpawn > (float)ExtraParams[0])
                {
                    // With a positive ParamInt_1 the second call overwrites what the first one
                    // saved. The saved index becomes -1, which ReturnSequence clamps to 0, and the
                    // return sequence becomes this same sequence, so it later restarts from its
                    // first set.
                    if (ParamInt_1 > 0)
                    {
                        brain.SetSequence((int)ParamFloat);
                        brain.SetSequence((int)ParamFloat, (int)ParamFloat);
                    }
                    else
                    {
                        brain.SetSequence((int)ParamFloat);
                    }
                    bGoingToChangeSeq = true;
                }
            }
            else if (this.Type == ConditionType.CheckObserverRange)
            {
                // Distance is measured on the horizontal plane, because the monster's y is set to
                // the player's before Vector3.Distance.
                Vector3 targetPos = GetPlayer().GetCurrentPosition();
                Vector3 objPos = owner.GetCurrentPosition();
                objPos.y = targetPos.y;
                float distanceToTarget = Vector3.Distance(targetPos, objPos);

                // Time spent inside the band from ExtraParams[0] to ExtraParams[1] builds up in
                // ExtraParam, which assumes one call per frame, and resets as soon as the player
                // leaves. The condition fires once ParamInt_1 seconds have built up: with "3 8"
                // and 2, the player must stay 3 to 8 units away for 2 seconds in a row.
                if ((ExtraParams[0] <= distanceToTarget) && (ExtraParams[1] >= distanceToTarget))
                {
                    ExtraParam += Time.deltaTime;
                }
                else
                {
                    ExtraParam = 0.0f;
                }

                if (ExtraParam >= (float)ParamInt_1)
                {
                    brain.SetSequence((int)ParamFloat);
                    ExtraParam = 0.0f;
                    bGoingToChangeSeq = true;
                }
            }

            // LifeCount drops only when the condition fires. MonsterBrain.CheckCondition removes
            // the condition once it reaches 0, so the default of 1 makes it fire once.
            if (bGoingToChangeSeq)
            {
                --LifeCount;
            }

            return bGoingToChangeSeq;
        }
        /// <summary>
        /// Draws the inner (white) and outer (red) radius of the observer band around the monster;
        /// other types draw nothing.
        /// </summary>
        public void OnDrawHelper(MonsterAI owner, bool bVisible)
        {
            if (Type == ConditionType.CheckObserverRange)
            {
                if (bVisible)
                {
                    DrawHelper.DrawLineCircle(owner.gameObject, owner.GetCurrentPosition(), ExtraParams[0], Color.white);
                    DrawHelper.DrawLineCircle(owner.gameObject, owner.GetCurrentPosition(), ExtraParams[1], Color.red);
                }
            }
        }

        /// <summary>
        /// Unknown names log an error and leave Type unchanged, None by default, and a None
        /// condition never fires.
        /// </summary>
        void SetMainType(string str)
        {
            if(str == "CheckHP")
            {
                Type = ConditionType.CheckHP;
            }
            else if (str == "CheckSpawnTime")
            {
                Type = ConditionType.CheckSpawnTime;
            }
            else if (str == "CheckObserverRange")
            {
                Type = ConditionType.CheckObserverRange;
            }            
            else
            {
                Debug.LogError("MonsterBrain Condition Type Error");
            }
        }

        /// <summary>
        /// Every attribute is optional, and absent ones keep their defaults. CheckType is applied
        /// first because Type decides whether Action_ParamStr is parsed into ExtraParams. A
        /// DrawHelper attribute with any value draws the helper once, at load time.
        /// </summary>
        public void LoadElementFromConditionNode(System.Xml.XmlNode Node, MonsterAI _Owner)
        {
            if (Node.Name == "Condition")
            {
                if (Node.Attributes["CheckType"] != null)
                {
                    SetMainType(Node.Attributes["CheckType"].Value);
                }

                if (Node.Attributes["Condition_ParamFloat"] != null)
                {
                    ParamFloat = System.Convert.ToSingle(Node.Attributes["Condition_ParamFloat"].Value);
                }

                if (Node.Attributes["Action_ParamStr"] != null)
                {
                    ParamStr = Node.Attributes["Action_ParamStr"].Value;
                    if (Type == ConditionType.CheckObserverRange ||
                        Type == ConditionType.CheckHP ||
                        Type == ConditionType.CheckSpawnTime)
                    {
                        LoadExtraParams(ParamStr);
                    }
                }

                if (Node.Attributes["Action_ParamInt"] != null)
                {
                    ParamInt_1 = System.Convert.ToInt32(Node.Attributes["Action_ParamInt"].Value);
                }

                if (Node.Attributes["Action_ParamInt2"] != null)
                {
                    ParamInt_2 = System.Convert.ToInt32(Node.Attributes["Action_ParamInt2"].Value);
                }

                if (Node.Attributes["LifeCount"] != null)
                {
                    LifeCount = System.Convert.ToInt32(Node.Attributes["LifeCount"].Value);
                }

                //Debug

                if (Node.Attributes["DrawHelper"] != null)
                {   
                    OnDrawHelper(_Owner, true);
                }
            }
        }

        /// <summary>
        /// Integer counterpart of Action.LoadExtraParams. Tokens that are not whole numbers, such
        /// as "2.5", are dropped, which shifts later values to lower indexes.
        /// </summary>
        public void LoadExtraParams(string strParams)
        {
            char[] delimiters = { ' ' };
            string[] subStrings = strParams.Split(delimiters);
            int tmp;
            foreach (string value in subStrings)
            {
                if(int.TryParse(value, out tmp))
                {
                    ExtraParams.Add(tmp);
                }
            }
        }
        protected Player GetPlayer()
        {
            return PlayerController.GetInstance().GetActivePlayer();
        }

        public ConditionType Type = ConditionType.None;
        public float ParamFloat;
        public int ParamInt_1;
        public int ParamInt_2;
        public string ParamStr = string.Empty;
        public int LifeCount = 1;
        /// <summary>
        /// Seconds accumulated while the player stays inside the observer band.
        /// </summary>
        private float ExtraParam = 0.0f;
        /// <summary>
        /// Thresholds parsed from Action_ParamStr. CheckHP and CheckSpawnTime read index 0, and
        /// CheckObserverRange reads indexes 0 and 1, so the list must hold that many values.
        /// </summary>
        private List<int> ExtraParams = new List<int>();
    };
    /// <summary>
    /// A non-positive brain ID or a failed load gives the one-attack default brain. In both cases
    /// sequence 0 becomes current and its first set supplies ReservedAction.
    /// </summary>
    public MonsterBrain(MonsterAI Owner)
    {
        this._Owner = Owner;

        if (_Owner.GetBrainID() > 0)
        {
            if (LoadBrain(_Owner.GetBrainID()) == false)
            {
                MakeDefaultBrain();
            }
        }
        else
        {
            MakeDefaultBrain();
        }

        // AttackAniCount is still 0 at this point. If this first action is an Attack without an
        // animation, Random.Range(0, 0) yields 0 and the name ends in _basic_attack_1_1.
        CurSequenceAction[0].GetRandomAction().Copy(ReservedAction);
        SetReservedActionAniNameForNormalAttack();

        AttackAniCount = _Owner.GetAttackAniCount();
    }

    /// <summary>
    /// Does nothing while a condition-triggered sequence is running. Otherwise it walks the list
    /// from the end so RemoveAt(i) does not shift unvisited entries; later conditions are tried
    /// first, and at most one fires per call.
    /// </summary>
    public void CheckCondition()
    {
        if (IsConditionInSequence)
        {
            return;
        }

        for (int i = Conditions.Count - 1; i >= 0; --i)
        {
            if (Conditions[i].CheckCondition(_Owner, this))
            {
                IsConditionInSequence = true;

                if (Conditions[i].LifeCount <= 0)
                {
                    Conditions.RemoveAt(i);
                }

                return;
            }
        }
    }

    /// <summary>
    /// Saves the current index and sequence for ReturnSequence, then sets the index to -1 so the
    /// next SetNextAction raises it to 0, the first set of the new sequence. nSeq and
    /// force_change_seq_idx must be valid positions in SequenceActions.
    /// </summary>
    public void SetSequence(int nSeq, int force_change_seq_idx = -1)
    {
        PreReservedSeqIndex = ReservedSeqIndex;
        ReservedSeqIndex = -1; 

        // A non-negative force_change_seq_idx makes that sequence, instead of the current one, the
        // place ReturnSequence goes back to.
        if (force_change_seq_idx >= 0)
        {
            PreSequenceAction = SequenceActions[force_change_seq_idx];
        }
        else
        {
            PreSequenceAction = CurSequenceAction;
        }
        CurSequenceAction = SequenceActions[nSeq];
    }

    /// <summary>
    /// Restores the saved sequence and index and re-enables condition checks. An index at or past
    /// the end, or at 0 or below, becomes 0. SetNextAction then reads the set at this index without
    /// incrementing it, so the set that was reserved when the switch happened is drawn again.
    /// </summary>
    public void ReturnSequence()
    {
        ReservedSeqIndex = PreReservedSeqIndex;
        PreReservedSeqIndex = 0;

        CurSequenceAction = PreSequenceAction;
        PreSequenceAction = null;

        if (ReservedSeqIndex >= CurSequenceAction.Count || ReservedSeqIndex <= 0)
        {
            ReservedSeqIndex = 0;
        }

        IsConditionInSequence = false;
    }
    /// <summary>
    /// Returns a new copy because SetNextAction overwrites ReservedAction right after; the caller
    /// owns the returned object.
    /// </summary>
    public Action GetReservedAction()
    {
        Action resultAction = new Action(ActionType.Attack);
        ReservedAction.Copy(resultAction);

        SetNextAction();

        return resultAction;
    }

    /// <summary>
    /// The range comes from the owner's animation data, looked up by ParamStr. A non-positive range
    /// is logged but still returned.
    /// </summary>
    public float GetReservedActionAttackRange()
    {
        if (ReservedAction != null)
        {
            float attackRange = _Owner.GetAnimAttackRange(ReservedAction.ParamStr);

            if (attackRange <= 0.0f)
            {
                Debug.LogError("MonsterBrain.GetReservedActionAttackRange() ==> CheckAni , " + ReservedAction.ParamStr);
            }
            return attackRange;
        }

        Debug.LogError("GetCurrentActionAttackRange() ==> Logic Error");

        return 0.0f;
    }

    /// <summary>
    /// One sequence holding one set with a single Attack whose ParamStr is empty, so every reserved
    /// action receives a random basic-attack animation.
    /// </summary>
    void MakeDefaultBrain()
    {
        ActionSet NewActionSet = new ActionSet();
        Action NewAction = new Action(ActionType.Attack);

        NewActionSet.Actions.Add(NewAction);
        List<ActionSet> NewActionSequence = new List<ActionSet>();
        NewActionSequence.Add(NewActionSet);

        SequenceActions.Add(NewActionSequence);

        if (SequenceActions.Count > 0)
        {
            CurSequenceAction = SequenceActions[0];
        }
    }

    /// <summary>
    /// Expects a root element named MonsterBrain. Its Sequence children become SequenceActions in
    /// document order, so a condition's sequence number is a position among the Sequence elements.
    /// Inside a Sequence, a bare Action becomes a one-item set, and an ActionSet groups its
    /// children as alternatives; Condition children of Conditions become Condition objects. Returns
    /// false for a missing asset, an XML parse error or a different root name.
    /// </summary>
    bool LoadBrain(int BrainID)
    {
        string path = string.Format("Brain_{0}", BrainID);

        Debug.Log(">>>>>>>>>>>>>>>>>> " + path);

        TextAsset assetFile = DataLoadManager.instance.LoadGameData_MonsterBrain(path);

        if (!assetFile)
        {
            Debug.LogError("MonsterBrain.LoadBrain() ==> Could not load resouce " + path);
            return false;
        }

        System.IO.MemoryStream stream = new System.IO.MemoryStream(assetFile.bytes);
        var xmlReader = System.Xml.XmlReader.Create(stream);
        System.Xml.XmlDocument xml = new System.Xml.XmlDocument();

        try
        {
            xml.Load(xmlReader);
        }
        catch (System.Exception e)
        {
            Debug.LogError("MonsterBrain.LoadBrain() ==> Exception , path = " + assetFile.name + " :\n" + e);
            return false;
        }

        System.Xml.XmlElement xmlRoot = xml.DocumentElement;
        if (xmlRoot.Name == "MonsterBrain")
        {
            for (int loadTableCount = 0; loadTableCount < xmlRoot.ChildNodes.Count; ++loadTableCount)
            {
                if (xmlRoot.ChildNodes[loadTableCount].Name == "Sequence")
                {
                    List<ActionSet> NewActionSequence = new List<ActionSet>();
                    System.Xml.XmlNode Sequence = xmlRoot.ChildNodes[loadTableCount];
                    for (int sequenceCount = 0; sequenceCount < Sequence.ChildNodes.Count; ++sequenceCount)
                    {
                        if (Sequence.ChildNodes[sequenceCount].Name == "Action")
                        {
                            ActionSet NewActionSet = new ActionSet();
                            Action NewAction = new Action(ActionType.Attack);
                            NewAction.LoadElement(Sequence.ChildNodes[sequenceCount]);
                            NewActionSet.Actions.Add(NewAction);

                            NewActionSequence.Add(NewActionSet);
                        }
                        else if (Sequence.ChildNodes[sequenceCount].Name == "ActionSet")
                        {
                            System.Xml.XmlNode ActionSet = Sequence.ChildNodes[sequenceCount];
                            ActionSet NewActionSet = new ActionSet();
                            for (int ActionSetCount = 0; ActionSetCount < ActionSet.ChildNodes.Count; ++ActionSetCount)
                            {
                                Action NewAction = new Action(ActionType.Attack);
                                NewAction.LoadElement(ActionSet.ChildNodes[ActionSetCount]);
                                NewActionSet.Actions.Add(NewAction);
                            }

                            NewActionSequence.Add(NewActionSet);
                        }
                    }
                    SequenceActions.Add(NewActionSequence);
                }
                else if (xmlRoot.ChildNodes[loadTableCount].Name == "Conditions")
                {
                    System.Xml.XmlNode ActionSet = xmlRoot.ChildNodes[loadTableCount];
                    for (int ActionSetCount = 0; ActionSetCount < ActionSet.ChildNodes.Count; ++ActionSetCount)
                    {
                        if (ActionSet.ChildNodes[ActionSetCount].Name == "Condition")
                        {
                            Condition new_condition = new Condition();

                            if (new_condition != null)
                            {   
                                new_condition.LoadElementFromConditionNode(ActionSet.ChildNodes[ActionSetCount], _Owner);
                                Conditions.Add(new_condition);
                            }
                        }
                    }

                    // Logs the number of child nodes under Conditions, which can include nodes
                    // that are not Condition elements.
                    Debug.Log(">>>>>>>>>>> Conditions Count " + ActionSet.ChildNodes.Count);
                }
            }

            // Sequence 0 is the starting sequence.
            if (SequenceActions.Count > 0)
            {
                CurSequenceAction = SequenceActions[0];
            }

            return true;
        }

        return false;
    }

    protected Player GetPlayer()
    {
        return PlayerController.GetInstance().GetActivePlayer();
    }
    /// <summary>
    /// Advances to the next set of the current sequence. Past the end, a condition-triggered
    /// sequence returns control through ReturnSequence; otherwise the index wraps to 0, so a normal
    /// sequence loops. A random action from the chosen set is then copied into ReservedAction.
    /// </summary>
    void SetNextAction()
    {
        if (CurSequenceAction.Count > 0)
        {
            ++ReservedSeqIndex;

            if (ReservedSeqIndex >= CurSequenceAction.Count || ReservedSeqIndex < 0)
            {
                if (IsConditionInSequence)
                {
                    ReturnSequence();
                }
                else
                {
                    ReservedSeqIndex = 0;
                }
            }

            ActionSet resultActionSet = CurSequenceAction[ReservedSeqIndex];

            resultActionSet.GetRandomAction().Copy(ReservedAction);
            SetReservedActionAniNameForNormalAttack();
        }
    }

    /// <summary>
    /// Attacks without an animation name get a random basic attack. With AttackAniCount 3,
    /// selectAniNum 1 gives the owner's prefix plus _basic_attack_1_2.
    /// </summary>
    void SetReservedActionAniNameForNormalAttack()
    {
        if (ReservedAction.Type == ActionType.Attack && ReservedAction.ParamStr.Length <= 0)
        {
            int selectAniNum = (int)Random.Range(0.0f, (float)AttackAniCount);
            ReservedAction.ParamStr = _Owner.MonsterAniPrefix + string.Format("_basic_attack_1_{0}", selectAniNum + 1);
        }
    }

    /// <summary>
    /// Maps a condition name to its enum value and gives None for any other string.
    /// </summary>
    ConditionType StrToConditionType(string str)
    {
        if (str == "CheckHP")
        {
            return ConditionType.CheckHP;
        }
        else if (str == "CheckSpawnTime")
        {
            return ConditionType.CheckSpawnTime;
        }
        else if (str == "CheckObserverRange")
        {
            return ConditionType.CheckObserverRange;
        }

        return ConditionType.None;
    }

    private MonsterAI           _Owner;
    /// <summary>
    /// Sequence to resume when a condition-triggered sequence ends.
    /// </summary>
    private List<ActionSet>     PreSequenceAction;
    private List<ActionSet>     CurSequenceAction;
    /// <summary>
    /// Every loaded sequence, indexed by the order of Sequence elements in the XML.
    /// </summary>
    private List<List<ActionSet>> SequenceActions = new List<List<ActionSet>>();
    private List<Condition>     Conditions = new List<Condition>();

    /// <summary>
    /// Index saved by SetSequence and restored by ReturnSequence.
    /// </summary>
    private int                 PreReservedSeqIndex = 0;
    /// <summary>
    /// Index into CurSequenceAction of the set that ReservedAction was drawn from; it is -1 right
    /// after a sequence switch.
    /// </summary>
    private int                 ReservedSeqIndex = 0;
    /// <summary>
    /// The next action, refilled in place by Copy; callers only receive copies of it.
    /// </summary>
    private Action              ReservedAction = new Action(ActionType.Attack);
    private Condition           CurCondition;

    private int                 AttackAniCount;
    /// <summary>
    /// True from the moment a condition fires until ReturnSequence runs; while true, CheckCondition
    /// does nothing.
    /// </summary>
    private bool                IsConditionInSequence = false;
}
