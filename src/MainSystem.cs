/*
 * Keeps the resident object across scene loads and drives the free-coin timer. Awake registers a
 * looping one-second event that passes 1 to AddmoneyTimer.AddSecond, and Update advances the
 * TimeEventMgr each frame so the event can fire.
 */
using UnityEngine;

/// <summary>
/// 常駐物件(ResidentObj)的系統: 換場景時留著, 放跨場景的東西和免費加幣的計時
/// </summary>
public class MainSystem : BaseSystem
{
	public GameCenterScript mGameCenter;
	public OfflineAchieve mOfflineAchieve;

	//計時器統一放這邊
	private TimeEventMgr mTimeEventMgr;

	void Awake()
	{
		DontDestroyOnLoad(gameObject);

		//免費加幣 每秒算一次
		mTimeEventMgr = new TimeEventMgr();
		TimeEventType AddMoneyEvent = new TimeEventType();
		AddMoneyEvent.mMode = TimeEventMgr.eMode.Loop;
		AddMoneyEvent.mDoEventTimer = 1.0f;
		AddMoneyEvent.mValue = 1;
		AddMoneyEvent.mIntEvent = AddmoneyTimer.AddSecond;
		mTimeEventMgr.AddEvent(AddMoneyEvent);
	}

	void Update()
	{
		mTimeEventMgr.Update();
	}
}
