// Stand-in for Unity's engine API: the player loop that Unity itself runs (not a Unity class). The start and the
// tests drive it: load a scene, run frames, tap; it calls the scripts' Awake, OnEnable, Start, Update, OnGUI,
// OnDisable, OnDestroy, Invoke'd methods and Start coroutines, and does the scene loads that were asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		// Set by the start: builds a scene's content by name.
		public static Action<string> SceneBuilder;

		// The name of the scene loaded last.
		public static string LoadedLevel;

		// Set by Application.Quit.
		public static bool QuitRequested;

		class Invocation
		{
			public MonoBehaviour Owner;
			public string Method;
			public float Due;
		}

		class Routine
		{
			public MonoBehaviour Owner;
			public IEnumerator Body;
			public int Frame;
		}

		static List<GameObject> sObjects = new List<GameObject>();
		static Dictionary<string, GameObject> sPlaceholders = new Dictionary<string, GameObject>();
		static List<Object> sDestroyQueue = new List<Object>();
		static List<Invocation> sInvokes = new List<Invocation>();
		static List<Routine> sRoutines = new List<Routine>();
		static string sPendingLoad;
		static List<AsyncOperation> sPendingOps = new List<AsyncOperation>();
		static bool sTapPending;
		static int sFrame;

		// --- the entry points ---

		// Loads a scene now: every live object not marked DontDestroyOnLoad is destroyed, then the scene is built.
		public static void LoadLevel(string name)
		{
			foreach (GameObject go in sObjects.ToArray())
				if (go.mTransform.mParent == null && !go.mDontDestroy && !go.mDestroyed) DestroyNow(go, true);
			sPlaceholders.Clear();
			LoadedLevel = name;
			if (SceneBuilder != null) SceneBuilder(name);
		}

		// One frame: time, Start, Update, due Invokes, coroutines, OnGUI, destroys, then a scene load asked for.
		public static void RunFrame(float deltaTime)
		{
			sFrame++;
			Time.sDeltaTime = deltaTime;
			Time.sTime += deltaTime;
			Event.sTapNow = sTapPending;
			sTapPending = false;

			for (bool any = true; any; )
			{
				any = false;
				foreach (MonoBehaviour b in Behaviours())
				{
					if (b.mStarted) continue;
					any = true;
					b.mStarted = true;
					IEnumerator e = Call(b, "Start") as IEnumerator;
					if (e != null) StartRoutine(b, e);
				}
			}

			foreach (MonoBehaviour b in Behaviours())
				if (b.mStarted && Alive(b)) Call(b, "Update");

			List<Invocation> due = sInvokes.FindAll(i => i.Due <= Time.sTime);
			due.Sort((a, b) => a.Due.CompareTo(b.Due));
			foreach (Invocation i in due)
			{
				if (!sInvokes.Remove(i) || i.Owner.mDestroyed) continue;
				Call(i.Owner, i.Method);
			}

			foreach (Routine r in sRoutines.ToArray())
			{
				if (r.Frame == sFrame) continue;
				// Only an unfinished AsyncOperation holds a coroutine back; any other yielded
				// value resumes it next frame, while in Unity a WaitForSeconds waits its time.
				AsyncOperation op = r.Body.Current as AsyncOperation;
				if (op != null && !op.isDone) continue;
				Step(r);
			}

			// OnGUI runs once a frame here; Unity calls it for each GUI event, often several times
			// a frame.
			foreach (MonoBehaviour b in Behaviours())
				if (b.mStarted && Alive(b)) Call(b, "OnGUI");
			Event.sTapNow = false;

			FlushDestroys();

			if (sPendingLoad != null)
			{
				string name = sPendingLoad;
				List<AsyncOperation> ops = new List<AsyncOperation>(sPendingOps);
				sPendingLoad = null;
				sPendingOps.Clear();
				LoadLevel(name);
				foreach (AsyncOperation op in ops) op.mDone = true;
			}
		}

		// A touch: the next frame's OnGUI sees Event.current.isMouse.
		public static void Tap() { sTapPending = true; }

		// For a new run of the game (the start, the tests): everything gone (DontDestroyOnLoad too) without callbacks,
		// time 0, nothing pending.
		public static void Reset()
		{
			foreach (GameObject go in sObjects)
			{
				go.mDestroyed = true;
				foreach (Component c in go.mComponents) c.mDestroyed = true;
			}
			sObjects.Clear();
			sPlaceholders.Clear();
			sDestroyQueue.Clear();
			sInvokes.Clear();
			sRoutines.Clear();
			sPendingLoad = null;
			sPendingOps.Clear();
			sTapPending = false;
			Event.sTapNow = false;
			sFrame = 0;
			Time.sTime = 0;
			Time.sDeltaTime = 0;
			QuitRequested = false;
			LoadedLevel = null;
			Input.acceleration = Vector3.zero;
			Resources.ClearCache();
			PlayerPrefs.Forget();
		}

		// The live object of that name ("a/b" paths too), active or not; null when there is none (no placeholder).
		public static GameObject FindLive(string name) { return FindLive(name, false); }

		// --- for the engine stand-in ---

		internal static GameObject FindLive(string name, bool activeOnly)
		{
			string[] parts = name.Split('/');
			bool fromRoot = name.StartsWith("/", StringComparison.Ordinal);
			int first = fromRoot ? 1 : 0;
			foreach (GameObject go in sObjects)
			{
				if (go.mDestroyed || go.name != parts[first] || InPlaceholder(go)) continue;
				if (fromRoot && go.mTransform.mParent != null) continue;
				GameObject t = go;
				for (int i = first + 1; i < parts.Length && !ReferenceEquals(t, null); i++)
				{
					GameObject next = null;
					foreach (Transform c in t.mTransform.mChildren)
						if (c.gameObject.name == parts[i]) { next = c.gameObject; break; }
					t = next;
				}
				if (!ReferenceEquals(t, null) && (!activeOnly || t.mActive)) return t;
			}
			return null;
		}

		// A blank stand-in for a scene object that is not there: one per name and scene.
		internal static GameObject Placeholder(string name)
		{
			GameObject go;
			if (sPlaceholders.TryGetValue(name, out go)) return go;
			string[] parts = name.Split('/');
			go = new GameObject(parts[parts.Length - 1], false);
			go.mBlank = true;
			go.mPlaceholder = true;
			Register(go);
			sPlaceholders[name] = go;
			return go;
		}

		static bool InPlaceholder(GameObject go)
		{
			Transform t = go.mTransform;
			while (t.mParent != null) t = t.mParent;
			return t.gameObject.mPlaceholder;
		}

		internal static void Register(GameObject go)
		{
			go.mLive = true;
			sObjects.Add(go);
		}

		internal static AsyncOperation AskLoad(string name)
		{
			AsyncOperation op = new AsyncOperation();
			sPendingLoad = name;
			sPendingOps.Add(op);
			return op;
		}

		internal static void AddInvoke(MonoBehaviour owner, string method, float delay)
		{
			Invocation i = new Invocation();
			i.Owner = owner;
			i.Method = method;
			i.Due = Time.sTime + delay;
			sInvokes.Add(i);
		}

		internal static void CancelInvoke(MonoBehaviour owner, string method)
		{
			sInvokes.RemoveAll(i => i.Owner == owner && i.Method == method);
		}

		static void StartRoutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine r = new Routine();
			r.Owner = owner;
			r.Body = body;
			r.Frame = sFrame;
			sRoutines.Add(r);
			Step(r);
		}

		// Runs a coroutine to its next yield; it ends with its owner or when the owner's object is made inactive.
		static void Step(Routine r)
		{
			if (r.Owner.mDestroyed || !r.Owner.gameObject.mActive) { sRoutines.Remove(r); return; }
			bool more;
			try { more = r.Body.MoveNext(); }
			catch (Exception e) { Report(r.Owner, "coroutine", e); more = false; }
			if (!more) sRoutines.Remove(r);
		}

		// The scripts of the active live objects, as the frame begins.
		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in sObjects.ToArray())
			{
				if (go.mDestroyed || !go.mActive) continue;
				foreach (Component c in go.mComponents)
					if (c is MonoBehaviour) list.Add((MonoBehaviour)c);
			}
			return list;
		}

		static bool Alive(Component c) { return !c.mDestroyed && c.mGameObject.mActive; }

		static Dictionary<string, MethodInfo> sMethods = new Dictionary<string, MethodInfo>();

		// Calls a script's method by name (private or not, base classes too); an exception is printed, as Unity logs it.
		internal static object Call(Component c, string method)
		{
			Type type = c.GetType();
			string key = type.AssemblyQualifiedName + ":" + method;
			MethodInfo m;
			if (!sMethods.TryGetValue(key, out m))
			{
				for (Type t = type; t != null && m == null; t = t.BaseType)
					m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				sMethods[key] = m;
			}
			if (m == null) return null;
			try { return m.Invoke(c, null); }
			catch (TargetInvocationException e) { Report(c, method, e.InnerException); return null; }
		}

		static void Report(Component c, string method, Exception e)
		{
			Console.Error.WriteLine("Exception in " + c.GetType().Name + "." + method + " on " + c.mGameObject.name + ": " + e);
		}

		// --- destroying ---

		internal static void QueueDestroy(Object obj)
		{
			if (ReferenceEquals(obj, null) || obj.mDestroyed) return;
			GameObject go = obj as GameObject;
			if (go != null && !go.mLive) return;  // prefabs (assets) are not destroyed, as in Unity
			if (go == null && obj is Component && !((Component)obj).mGameObject.mLive) return;
			sDestroyQueue.Add(obj);
		}

		static void FlushDestroys()
		{
			while (sDestroyQueue.Count > 0)
			{
				Object[] queue = sDestroyQueue.ToArray();
				sDestroyQueue.Clear();
				foreach (Object o in queue)
					if (!o.mDestroyed) DestroyNow(o, true);
			}
		}

		static void DestroyNow(Object obj, bool callbacks)
		{
			// A Transform is left in place with no message; Unity logs an error for it.
			GameObject go = obj as GameObject;
			Component comp = obj as Component;
			if (!ReferenceEquals(go, null))
			{
				DestroyTree(go, callbacks);
				go.mTransform.SetParent(null);
			}
			else if (!ReferenceEquals(comp, null) && !(comp is Transform))
			{
				DestroyComponent(comp, callbacks);
				comp.mGameObject.mComponents.Remove(comp);
			}
			else if (ReferenceEquals(comp, null)) obj.mDestroyed = true;
		}

		static void DestroyTree(GameObject go, bool callbacks)
		{
			foreach (Component c in go.mComponents.ToArray())
				DestroyComponent(c, callbacks);
			go.mDestroyed = true;
			sObjects.Remove(go);
			if (go.mPlaceholder)
				foreach (KeyValuePair<string, GameObject> kv in new List<KeyValuePair<string, GameObject>>(sPlaceholders))
					if (kv.Value == (object)go) sPlaceholders.Remove(kv.Key);
			foreach (Transform child in go.mTransform.mChildren.ToArray())
				DestroyTree(child.gameObject, callbacks);
		}

		static void DestroyComponent(Component c, bool callbacks)
		{
			if (c.mDestroyed) return;
			if (callbacks && c is MonoBehaviour && c.mGameObject.mLive)
			{
				if (c.mGameObject.mActive) Call(c, "OnDisable");
				Call(c, "OnDestroy");
			}
			c.mDestroyed = true;
			sInvokes.RemoveAll(i => i.Owner == (object)c);
			sRoutines.RemoveAll(r => r.Owner == (object)c);
		}
	}
}
