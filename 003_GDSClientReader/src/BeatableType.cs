/// <summary>
/// Bit flags that combine with |; Beatable_All covers four of the flags but leaves out
/// Beatable_AmbushPlayer.
/// </summary>
[System.Flags]
public enum BeatableType
{
	Beatable_None = 0,
	Beatable_Player = 1 << 0,
	Beatable_Monster = 1 << 1,
	Beatable_NetPlayer = 1 << 2,
	Beatable_EnvObjet = 1 << 3,
	Beatable_AmbushPlayer = 1 << 4,
	Beatable_All = Beatable_Player | Beatable_Monster | Beatable_NetPlayer | Beatable_EnvObjet,
}
