/*
 * Holds one bool flag per entry of AchieveRule.AchieveRuleAy, with the count fixed when the object
 * is created.
 */
using System;
using UnityEngine;
public class mAchieveBool
{
    private bool[] temps = new bool[AchieveRule.AchieveRuleAy.Length];
    public int Length
    {
        get { return temps.Length; }
    }
    public bool this[int index]
    {
        get
        {
            return (temps[index]);
        }

        set
        {
            temps[index] = value;
        }
    }
    public void Clear()
    {
        // Sets every flag back to false and keeps the array's length.
        Array.Clear(temps, 0, temps.Length);

    }
}
