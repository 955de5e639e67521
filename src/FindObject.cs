/*
 * Walks down a transform hierarchy one child name at a time, so Find(root, "A", "B") returns child
 * B of child A of root.
 */
using UnityEngine;

public class FindObject
{
    public static Transform Find(Transform StartTransform, params string[] NameAy)
    {            
        try
        {
            int MaxCount = NameAy.Length;

            if (MaxCount == 0)
            {
                return null;
            }

            Transform FindTrans = StartTransform;
            for (int i = 0; i < MaxCount; i++)
            {
                // If a name before the last is not found, the next call runs on null and throws,
                // and the catch logs every requested name and returns null.
                FindTrans = FindTrans.FindChild(NameAy[i]);
            }
            return FindTrans;
        }
        catch
        {
            int MaxCount = NameAy.Length;
            for (int i = 0; i < MaxCount; i++) 
            {
                Debug.Log(NameAy[i]);
            }           
            return null;
        }
    }
}
