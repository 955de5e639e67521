// Stand-in for Unity's engine API: Application, AsyncOperation, Time, Debug, Input, Event, GUI, the platform
// enums and the iPhone calls. A desktop player; what would open a page or play a movie is printed instead.
using System;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		WindowsPlayer = 2,
		IPhonePlayer = 8,
		Android = 11
	}

	public enum SystemLanguage
	{
		Chinese = 6,
		English = 10,
		Japanese = 22,
		Korean = 23
	}

	public static class Application
	{
		static string sPersistentDataPath = "./PlayerData";

		public static bool isEditor { get { return false; } }

		public static RuntimePlatform platform { get { return RuntimePlatform.WindowsPlayer; } }

		// The player's system language; the start or a test may set it.
		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;

		// The folder PlayerPrefs keeps its file in; the start or a test may set it.
		public static string persistentDataPath
		{
			get { return sPersistentDataPath; }
			set { sPersistentDataPath = value; }
		}

		public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); }

		public static void Quit() { PlayerLoop.QuitRequested = true; }

		// The load happens at the end of the current frame.
		public static AsyncOperation LoadLevelAsync(string levelName) { return PlayerLoop.AskLoad(levelName); }
	}

	public class YieldInstruction
	{
	}

	public sealed class AsyncOperation : YieldInstruction
	{
		internal bool mDone;

		public bool isDone { get { return mDone; } }
	}

	public static class Time
	{
		internal static float sDeltaTime;
		internal static float sTime;

		public static float deltaTime { get { return sDeltaTime; } }

		public static float time { get { return sTime; } }

		// Frames are run, not waited for: real time is the game time.
		public static float realtimeSinceStartup { get { return sTime; } }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Input
	{
		// The accelerometer's stand-in: the last value the start or a test set.
		public static Vector3 acceleration { get; set; }
	}

	public sealed class Event
	{
		internal static bool sTapNow;
		static Event sCurrent = new Event();

		public static Event current { get { return sCurrent; } }

		public bool isMouse { get { return sTapNow; } }
	}

	public static class GUI
	{
		public static bool Button(Rect position, string text) { return false; }
	}

	public enum iPhoneGeneration
	{
		Unknown = 0,
		iPad1Gen = 7,
		iPad2Gen = 10
	}

	public enum iPhoneMovieControlMode
	{
		CancelOnTouch = 2
	}

	public static class iPhoneSettings
	{
		public static iPhoneGeneration generation { get { return iPhoneGeneration.Unknown; } }
	}

	public static class iPhoneUtils
	{
		public static void PlayMovie(string path, Color bgColor, iPhoneMovieControlMode controlMode)
		{
			Console.WriteLine("PlayMovie: " + path);
		}
	}
}
