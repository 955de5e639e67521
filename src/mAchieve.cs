/*
 * Holds an int array sized by MenuObjNameConst.mAchieveVariableNum, with indexed read and write
 * plus access to the whole array.
 */
using UnityEngine;
public class mAchieve
{
    private int[] temps = new int[MenuObjNameConst.mAchieveVariableNum];
    public int Length
    {
        get { return temps.Length; }
    }
    public int[] getAchieveAy() { return temps; }
    /// <summary>
    /// Stores the caller's array itself, not a copy, so Length then reports its size and later
    /// edits on either side are shared.
    /// </summary>
    public void setAchieveAy(int[] mtemp) { temps = mtemp; }
    public int this[int index]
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
}
