/*
 * Holds an int array sized by MenuObjNameConst.mCollectingVariableNum, with indexed read and write
 * plus access to the whole array.
 */
using UnityEngine;
public class mCollection
{
    private int[] temps = new int[MenuObjNameConst.mCollectingVariableNum];
    public int Length
    {
        get { return temps.Length; }
    }
    /// <summary>
    /// Returns the live array, so writes through it change this object.
    /// </summary>
    public int[] getCollectionAy() { return temps; }
    /// <summary>
    /// Keeps the passed array's reference, so Length follows its size.
    /// </summary>
    public void setCollectionAy(int[] mtemp) { temps = mtemp; }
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
