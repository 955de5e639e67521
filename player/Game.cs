// The start's part of the Unity player: the first scene, frames of 1/30 s, and what a player does
// (wait, send, type, tap, show; see README.md).
using System;
using System.Reflection;
using System.Text;
using UnityEngine;

public static class Game
{
	public const float FrameTime = 1f / 30f;

	public static bool Quit { get { return PlayerLoop.QuitRequested; } }

	// dataPath: the folder of the saved player data (PlayerPrefs); null keeps the engine's own.
	public static void Start(string dataPath)
	{
		PlayerLoop.Reset();
		if (dataPath != null)
			Application.persistentDataPath = dataPath;
		PlayerLoop.SceneBuilder = Scenes.Build;
		PlayerLoop.LoadLevel(SceneConst.Video);
	}

	public static string Command(string line)
	{
		string[] words = line.Trim().Split(new char[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return null;
		switch (words[0])
		{
		case "wait": Wait(float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture)); return null;
		case "send": Send(words[1], words[2]); return null;
		case "type": Type(words[1], words.Length > 2 ? words[2] : ""); return null;
		case "tap": Tap(); return null;
		case "show": return Show(line.Trim().Substring(5).Trim());
		}
		return "unknown command: " + words[0];
	}

	public static void Wait(float seconds)
	{
		int frames = Math.Max(1, (int)Math.Round(seconds / FrameTime));
		for (int i = 0; i < frames && !Quit; i++)
			PlayerLoop.RunFrame(FrameTime);
	}

	// "METHOD [INT]": the button press that calls METHOD on the scripts of the object, then one frame.
	public static void Send(string objectName, string methodAndArg)
	{
		string[] words = methodAndArg.Split(' ');
		object[] args = words.Length > 1 ? new object[] { int.Parse(words[1]) } : new object[0];
		GameObject go = GameObject.Find(objectName);
		bool sent = false;
		foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
		{
			for (Type t = mb.GetType(); t != null && !sent; t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name == words[0] && m.GetParameters().Length == args.Length)
					{
						Call(mb, m, args);
						sent = true;
						break;
					}
				}
			}
		}
		if (!sent)
			Console.WriteLine("send: no " + words[0] + " on " + objectName);
		PlayerLoop.RunFrame(FrameTime);
	}

	static void Call(MonoBehaviour mb, MethodInfo m, object[] args)
	{
		try
		{
			m.Invoke(mb, args);
		}
		catch (TargetInvocationException e)
		{
			Console.Error.WriteLine("Exception in " + m.DeclaringType.Name + "." + m.Name + " on " + mb.name + ": " + e.InnerException);
		}
	}

	public static void Type(string objectName, string text)
	{
		GameObject.Find(objectName).GetComponent<UITextField>().Text = text;
		PlayerLoop.RunFrame(FrameTime);
	}

	public static void Tap()
	{
		PlayerLoop.Tap();
		PlayerLoop.RunFrame(FrameTime);
	}

	// What the screen would show of the object: where it is, whether it is active, its components' public state.
	public static string Show(string objectName)
	{
		GameObject go = PlayerLoop.FindLive(objectName);
		if (go == null)
			return objectName + " is not in the scene";
		StringBuilder sb = new StringBuilder();
		sb.Append(objectName).Append(" position ").Append(go.transform.position).Append(" active ").Append(go.active);
		foreach (Component c in go.GetComponents<Component>())
		{
			sb.Append("\n  ").Append(c.GetType().Name);
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (f.FieldType.IsPrimitive || f.FieldType.IsEnum || f.FieldType == typeof(string) || f.FieldType == typeof(Vector3))
					sb.Append(' ').Append(f.Name).Append('=').Append(f.GetValue(c));
			}
			foreach (PropertyInfo p in c.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
			{
				if (!p.CanRead || p.GetIndexParameters().Length != 0 || !(p.PropertyType.IsPrimitive || p.PropertyType == typeof(string)))
					continue;
				try { sb.Append(' ').Append(p.Name).Append('=').Append(p.GetValue(c, null)); }
				catch (TargetInvocationException) { sb.Append('?'); }	// a getter that needs what the blank art lacks
			}
		}
		return sb.ToString();
	}
}
