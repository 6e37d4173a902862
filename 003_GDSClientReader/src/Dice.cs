/*
 * Defines an abstract dice that is set up with a list of face probabilities and rolls a face
 * index. It also has a tester that rolls a roulette-wheel dice TestCount times and logs each
 * face's configured probability beside its observed frequency.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public abstract  class Dice
{
    public abstract bool Initialize(List<float> probabilities);
    public abstract int Roll();
}

class DiceTester
{
    // private fields
    private List<int> DiceResult = new List<int>();

    // public methods
    public void RunTest(List<float> listProbablities , int TestCount)
    {
        DiceResult.Clear();

        Dice rollWheel = new Dice_RouletteWheelSelection(listProbablities);
        for (int i = 0; i < TestCount; i++)
        {
            DiceResult.Add(rollWheel.Roll());
        }

        Debug.Log("-----------------------------------------------------");
        Debug.Log(string.Format(" Total Test Count = {0} {1}", TestCount , DiceResult.Count));
        for (int i = 0; i < listProbablities.Count; i++)
        {
            int count = CountValue(i);
            // This is the observed frequency as a fraction: 250 hits in 1000 rolls gives 0.25. A
            // TestCount of zero makes this a float 0/0, which is NaN.
            float realProb = (float)count / TestCount;
            Debug.Log(string.Format("Val({0}) Prob({1}) , Count({2}) ,Result({3})", i, listProbablities[i], count, realProb));
        }
    }

    // private methods
    private int CountValue(int val)
    {
        return DiceResult.FindAll(l_val => l_val == val).Count;
    }
}
