/*
 * Keeps a stack of on/off requests for each pair of physics layers named by a CollisionChannel,
 * and applies the top request through Unity's layer collision matrix. Every public method first
 * runs Initialize, which does its work once. It maps layer names to indices and seeds each
 * channel's stack with a Default entry read from the current physics settings. Push applies a new
 * state on top. Pop removes the newest entry for an ID and reapplies whatever is then on top.
 * Reset drops everything above the bottom entry.
 */
using System.Collections.Generic;
using UnityEngine;

public class CollisionManager : MonoSingleton<CollisionManager>
{
	/// <summary>
	/// Unity layer indices, indexed by LayerIndex; NameToLayer yields -1 for a layer name the
	/// project does not define.
	/// </summary>
	private int[] LayerValue = new int[ARG.TO_INT(LayerIndex.Max)];
	/// <summary>
	/// Keyed by channel as int. Element 0 of each list is the entry pushed by Initialize, and the
	/// last element is the state currently applied.
	/// </summary>
	private Dictionary<int, List<ChannelCollisionInfo>> ChannelValues = new Dictionary<int, List<ChannelCollisionInfo>>();

	/// <summary>
	/// Private Variable
	/// </summary>
	private enum LayerIndex
	{
		Player,
		Monster,
		Land,

		Max,
	};

	/// <summary>
	/// Constructor
	/// </summary>
	private CollisionManager()
	{
	}

	private bool bInitialized = false;

	/// <summary>
	/// Initialization on first use
	/// </summary>
	private void Initialize()
	{
		if (bInitialized)
			return;
		// Set before the loops because Push calls Initialize again; setting it afterwards would
		// recurse without end.
		bInitialized = true;

		for(LayerIndex Idx = LayerIndex.Player; Idx < LayerIndex.Max; ++Idx)
			SetLayer(Idx);

		for (CollisionChannel Channel = CollisionChannel.PC_VS_Monster; Channel < CollisionChannel.Max; ++Channel)
		{
			ChannelValues[ARG.TO_INT(Channel)] = new List<ChannelCollisionInfo>();
			// Records the existing physics setting as the bottom entry, so applying it here
			// changes nothing.
			Push(CollisionID.Default, Channel, GetCollisionChannel(Channel));
		}
	}

	//Singleton
	public static CollisionManager Instance { get { return instance; } }

	//Interface
	public void Reset()
	{
		Initialize();
		//Collision의 정보는 Default로 리셋된다.
		//하지만 Default가 아닌 Channel 정보를 가지고 있다면 BUG로 인식하고 에러출력
		for (CollisionChannel Channel = CollisionChannel.PC_VS_Monster; Channel < CollisionChannel.Max; ++Channel)
		{
			List<ChannelCollisionInfo> Info = ChannelValues[(int)Channel];
			if (null != Info)
			{
				// Only the bottom entry survives, and it is reapplied so physics matches it even
				// if later pushes changed the layers.
				ChannelCollisionInfo Default = Info[0];
				Info.Clear();

				Push(Default.ID, Default.Channel, Default.IsCollision);

				if(Default.ID != CollisionID.Default)
					Debug.LogError(string.Format("CollisionError : ID = {0}, Channel = {1}, Value = {2}", Default.ID.ToString(), Default.Channel.ToString(), (Default.IsCollision ? "On" : "Off")));
			}
		 }	
	}

	public void Push(CollisionID ID, CollisionChannel eChannel, bool bOnOff)
	{
		Initialize();
		ChannelCollisionInfo info;
		info.ID = ID;
		info.Channel = eChannel;
		info.IsCollision = bOnOff;

		ChannelValues[(int)eChannel].Add(info);
		SetCollisionChannel(ID, eChannel, bOnOff);
	}

