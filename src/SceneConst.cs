/*
 * Scene names used when loading levels, such as Menu in GoBackToMenuFunction.
 */
using UnityEngine;


public static class SceneConst
{
    public static string Video = "Video";
	public static string Menu = "Menu";
	public static string Offline = "Offline";
	public static string Online = "Online";
}
