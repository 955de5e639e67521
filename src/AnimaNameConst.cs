/*
 * Shared string keys for button down, up and click states.
 */
using UnityEngine;


public static class AnimaNameConst
{
	public static string mBtnDown = "down";
	public static string mBtnUp = "up";
	public static string mBtnClick = "click";
}
