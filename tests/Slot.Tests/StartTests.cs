using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
	[Fact]
	public void VideoLoadsPlayerDataAndGoesToMenu()
	{
		Assert.Equal("Video", PlayerLoop.LoadedLevel);
		Loading_Anim loading = Live<Loading_Anim>("Loading_Anim");
		Game.Wait(0.1f);
		Assert.True(loading.Visible);
		ToMenu();
		Assert.NotNull(PlayerLoop.FindLive("ResidentObj"));
		Assert.NotNull(Live<BaseCamera>("Camera"));
		NoScriptErrors();
	}
}
