using System;
using UnityEngine;
using Xunit;

public class RunHorseTests : GameTest
{
	const float StartX = 3500.474f, StopX = 2999.075f, EndX = 2156.830f;

	// Frames run until the condition holds (at most 10 s).
	static int Frames(Func<bool> until)
	{
		// 300 frames at the 30-a-second frame time make 10 s. -1 fails every range check below.
		for (int i = 1; i <= 300; i++)
		{
			Game.Wait(Game.FrameTime);
			if (until())
				return i;
		}
		return -1;
	}

	[Fact]
	public void QueuedMessagesSlideInStopAndOutOneAfterAnother()
	{
		ToSlot();
		Transform ach = PlayerLoop.FindLive("AchRunHorse").transform;
		Transform mis = PlayerLoop.FindLive("RunHorse").transform;
		Transform light = PlayerLoop.FindLive("HeartBeat_mission_light").transform;
		MisMgr.AddAchMsg(0);
		Live<RunHorseLightMgr>("RunHorseLightMgr").AddMisMsg(11, 1, 1, 5, 1);
		Assert.Equal(StartX, ach.position.x, 1);
		// 0.5 s at 30 frames a second is 15 frames.
		Assert.InRange(Frames(() => ach.position.x <= StopX + 0.01f), 10, 20);		// in: 0.5 s
		Assert.InRange(Frames(() => ach.position.x < StopX - 0.01f), 20, 60);		// stops while its item beats
		// The mission message waits off screen until the first has gone.
		Assert.Equal(0f, mis.position.x);
		Assert.InRange(Frames(() => ach.position.x <= EndX + 0.01f), 5, 20);		// out
		Assert.Equal(StartX, mis.position.x, 1);
		Assert.InRange(Frames(() => mis.position.x <= StopX + 0.01f), 10, 20);
		Assert.InRange(Frames(() => light.localScale.x > 1f), 1, 10);				// the mission button's light beats
		Assert.InRange(Frames(() => mis.position.x <= EndX + 0.01f), 20, 80);
		// a heartbeat of two: each beat grows for its time and shrinks for its share of its time, then it calls back
		Transform item = ach.FindChild("RHMsg_LuckyItem");
		string done = "";
		ach.GetComponent<RunHorseLight_Mover>().Scale_HeartBeat(eMsgStructKind.Ach, 0, new Vector3(1, 1, 1), new Vector3(2, 2, 2), 0.3f, 0.6f, 0.5f, 2,
			(kind, status) => done = kind + "/" + status);
		Game.Wait(0.2f);
		// From 1 to 2 in 0.3 s: after 0.2 s, 1 + 0.2 / 0.3 = 1.67.
		Assert.Equal(1.67f, item.localScale.x, 0.05);		// grows: 0.2 s of 0.3 s
		Game.Wait(0.3f);
		Assert.Equal(1.72f, item.localScale.x, 0.05);		// shrinks: 1/6 s of 0.6 s
		Game.Wait(0.3f);
		Assert.Equal(1.56f, item.localScale.x, 0.05);		// the second beat grows
		Game.Wait(0.6f);
		Assert.Equal(1f, item.localScale.x, 0.01);
		Assert.Equal("2/4", done);		// Ach, Dismiss
		NoScriptErrors();
	}
}
