/*
 * Turns a GameObject, or a component's GameObject, on or off together with all of its children.
 */
using UnityEngine;

/// <summary>
/// 物件和底下的子物件 一起開/關
/// </summary>
public static class GameObjectActive
{
	public static void SetActive(GameObject Obj, bool Active)
	{
		Obj.SetActiveRecursively(Active);
	}

	public static void SetActive(Component Obj, bool Active)
	{
		SetActive(Obj.gameObject, Active);
	}
}
