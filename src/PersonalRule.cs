/*
 * Holds static settings for a personal data scroll list: language codes, the scroll list, item and
 * text object names, and the ids of the entries to show.
 */
using UnityEngine;

public class PersonalRule {
	#region 各种规则
	/// <summary>
	/// 语言列表
	/// </summary>
	public static string[] LanguageRule = { "MC", "SC", "EE" };
	/// <summary>
	/// Kept equal by hand to LanguageRule's length, which is three.
	/// </summary>
	public const int languageTotalNum=3;
	/// <summary>
	/// ScrollList名 & ItemName
	/// </summary>
	public const string ScrollistName = "PresonalDataScrollList";
	public const string ItemName = "PresonalDataItem";
	public const string TextName = "PersonallDataItemText";
	/// <summary>
	/// 个人资料的内容
	/// </summary>
	public static int[] PersonalShowRule = { 
	    27,
        1,
        2,
        35,
        21,  
        3,
	    4,
		29,
        6,
        -99,
        8,
        9,
        10,
        25,
        11,
        12,
        13,
        14,
        15,
        16,
        17,
        18,
        19,
        20,
        22,
        23,
        24 };
	#endregion
}
