/*
 * Shared string keys for sound, language, score and achievement entries.
 */
using UnityEngine;

public static class PlayerPrefsNameConst
{
	public static string mSound = "GameSound";
	public static string Language = "Player language";
    public static string mGetSocre = "GetScore";
	public static string mAchievementMark = "Achievement";
}
