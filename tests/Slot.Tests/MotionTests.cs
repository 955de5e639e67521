/*
 * Builds bare objects with a Renderer, attaches the game's motion scripts, and lets the player
 * loop run them in game time. Positions, scales, angles, textures and alpha are checked at chosen
 * moments. It covers movers, a shake, turners with and without a time limit, texture scrolling and
 * swapping, an animation starter, and the menu's fade and FPS counter.
 */
using UnityEngine;
using Xunit;

// The motion scripts on live objects (as a scene or the code places them), run by the player loop.
public class MotionTests : GameTest
{
	static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.Equal(expected.x, actual.x, 0.01);
		Assert.Equal(expected.y, actual.y, 0.01);
		Assert.Equal(expected.z, actual.z, 0.01);
	}

	/// <summary>
	/// Maps any angle into 0 to 360: -30 gives (-30 + 360) % 360 = 330, and 400 gives 40.
	/// </summary>
	static float Degrees(float angle) { return ((angle % 360) + 360) % 360; }

	static GameObject Thing(string name, Vector3 at)
	{
		GameObject go = new GameObject(name);
		go.transform.position = at;
		// The Renderer gives the scripts a material to fade, scroll or retexture.
		go.AddComponent<Renderer>();
		return go;
	}

	[Fact]
	public void MoversReachTheirEndAndShakesSettleBack()
	{
		ToMenu();
		MoveScript move = Thing("Move", Vector3.zero).AddComponent<MoveScript>();
		move.move = move.Scale = move.fad = move.MoveAtStart = true;
		move.delaytime = 0.2f;
		move.dotime = 0.5f;
		move.endpos = new Vector3(30, 0, -6);
		move.endScale = new Vector3(1.4f, 1.4f, 1.4f);		// grows by less than one a second
		move.Alpha = 0;
		MoveObject slide = Thing("Slide", Vector3.zero).AddComponent<MoveObject>();
		slide.mStartPoint = new Vector3(0, 10, 0);
		slide.mEndPoint = new Vector3(0, 20, 0);
		slide.mMoveTimer = 1;
		slide.mIsMove = true;
		ZoomPic zoom = Thing("Zoom", Vector3.zero).AddComponent<ZoomPic>();
		zoom.mZoomScale = new Vector3(3, 3, 3);
		zoom.mZoomTimer = 1;
		zoom.mIsPlay = true;
		Vector3 home = new Vector3(5, 5, 5);
		ShakeObject shake = Thing("Shake", home).AddComponent<ShakeObject>();
		int shakeSounds = 0;
		shake.mShakeSound = () => shakeSounds++;
		shake.mIsRun = true;

		// At 0.2 s the MoveScript has not moved yet.
		Game.Wait(0.2f);
		Near(Vector3.zero, move.transform.localPosition);
		Game.Wait(0.3f);
		// At 0.5 s, half of a one-second move: y from 10 to 20 gives 15, and a scale from 1 to 3
		// gives 2.
		Near(new Vector3(0, 15, 0), slide.transform.position);
		Near(new Vector3(2, 2, 2), zoom.transform.localScale);
		// 0.3 s into its 0.5 s move, x lies strictly between its ends.
		Assert.InRange(move.transform.localPosition.x, 1, 29);
		Assert.InRange(move.transform.localScale.x, 1.1f, 1.35f);
		Assert.NotEqual(home.x, shake.transform.position.x);
		Game.Wait(1);
		// At 1.5 s, past delay plus duration, every end value is reached and MoveObject has
		// cleared mIsMove.
		Near(new Vector3(30, 0, -6), move.transform.localPosition);
		Near(new Vector3(1.4f, 1.4f, 1.4f), move.transform.localScale);
		Assert.Equal(0, move.renderer.material.color.a);
		Near(new Vector3(0, 20, 0), slide.transform.position);
		Assert.False(slide.mIsMove);
		Near(new Vector3(3, 3, 3), zoom.transform.localScale);
		// By 4.5 s the shake has stopped itself at home, having played its sound once.
		Game.Wait(3);
		Assert.False(shake.mIsRun);
		Near(home, shake.transform.position);
		Assert.Equal(1, shakeSounds);
		NoScriptErrors();
	}

	[Fact]
	public void TurnersTurnAtTheirSpeedAndTheLimitedOneStops()
	{
		ToMenu();
		TurnObject turn = Thing("Turn", Vector3.zero).AddComponent<TurnObject>();
		turn.mIsTurn = true;
		TurnObject_LimitTime limited = Thing("Limited", Vector3.zero).AddComponent<TurnObject_LimitTime>();
		limited.mDir = TurnObject.eDir.UpDown;
		limited.mLimitTimer = 1.5f;
		limited.mIsTurn = true;
		Transform pet = Thing("Pet", Vector3.zero).transform;
		pet.localEulerAngles = new Vector3(0, 150, 0);
		pet.gameObject.AddComponent<offlineCollectingBookRot>();

		Game.Wait(0.5f);
		// In 0.5 s both turners go from 0 to 180, which is 360° a second, and the pet goes from
		// 150 to 130, which is -40° a second.
		Assert.Equal(180, Degrees(turn.transform.eulerAngles.y), 0.5);
		Assert.Equal(180, Degrees(limited.transform.eulerAngles.x), 0.5);
		Assert.Equal(130, Degrees(pet.localEulerAngles.y), 0.5);
		Game.Wait(1.5f);
		// The limited turner stops at its 1.5 s limit, after turning 540°, which reads 180, and
		// stays there; the pet reaches 50 by 2.5 s.
		Assert.Equal(180, Degrees(limited.transform.eulerAngles.x), 0.5);
		Game.Wait(0.5f);
		Assert.Equal(180, Degrees(limited.transform.eulerAngles.x), 0.5);
		Assert.Equal(50, Degrees(pet.localEulerAngles.y), 0.5);
		NoScriptErrors();
	}

	[Fact]
	public void PicturesScrollCycleAndChangeAndAnimationsPlay()
	{
		ToMenu();
		Texture[] pics = { new Texture(), new Texture(), new Texture() };
		GameObject go = Thing("Pic", Vector3.zero);
		Material mat = go.GetComponent<Renderer>().material;
		OffsetPic offset = go.AddComponent<OffsetPic>();
		offset.mSpeed = 2;
		offset.mDir = OffsetPic.eDir.LeftUp;
		offset.mInVector = new Vector3(1, 2, 3);
		offset.Visible = true;
		// Setting Visible moves the object to mInVector at once.
		Near(new Vector3(1, 2, 3), go.transform.position);
		RunPic run = go.AddComponent<RunPic>();
		run.SetRunPic(pics);
		run.mIsRunStop = true;
		run.mIsRun = true;
		Game.Wait(0.6f);
		Vector2 scrolled = mat.GetTextureOffset("_MainTex");
		// LeftUp scrolls both offsets by -speed × time, so at speed 2 each is -2 × Time.time.
		Assert.Equal(-Time.time * 2, scrolled.x, 0.001);
		Assert.Equal(-Time.time * 2, scrolled.y, 0.001);
		// RunPic shows picture 1 by 0.6 s and picture 2 by 1.6 s, then mIsRunStop makes it stop
		// itself.
		Assert.Same(pics[1], mat.mainTexture);
		Game.Wait(1);
		Assert.Same(pics[2], mat.mainTexture);
		Assert.False(run.mIsRun);
		offset.Visible = false;
		offset.InitWay();
		Game.Wait(0.1f);
		Assert.Equal(new Vector2(0, 0), mat.GetTextureOffset("_MainTex"));

		ChangePic change = go.AddComponent<ChangePic>();
		change.mPicAy = pics;
		// The calls with 5 and 3 leave picture 0 shown.
		change.Change(0, 0);
		change.Change(0, 5);
		change.Change(3, 1);
		Assert.Same(pics[0], mat.mainTexture);
		change.Clear(0);
		Assert.Null(mat.mainTexture);

		go.AddComponent<Animation>();
		AnimaPlay anima = go.AddComponent<AnimaPlay>();
		// Play reports that the clip started, and setting IsPlay false stops the Animation.
		Assert.True(anima.Play("Blink"));
		Assert.True(anima.IsPlay);
		anima.IsPlay = false;
		Assert.False(go.GetComponent<Animation>().isPlaying);
		NoScriptErrors();
	}

	// The menu's own effects: the black cover fades in, and the FPS counter, built once, counts frames in each scene.
	[Fact]
	public void MenuFadesInAndItsFpsCounterStaysAndCounts()
	{
		ToMenu();
		PackedSprite cover = GameObject.Find("Fadeinout").GetComponent<PackedSprite>();
		Assert.InRange(cover.color.a, 0.01f, 0.5f);
		Game.Wait(1);
		Assert.True(cover.color.a < 0.02f);
		FPS fps = Live<FPS>("FPS Text");
		Assert.Equal(30, fps.mValue, 0.5);
		Game.Send("Slot_FunctionMgr_EZ", "gotoslot");
		Game.Wait(1);
		Assert.Same(fps, Live<OfflineSystem>("OfflineSystem").mFPS);
		Assert.Equal(30, fps.mValue, 0.5);
		NoScriptErrors();
	}
}