	public void Pop(CollisionID ID, CollisionChannel eChannel)
	{
		Initialize();
		int nCount = 0;
		List<ChannelCollisionInfo> Info = ChannelValues[(int)eChannel];
		// Searches from the top so that, when an ID was pushed twice on one channel, only the
		// newest push is removed; the break keeps nCount at 0 or 1.
		for (int i = Info.Count - 1; i >= 0; --i)
		{
			if (ID == Info[i].ID)
			{
				Info.RemoveAt(i);
				nCount++;
				break;
			}
		}

		if(nCount != 1)
			Debug.LogError("CollisionError = ID : " + ID + ", Count : " + nCount);

		if (Info.Count <= 0)
			Debug.LogError("CollisionInfo is empty. Please trace channels.");

		//ID가 Empty인 경우 Root에서 있던 Active를 복원시킨다.
		if (Info.Count > 0 && nCount == 1)
		{
			// The new top is reapplied rather than the opposite of the removed entry. Example:
			// with stack [Default on, A off, B on], Pop(A) leaves B on top and reapplies on, so
			// B's request still holds.
			int Index = Info.Count - 1;
			ChannelCollisionInfo RestoreInfo = Info[Index];
			SetCollisionChannel(RestoreInfo.ID, RestoreInfo.Channel, RestoreInfo.IsCollision);
		}
	}

	//Function
	private void SetLayer(LayerIndex eIndex)
	{
		int Index = ARG.TO_INT(eIndex);
		int nLayerValue = -1;

		switch (eIndex)
		{
			case LayerIndex.Player: nLayerValue = LayerMask.NameToLayer("Player"); break;
			case LayerIndex.Monster: nLayerValue = LayerMask.NameToLayer("Monster"); break;
			case LayerIndex.Land: nLayerValue = LayerMask.NameToLayer("Bake1"); break;
			default: Debug.LogError("Unexcepted error. LayerIndex = " + eIndex); return;
		}

		LayerValue[Index] = nLayerValue;
	}

	private void SetCollisionChannel(CollisionID ID, CollisionChannel eChannel, bool bOnOff)
	{
		int Layer1 = -1;
		int Layer2 = -1;

		if (GetLayers(eChannel, ref Layer1, ref Layer2))
			Physics.IgnoreLayerCollision(Layer1, Layer2, !bOnOff);
	}

	private bool GetCollisionChannel(CollisionChannel eChannel)
	{
		int Layer1 = -1;
		int Layer2 = -1;

		if (GetLayers(eChannel, ref Layer1, ref Layer2))
			return !Physics.GetIgnoreLayerCollision(Layer1, Layer2);

		return false;
	}

	private bool GetLayers(CollisionChannel eChannel, ref int nLayer1, ref int nLayer2)
	{
		switch (eChannel)
		{
			case CollisionChannel.PC_VS_Monster:
				nLayer1 = LayerValue[ARG.TO_INT(LayerIndex.Player)];
				nLayer2 = LayerValue[ARG.TO_INT(LayerIndex.Monster)];
				break;
			case CollisionChannel.PC_VS_PC:
				nLayer1 = LayerValue[ARG.TO_INT(LayerIndex.Player)];
				nLayer2 = LayerValue[ARG.TO_INT(LayerIndex.Player)];
				break;
			case CollisionChannel.PC_VS_Land:
				nLayer1 = LayerValue[ARG.TO_INT(LayerIndex.Player)];
				nLayer2 = LayerValue[ARG.TO_INT(LayerIndex.Land)];
				break;
			case CollisionChannel.Monster_VS_Monster:
				nLayer1 = LayerValue[ARG.TO_INT(LayerIndex.Monster)];
				nLayer2 = LayerValue[ARG.TO_INT(LayerIndex.Monster)];
				break;
			case CollisionChannel.Monster_VS_Land:
				nLayer1 = LayerValue[ARG.TO_INT(LayerIndex.Monster)];
				nLayer2 = LayerValue[ARG.TO_INT(LayerIndex.Land)];
				break;
			default: Debug.LogError("Unexcepted error. CollisionChannel = " + nLayer1); return false;
		}

		return true;
	}
}
