/*
 * Writes a debug line whenever an OfflineAchieveManger achievement event fires, with one
 * parameterless handler per record kind. Start marks the object to survive scene loads and
 * subscribes all 21 handlers to the static events. OnDestroy removes the same 21 subscriptions
 * through onDisable, so the events stop holding this component once it is destroyed. These
 * handlers share the events that OfflineAchieveClass.CheckFinished subscribes to, and each
 * invocation runs all subscribers in the order they were added.
 */
using UnityEngine;

public class OfflineAchieveEventListener : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// DontDestroyOnLoad keeps this listener across scene changes, so the subscriptions below
		// are made once and stay for the whole session.
		DontDestroyOnLoad(this.gameObject);
		// Each subscription must pair with its removal in onDisable; one without a removal would
		// leave a reference on the static event after this object is destroyed.
		OfflineAchieveManger.AchieveStreakTime+=AchieveStreakTime;
		OfflineAchieveManger.AchieveTotalStreak+=AchieveTotalStreak;
		OfflineAchieveManger.AchieveEnterShowtimes+=AchieveEnterShowtimes;
		OfflineAchieveManger.AchieveTotalGamesPlayed+=AchieveTotalGamesPlayed;
		OfflineAchieveManger.AchieveTotalScore+=AchieveTotalScore;
		OfflineAchieveManger.AchieveAllCherry+=AchieveAllCherry;
		OfflineAchieveManger.AchieveAllOrange+=AchieveAllOrange;
		OfflineAchieveManger.AchieveAllBell+=AchieveAllBell;
		OfflineAchieveManger.AchieveAllMelon+=AchieveAllMelon;
		OfflineAchieveManger.AchieveAll1Bar+=AchieveAll1Bar;
		OfflineAchieveManger.AchieveAll2Bar+=AchieveAll2Bar;
		OfflineAchieveManger.AchieveAll3Bar+=AchieveAll3Bar;
		OfflineAchieveManger.AchieveAllRed7+=AchieveAllRed7;
		OfflineAchieveManger.AchieveAllBlue7+=AchieveAllBlue7;
		OfflineAchieveManger.AchieveAllDiamond+=AchieveAllDiamond;
		OfflineAchieveManger.AchieveAllGrape+=AchieveAllGrape;
		OfflineAchieveManger.AchieveObtainstheluckytype+=AchieveObtainstheluckytype;
		OfflineAchieveManger.AchieveObtainstheluckyquantity+=AchieveObtainstheluckyquantity;
		OfflineAchieveManger.AchieveTotaltimescompletedthemission+=AchieveTotaltimescompletedthemission;
		OfflineAchieveManger.AchieveGetPrizeCount+=AchieveGetPrizeCount;
		OfflineAchieveManger.AchieveGmoney+=AchieveGmoney;
	}
	/// <summary>
	/// Unity calls OnDestroy when the object is destroyed, including at application quit for an
	/// object kept by DontDestroyOnLoad.
	/// </summary>
	void OnDestroy () {
		onDisable();
	}
	//消除改變行為
	public void onDisable(){
		// Removing a handler that is not subscribed leaves the event unchanged, so a second call
		// has no further effect.
		OfflineAchieveManger.AchieveStreakTime-=AchieveStreakTime;
		OfflineAchieveManger.AchieveTotalStreak-=AchieveTotalStreak;
		OfflineAchieveManger.AchieveEnterShowtimes-=AchieveEnterShowtimes;
		OfflineAchieveManger.AchieveTotalGamesPlayed-=AchieveTotalGamesPlayed;
		OfflineAchieveManger.AchieveTotalScore-=AchieveTotalScore;
		OfflineAchieveManger.AchieveAllCherry-=AchieveAllCherry;
		OfflineAchieveManger.AchieveAllOrange-=AchieveAllOrange;
		OfflineAchieveManger.AchieveAllBell-=AchieveAllBell;
		OfflineAchieveManger.AchieveAllMelon-=AchieveAllMelon;
		OfflineAchieveManger.AchieveAll1Bar-=AchieveAll1Bar;
		OfflineAchieveManger.AchieveAll2Bar-=AchieveAll2Bar;
		OfflineAchieveManger.AchieveAll3Bar-=AchieveAll3Bar;
		OfflineAchieveManger.AchieveAllRed7-=AchieveAllRed7;
		OfflineAchieveManger.AchieveAllBlue7-=AchieveAllBlue7;
		OfflineAchieveManger.AchieveAllDiamond-=AchieveAllDiamond;
		OfflineAchieveManger.AchieveAllGrape-=AchieveAllGrape;
		OfflineAchieveManger.AchieveObtainstheluckytype-=AchieveObtainstheluckytype;
		OfflineAchieveManger.AchieveObtainstheluckyquantity-=AchieveObtainstheluckyquantity;
		OfflineAchieveManger.AchieveTotaltimescompletedthemission-=AchieveTotaltimescompletedthemission;
		OfflineAchieveManger.AchieveGetPrizeCount-=AchieveGetPrizeCount;
		OfflineAchieveManger.AchieveGmoney-=AchieveGmoney;
	}
	// Update is called once per frame
	void Update () {
	}
	
	/// <summary>
	/// Each handler ignores everything but the event itself and writes only its message to the
	/// Unity console; the text is the only sign of which record kind changed.
	/// </summary>
	private void AchieveStreakTime(){
		Debug.Log("AchieveStreakTimed Change");
	}
	private void AchieveTotalStreak(){
		Debug.Log("AchieveTotalStreak Change");
	}
	private void AchieveEnterShowtimes(){
		Debug.Log("AchieveEnterShowtimes Change");
	}
	private void AchieveTotalGamesPlayed(){
		Debug.Log("AchieveTotalGamesPlayed Change");
	}
	private void AchieveTotalScore(){
		Debug.Log("AchieveTotalScore Change");
	}
	private void AchieveAllCherry(){
		Debug.Log("AchieveAllCherry Change");
	}
	private void AchieveAllOrange(){
		Debug.Log("AchieveAllOrange Change");
	}
	private void AchieveAllBell(){
		Debug.Log("AchieveAllBell Change");
	}
	private void AchieveAllMelon(){
		Debug.Log("AchieveAllMelon Change");
	}
	private void AchieveAll1Bar(){
		Debug.Log("AchieveAll1Bar Change");
	}
	private void AchieveAll2Bar(){
		Debug.Log("AchieveAll2Bar Change");
	}
	private void AchieveAll3Bar(){
		Debug.Log("AchieveAll3Bar Change");
	}
	private void AchieveAllRed7(){
		Debug.Log("AchieveAllRed7 Change");
	}
	private void AchieveAllBlue7(){
		Debug.Log("AchieveAllBlue7 Change");
	}
	private void AchieveAllDiamond(){
		Debug.Log("AchieveAllDiamond Change");
	}
	private void AchieveAllGrape(){
		Debug.Log("AchieveAllGrape Change");
	}
	private void AchieveObtainstheluckytype(){
		Debug.Log("AchieveObtainstheluckytype Change");
	}
	private void AchieveObtainstheluckyquantity(){
		Debug.Log("AchieveObtainstheluckyquantity Change");
	}
	private void AchieveTotaltimescompletedthemission(){
		Debug.Log("AchieveTotaltimescompletedthemission Change");
	}
	private void AchieveGetPrizeCount(){
		Debug.Log("AchieveGetPrizeCount Change");
	}
	/// <summary>
	/// Last of the 21 handlers, matched by the Gmoney subscription in Start and its removal in
	/// onDisable.
	/// </summary>
	private void AchieveGmoney(){
		Debug.Log("AchieveGmoney Change");
	}
}
