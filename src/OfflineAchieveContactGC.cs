/*
 * Keeps Game Center progress for offline achievements in step. Once the player authenticates, it
 * requests the achievement list. When the list arrives, it copies each achievement's percent into
 * the OfflineAchieveClass entry whose GameCenterID matches, and UpDateAchieve sends one value
 * back.
 */
using UnityEngine;
public class OfflineAchieveContactGC : MonoBehaviour {
	private MainSystem mMainSystem; 
	private GameCenterScript mGameCenter;
	private OfflineAchieve mOfflineAchieve;
    // Use this for initialization
    void Start () {
		DontDestroyOnLoad(this.gameObject);
		// Reads the GameCenterScript and OfflineAchieve from the MainSystem on the object named
		// ResidentObj.
		mMainSystem=GameObject.Find("ResidentObj").GetComponent<MainSystem>();
		mGameCenter=mMainSystem.mGameCenter;
		mOfflineAchieve=mMainSystem.mOfflineAchieve;
		GameCenterManager.playerAuthenticated+=LoadAchievement;
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	//讀取Game Center分數
	public void LoadAchievement(){
		if(Application.platform!=RuntimePlatform.IPhonePlayer)	return;
		if(!GameCenterBinding.isPlayerAuthenticated())	return;
		
		mGameCenter.getAchievements();
        // Removing before adding leaves exactly one subscription, however often authentication
        // fires.
        GameCenterManager.achievementsLoaded -= LoadAchieveData;
        GameCenterManager.achievementsLoaded += LoadAchieveData;
	}
	public void LoadAchieveData(System.Collections.Generic.List<GameCenterAchievement> achievementMetadata){
		GameCenterAchievement[] KeepScore= new GameCenterAchievement[mGameCenter.aAchievementscount];
		mGameCenter.achievements.CopyTo(KeepScore);
		foreach(GameCenterAchievement mgca in KeepScore){
			foreach(OfflineAchieveClass mOACls in mOfflineAchieve.OfflineAchieveAy){
				if(mgca.identifier==mOACls.GameCenterID){
					// Percent is truncated to int, so 37.9 becomes 37. The event's list argument
					// is not read; the copy of mGameCenter.achievements is used instead.
					mOACls.GCValue=(int)mgca.percentComplete;
				}
			}
		}
	}
	
	//設定單一成就達成趴數
    public void UpDateAchieve(string Identifier,int Value) {
    	mGameCenter.reportAchievement(Identifier,Value);
   	}
}
