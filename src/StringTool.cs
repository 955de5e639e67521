/*
 * Joins its arguments with "/" between them, so ("UI", "Panel", "Btn") gives "UI/Panel/Btn", and a
 * single argument comes back unchanged.
 */
using UnityEngine;

public class StringTool
{
    public static string AddPathString(params string[] AddStringAy)
    {
        string ReturnString = string.Empty;
        int LastPos = AddStringAy.Length - 1;
        for (int i = 0; i < LastPos; i++)
        {
            ReturnString += (AddStringAy[i] + "/");
        }
        ReturnString += (AddStringAy[LastPos]);
        return ReturnString;
    }
}
