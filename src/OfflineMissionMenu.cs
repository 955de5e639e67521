/*
 * At Start, adds an OfflineMissionMenuFu to the child named OfflineMissionMenuFu and passes it
 * this menu's mSystem, so mSystem must be set before Start runs.
 */
using UnityEngine;

/// <summary>
/// 遊戲中的任務選單 : 啟動子物件OfflineMissionMenuFu上的選單功能
/// </summary>
public class OfflineMissionMenu : MonoBehaviour
{
	public OfflineSystem		mSystem;
	public OfflineMissionMenuFu	mOfflineMissionMenuFu;

	// Use this for initialization
	void Start ()
	{
		mOfflineMissionMenuFu = transform.FindChild("OfflineMissionMenuFu").gameObject.AddComponent<OfflineMissionMenuFu>();
		mOfflineMissionMenuFu.mSystem = mSystem;
	}
}
