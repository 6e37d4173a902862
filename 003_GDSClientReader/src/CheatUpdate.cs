/*
 * Cheat component with only an empty public constructor and no commands.
 */
using UnityEngine;

public class CheatUpdate : CheatBase
{
    public CheatUpdate()
    {
    }
}
