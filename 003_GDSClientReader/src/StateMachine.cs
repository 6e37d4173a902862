/*
 * Declares an empty StateMachine class with only a parameterless constructor.
 */
using UnityEngine;

public class StateMachine
{
    public StateMachine() {}
}
