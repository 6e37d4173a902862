using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The duel opponent's behaviour choice (NetPlayerAI_SelectBehavior), in a stage level loaded with
/// no player data: the weight set it takes by who is ahead in health, and the weighted draw.
/// </summary>
public class NetPlayerAIRuleTests
{
	// The state entered n times: the share of each next state it draws (the weights of the start's
	// NetPlayerAIDatabase entry 0, read back).
	static Dictionary<StateID, float> Draws(FSMSystem<Character> machine, int n)
	{
		var counts = new Dictionary<StateID, float>();
		for (int i = 0; i < n; i++)
		{
			machine._CurrentState.OnEnter();
			StateID next = machine.GetNextState();
			counts[next] = (counts.TryGetValue(next, out float c) ? c : 0f) + 1f / n;
		}
		return counts;
	}

	static float Share(Dictionary<StateID, float> d, StateID s) { return d.TryGetValue(s, out float v) ? v : 0f; }

	static void Hurt(Player p, float ratio)
	{
		Status_Base st = p.GetStatus();
		((PlayerStatus)st).TakeDamage(st.HP - st.HP_Max * ratio, 1, 1, 1f, BeatableType.Beatable_Monster);
	}

	[Fact]
	public void TheOpponentTakesTheWeightsOfWhoIsAheadAndDrawsByThem()
	{
		try
		{
			StageRoundTests.LoadLevel("Chapter01");
			Player hero = PlayerController.GetInstance().GetActivePlayer();
			PlayerUnit unit = PlayerController.GetInstance().InitPlayer(PlayerUnitID.Player1, BeatableType.Beatable_NetPlayer);
			Player foe = unit.GetActivePlayer();
			foe.SetPosition(hero.GetCurrentPosition() + new Vector3(2f, 0f, 0f));
			Start.Program.RunFrames(30);
			var ai = new NetPlayerAIFSM();
			ai.Init(unit, 0);
			var machine = new FSMSystem<Character>(null);
			var state = new NetPlayerAI_SelectBehavior(machine);
			state.SetAIFSM(ai);
			machine.AddState(state);
			Assert.True(machine.Initialize(StateID.eStateID_NetPlayerAI_SelectBehavior));
			NetPlayerAI_CharBehaviorData weights = ((NetPlayerAIData)ai.GetAIData()).data_SelectBehavior.charDatas
				.First(c => c.ClassType == foe.GetPlayerClassType());

			// Ahead (its health 0.9 against the hero's 0.5): the High set, e.g. the striker's mostly
			// chasing to attack (80 of 100), never escaping.
			Hurt(foe, 0.9f);
			Hurt(hero, 0.5f);
			Dictionary<StateID, float> d = Draws(machine, 4000);
			NetPlayerAI_BehaviorRatioData w = weights.ratioDatas_High;
			float total = w.SpaceOutRatio + w.DefenseRatio + w.EscapeRatio + w.ReadFaceRatio + w.AttackRatio;
			Assert.InRange(Share(d, StateID.eStateID_NetPlayerAI_Chase), w.AttackRatio / total - 0.03f, w.AttackRatio / total + 0.03f);
			Assert.InRange(Share(d, StateID.eStateID_NetPlayerAI_Escape), w.EscapeRatio / total - 0.03f, w.EscapeRatio / total + 0.03f);
			Assert.InRange(Share(d, StateID.eStateID_NetPlayerAI_SpaceOut), w.SpaceOutRatio / total - 0.03f, w.SpaceOutRatio / total + 0.03f);

			// Behind (0.4 against 0.5, above the hard-pressed 0.3): the Low set, drawn afresh on each entry.
			Hurt(foe, 0.4f);
			Start.Program.RunFrames(1);
			d = Draws(machine, 4000);
			w = weights.ratioDatas_Low;
			total = w.SpaceOutRatio + w.DefenseRatio + w.EscapeRatio + w.ReadFaceRatio + w.AttackRatio;
			Assert.InRange(Share(d, StateID.eStateID_NetPlayerAI_Chase), w.AttackRatio / total - 0.03f, w.AttackRatio / total + 0.03f);
			Assert.InRange(Share(d, StateID.eStateID_NetPlayerAI_Escape), w.EscapeRatio / total - 0.03f, w.EscapeRatio / total + 0.03f);
			Assert.InRange(Share(d, StateID.eStateID_NetPlayerAI_SpaceOut), w.SpaceOutRatio / total - 0.03f, w.SpaceOutRatio / total + 0.03f);
		}
		finally
		{
			Start.Program.RealTime = true;
			StandIn.EchoLog = true;
			PlayerData.gPlayerData = null;
			StandIn.Reset();
		}
	}
}
