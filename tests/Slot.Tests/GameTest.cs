using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// All the tests share the static player loop, GameData and Console, so none may run at the same
/// time.
/// </summary>
[CollectionDefinition("Game", DisableParallelization = true)]
public class GameCollection { }

// Starts the game as the player does, with a player data folder of its own; the scripts' output and errors are kept to be checked.
[Collection("Game")]
public abstract class GameTest : IDisposable
{
	/// <summary>
	/// A new folder per test, so no test reads player data that another has saved.
	/// </summary>
	protected readonly string DataPath = Path.Combine(Path.GetTempPath(), "slot-test-" + Guid.NewGuid().ToString("N"));
	protected readonly StringWriter Output = new StringWriter();
	protected readonly StringWriter Errors = new StringWriter();
	readonly TextWriter mOldOutput = Console.Out;
	readonly TextWriter mOldError = Console.Error;

	protected GameTest()
	{
		// The console is redirected before the start, so start-up output and errors are caught as
		// well.
		Console.SetOut(Output);
		Console.SetError(Errors);
		NewProcess();
		Game.Start(DataPath);
	}

	// A run of the game is a process of its own: the scripts of earlier runs in this test process would still
	// answer the game's static events.
	static void NewProcess()
	{
		// Each static event with a private static field of the same name has that field set to
		// null, which drops every handler; an event with no such field is skipped.
		foreach (Type t in typeof(GameData).Assembly.GetTypes())
			foreach (EventInfo e in t.GetEvents(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				t.GetField(e.Name, BindingFlags.Static | BindingFlags.NonPublic)?.SetValue(null, null);
	}

	// Start-up to the main menu.
	protected void ToMenu()
	{
		Game.Wait(3);
		Assert.Equal("Menu", PlayerLoop.LoadedLevel);
	}

	// Start-up to the main menu, on its main page (Page0) with its buttons open.
	protected void ToMenuOnPage0()
	{
		// This is set before any frame runs, so the menu scripts find it as they start.
		GameData.NowPage = eMenu.Page0;
		GameData.BtnCanTouch = true;
		ToMenu();
	}

	// The back key, and the time its page takes to go.
	protected static void Back()
	{
		Game.Send("Slot_FunctionMgr_EZ", "Slot_menu_buyBack");
		Game.Wait(0.5f);
	}

	// Start-up, main menu, Single Mode, then into the slot machine (scene Offline).
	protected OfflineSystem ToSlot()
	{
		ToMenu();
		Game.Send("Slot_FunctionMgr_EZ", "SingleMode");
		Game.Wait(1);
		Game.Send("Slot_FunctionMgr_EZ", "gotoslot");
		Game.Wait(1);
		Assert.Equal("Offline", PlayerLoop.LoadedLevel);
		return Live<OfflineSystem>("OfflineSystem");
	}

	// The same player, a new run of the game.
	protected void Restart()
	{
		// DataPath is kept, so the new run reads what the earlier run saved.
		NewProcess();
		Game.Start(DataPath);
	}

	protected void NoScriptErrors()
	{
		// The player loop prints every script exception to Console.Error, so an empty Errors means
		// that none was thrown.
		Assert.Equal("", Errors.ToString());
	}

	protected static T Live<T>(string name) where T : Component
	{
		GameObject go = PlayerLoop.FindLive(name);
		// This gives a clear failure when the object is missing, where a null reference would not.
		Assert.NotNull(go);
		return go.GetComponent<T>();
	}

	public void Dispose()
	{
		// The console is given back before Reset, and Reset clears the static loop for the next
		// test.
		Console.SetOut(mOldOutput);
		Console.SetError(mOldError);
		PlayerLoop.Reset();
		if (Directory.Exists(DataPath))
			Directory.Delete(DataPath, true);
	}
}
