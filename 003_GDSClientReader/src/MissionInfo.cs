/*
 * Holds one mission's progress flags and links it into a chain through prev_mission and
 * next_mission. FindProgressMission walks that chain to the mission currently in play,
 * UpdateSortPriority turns the reward and completion flags into an ESortPriority value, and
 * Refresh forwards to the item renderer when one is attached.
 */
using UnityEngine;

public class MissionInfo
{
    public int mission_id;
    public int progress_count;
    public int complete_count;
    public bool is_reward;
    public bool is_complete;
    public long update_time;
    public bool refresh_data;

    public int sort_priority = -1;

    public GDS_ClientDefine.GDS_Mission mission_db;
    public MissionInfo prev_mission;
    public MissionInfo next_mission;

    public UI_MissionItemRenderer ItemRenderer = null;

    /// <summary>
    /// Stops at the first mission whose reward and completion flags are not both set, or at the
    /// chain's last mission if every one is closed; e.g. A(closed) -&gt; B(open) -&gt; C yields B.
    /// </summary>
    public MissionInfo FindProgressMission()
    {
        if (next_mission == null)
            return this;

        MissionInfo progress_mission = this;
        while (progress_mission != null) 
        {
            if (false == progress_mission.IsCloseMission())
                break;

            if (progress_mission.next_mission == null)
                break;

            progress_mission = progress_mission.next_mission;
        }
        return progress_mission;
    }

	public bool IsCloseMission()
	{
		return (is_reward && is_complete);
	}

    public void Refresh()
    {
        if (null == ItemRenderer)
        {
            return;
        }
        ItemRenderer.UpdateData();
    }

    public bool UpdateSortPriority()
    {
        int _priority = -1;
        // A claimed reward counts as Done whatever is_complete says.
        if (true == is_reward)
        {
            _priority = (int)ESortPriority.Done;
        }
        else if (false == is_reward && true == is_complete)
        {
            _priority = (int)ESortPriority.Complete;
        }
        else if (false == is_reward && false == is_complete)
        {
            _priority = (int)ESortPriority.Incomplete;
        }
        else
        {
            _priority = (int)ESortPriority.Done;
        }

        // Returns true only when the stored priority changed; a new instance starts at -1, so its
        // first call returns true unless the chosen enum value is itself -1.
        if (sort_priority == _priority)
        {
            return false;
        }
        else
        {
            sort_priority = _priority;
            return true;
        }
    }
};
