/*
 * Start keeps this object across scene loads and builds one OfflineAchieveClass per
 * AchieveRule.AchieveRuleAy entry. It calls Creat with the entry's index and copies the entry's
 * GameCenterID. OfflineAchieveAy stays null until Start runs.
 */
using UnityEngine;

/// <summary>
/// 成就總表：依 AchieveRule.AchieveRuleAy 為每個成就建一個 OfflineAchieveClass
/// </summary>
public class OfflineAchieve : MonoBehaviour
{
	public OfflineAchieveClass[] OfflineAchieveAy;

	void Start()
	{
		DontDestroyOnLoad(this.gameObject);
		OfflineAchieveAy = new OfflineAchieveClass[AchieveRule.AchieveRuleAy.Length];
		for (int i = 0; i < OfflineAchieveAy.Length; i++)
		{
			OfflineAchieveAy[i] = new OfflineAchieveClass();
			OfflineAchieveAy[i].Creat(i);
			//Game Center編號
			OfflineAchieveAy[i].GameCenterID = AchieveRule.AchieveRuleAy[i].GameCenterID;
		}
	}
}
