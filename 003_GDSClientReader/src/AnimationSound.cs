/*
 * Holds the animation sound entries and the weighted random sound groups for one GameObject. Start
 * loads voice clips for entries marked Voice, buckets the group items by GroupName and turns each
 * item's Priority into a normalized Weight. GetRandomWeightItem then picks one item of a group
 * with a chance equal to its weight. SortGroup and RecalculateAllGroupWeight work from the
 * serialized GroupItems list.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class AnimationSoundInfo
{
    public enum Type { Clip, Voice, Group };
    public Type type = Type.Clip;

    public string AnimName;
    public float AnimMark;
    public float Volume = 1f;
    public float Pitch = 1f;
    public AudioClip SoundClip;
    public string GroupName;
    public string VoiceName;

    /// <summary>
    /// Only Voice entries load a clip here; Clip entries keep their assigned SoundClip and Group
    /// entries use their group's items.
    /// </summary>
    public void Init()
    {
        switch (type)
        {
            case Type.Voice:
                SoundClip = MonoSingleton<DataLoadManager>.instance.LoadVoice_CrrLanguage(VoiceName);
                break;
        }
    }
};

[System.Serializable]
public class AnimationSoundGroupItem
{
    public enum Type { Clip, Voice };
    public Type type = Type.Clip;

    public string GroupName;
    public float Weight;
    public float Volume = 1f;
    public float Pitch = 1f;
    public AudioClip SoundClip;

    public float Priority = 1f;
    public string VoiceName;

    public void Init()
    {
        switch (type)
        {
            case Type.Voice:
                SoundClip = MonoSingleton<DataLoadManager>.instance.LoadVoice_CrrLanguage(VoiceName);
                break;
        }
    }
};

public class AnimationSound : MonoBehaviour
{
    public List<AnimationSoundInfo> AnimationSounds = new List<AnimationSoundInfo>();

    public List<AnimationSoundGroupItem> GroupItems = new List<AnimationSoundGroupItem>();

    /// <summary>
    /// Built in Start, so GetGroupItems and GetRandomWeightItem need Start to have run.
    /// </summary>
    Dictionary<string, List<AnimationSoundGroupItem>> GroupList;

	// Use this for initialization
	void Start ()
    {
        for (int i = 0; i < AnimationSounds.Count; i++)
        {
            AnimationSounds[i].Init();
        }
        
        GroupList = new Dictionary<string, List<AnimationSoundGroupItem>>();

        List<string> GroupNames = new List<string>();

        for (int i = 0; i < GroupItems.Count; i++)
        {
            GroupItems[i].Init();

            // Items keep their GroupItems order inside a group, which is the order the weighted
            // pick walks.
            if (!GroupList.ContainsKey(GroupItems[i].GroupName))
            {
                GroupList.Add(GroupItems[i].GroupName, new List<AnimationSoundGroupItem>());
                GroupNames.Add(GroupItems[i].GroupName);
            }

            GroupList[GroupItems[i].GroupName].Add(GroupItems[i]);
        }

        for (int i = 0; i < GroupNames.Count; i++)
        {
            RecalculateWeightGroup(GroupNames[i]);
        }
    }

    public void RecalculateWeightGroup(string GroupName)
    {
        // recalculate weight for random pick.
        List<AnimationSoundGroupItem> items = GetGroupItems(GroupName);

        if (items == null || items.Count == 0)
        {
            return;
        }

        float TotalPriority = 0;

        for (int i = 0; i < items.Count; i++)
        {
            TotalPriority += items[i].Priority;
        }

        // Example: priorities 1, 1 and 2 total 4, giving weights 0.25, 0.25 and 0.5.
        if (TotalPriority > 0)
        {
            for (int i = 0; i < items.Count; i++)
            {
                items[i].Weight = items[i].Priority / TotalPriority;
            }
        }
        else
        {
            // When the priority sum is not positive, each item gets an equal share, e.g. 1/3 each
            // for three items.
            for (int i = 0; i < items.Count; i++)
            {
                items[i].Weight = 1f / items.Count;
            }
        }
    }

    public AnimationSoundGroupItem GetRandomWeightItem(string GroupName)
    {
        List<AnimationSoundGroupItem> items = GetGroupItems(GroupName);

        if (items == null)
        {
            Debug.LogError("AnimationSoundGroup.GetRandomWeightItem() ==> Colud not find group");
            return null;
        }

        // Walks cumulative weights: with 0.25, 0.25 and 0.5 a roll of 0.3 passes the first bound
        // of 0.25 and falls under 0.5, so the second item is chosen. A roll at or above the weight
        // total, or any roll on an empty group, matches nothing and reaches the error below.
        float fTempRandom = Random.RandomRange(0f, 1f);
        float fTempAccum = 0f;

        for (int i = 0; i < items.Count; i++)
        {
            if (fTempRandom < (items[i].Weight + fTempAccum))
            {
                return items[i];
            }

            fTempAccum += items[i].Weight;
        }

        Debug.LogError("AnimationSoundGroup.GetRandomWeightItem() ==> Colud not find random item from group");
        return null;
    }

    public List<AnimationSoundGroupItem> GetGroupItems(string GroupName)
    {
        if (GroupList.ContainsKey(GroupName))
        {
            return GroupList[GroupName];
        }

        return null;
    }

    public void SortGroup()
    {
        // Orders GroupItems by group name so each group's items sit together; GroupList and the
        // weights are not touched.
        GroupItems.Sort(delegate(AnimationSoundGroupItem item1, AnimationSoundGroupItem item2)
        {
            return item1.GroupName.CompareTo(item2.GroupName);
        });
    }

    /// <summary>
    /// Weights are written to the items held in GroupList, so a group name absent from GroupList is
    /// looked up, not found and skipped.
    /// </summary>
    public void RecalculateAllGroupWeight()
    {
        List<string> GroupNames = new List<string>();
        for (int i = 0; i < GroupItems.Count; i++)
        {
            if (!GroupNames.Contains(GroupItems[i].GroupName))
            {
                GroupNames.Add(GroupItems[i].GroupName);
            }
        }

        for (int i = 0; i < GroupNames.Count; i++)
        {
            RecalculateWeightGroup(GroupNames[i]);
        }
    }
}
