// Stand-in for Unity's engine API (UnityEngine.GameObject): holds components, finds objects by name, and gives
// blank placeholders for scene content that is missing art.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal List<Component> mComponents = new List<Component>();
		internal Transform mTransform;
		internal bool mActive = true;
		internal bool mDontDestroy;
		internal bool mLive;         // in the scene (not a prefab asset)
		internal bool mBlank;        // missing art: placeholder, prefab or blank child; GetComponent adds what is asked for
		internal bool mPlaceholder;  // stands for a scene object that is not there: compares equal to null
		internal Material[] mMaterials;  // the art's materials: the renderer's, whatever renderer the code asks for

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool live)
		{
			this.name = name;
			mTransform = new Transform();
			mTransform.mGameObject = this;
			mComponents.Add(mTransform);
			if (live) PlayerLoop.Register(this);
		}

		internal override bool IsNull { get { return mDestroyed || mPlaceholder; } }

		public GameObject gameObject { get { return this; } }

		public Transform transform { get { return mTransform; } }

		public bool active
		{
			get { return mActive; }
			set { SetActive(value); }
		}

		public void SetActiveRecursively(bool state)
		{
			SetActive(state);
			foreach (Transform child in mTransform.mChildren.ToArray())
				child.gameObject.SetActiveRecursively(state);
		}

		void SetActive(bool state)
		{
			if (mActive == state) return;
			mActive = state;
			if (!mLive) return;
			foreach (Component c in mComponents.ToArray())
				if (c is MonoBehaviour) PlayerLoop.Call(c, state ? "OnEnable" : "OnDisable");
		}

		public Camera camera { get { return GetComponent<Camera>(); } }

		public GUIText guiText { get { return GetComponent<GUIText>(); } }

		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

		// --- components ---

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		// An unknown class name is an error that Unity logs; it gives null.
		public Component AddComponent(string className)
		{
			Type t = FindType(className);
			if (t == null) { Console.Error.WriteLine("AddComponent: no class named " + className); return null; }
			return AddComponent(t);
		}

		public Component AddComponent(Type componentType)
		{
			if (componentType == typeof(Transform)) return mTransform;
			Component c = (Component)Activator.CreateInstance(componentType, true);
			c.mGameObject = this;
			mComponents.Add(c);
			if (mLive && c is MonoBehaviour)
			{
				PlayerLoop.Call(c, "Awake");
				if (mActive && !c.mDestroyed) PlayerLoop.Call(c, "OnEnable");
			}
			return c;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public Component GetComponent(string type) { return GetComponent(FindType(type)); }

		public Component GetComponent(Type type)
		{
			if (type == null) return null;
			foreach (Component c in mComponents)
				if (type.IsInstanceOfType(c)) return c;
			// For a blank object, a missing concrete component is added and returned, where
			// Unity's GetComponent gives null; if the object is live, Awake and OnEnable then run
			// on it.
			if (mBlank && CanAdd(type)) return AddComponent(type);
			return null;
		}

		public T[] GetComponents<T>() where T : Component
		{
			List<T> list = new List<T>();
			foreach (Component c in mComponents)
				if (c is T) list.Add((T)c);
			return list.ToArray();
		}

		public T GetComponentInChildren<T>() where T : Component { return (T)GetComponentInChildren(typeof(T)); }

		internal Component GetComponentInChildren(Type type)
		{
			Component found = FindInChildren(type);
			// As in GetComponent, a blank object gets the component added, where Unity would give
			// null.
			if (found == null && mBlank && CanAdd(type)) return AddComponent(type);
			return found;
		}

		Component FindInChildren(Type type)
		{
			if (!mActive) return null;
			foreach (Component c in mComponents)
				if (type.IsInstanceOfType(c)) return c;
			foreach (Transform child in mTransform.mChildren)
			{
				Component c = child.gameObject.FindInChildren(type);
				if (c != null) return c;
			}
			return null;
		}

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			List<T> list = new List<T>();
			CollectInChildren(list);
			return list.ToArray();
		}

		void CollectInChildren<T>(List<T> list) where T : Component
		{
			if (!mActive) return;
			foreach (Component c in mComponents)
				if (c is T) list.Add((T)c);
			foreach (Transform child in mTransform.mChildren)
				child.gameObject.CollectInChildren(list);
		}

		static bool CanAdd(Type type)
		{
			return type.IsClass && !type.IsAbstract && typeof(Component).IsAssignableFrom(type);
		}

		static Dictionary<string, Type> sTypes = new Dictionary<string, Type>();

		// A class by its plain name, among the loaded assemblies (global namespace, or the engine's own); null if none.
		internal static Type FindType(string className)
		{
			Type found;
			if (sTypes.TryGetValue(className, out found)) return found;
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = asm.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types; }
				foreach (Type t in types)
				{
					if (t == null || t.Name != className || !typeof(Component).IsAssignableFrom(t)) continue;
					if (t.Namespace == null || (found == null && t.Namespace == "UnityEngine")) found = t;
				}
			}
			sTypes[className] = found;
			return found;
		}

		// --- finding ---

		public static GameObject Find(string name)
		{
			GameObject live = PlayerLoop.FindLive(name, true);
			if (!ReferenceEquals(live, null)) return live;
			// A name that is not found gives a placeholder here, where Unity's Find gives null.
			// The placeholder compares equal to null through IsNull, but a ReferenceEquals check
			// still sees an object.
			return PlayerLoop.Placeholder(name);
		}

		// --- cloning (Object.Instantiate) ---

		internal static GameObject Clone(GameObject original)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			List<GameObject> made = new List<GameObject>();
			GameObject copy = CloneTree(original, null, map, made);
			copy.name = original.name + "(Clone)";
			copy.mTransform.position = original.mTransform.position;
			copy.mTransform.eulerAngles = original.mTransform.eulerAngles;
			foreach (GameObject go in made)
				foreach (Component c in go.mComponents)
					if (!(c is Transform)) Repoint(c, map);
			foreach (GameObject go in made)
			{
				if (!go.mActive) continue;
				foreach (Component c in go.mComponents.ToArray())
				{
					if (!(c is MonoBehaviour)) continue;
					PlayerLoop.Call(c, "Awake");
					if (!c.mDestroyed) PlayerLoop.Call(c, "OnEnable");
				}
			}
			return copy;
		}

		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<GameObject> made)
		{
			GameObject go = new GameObject(src.name, true);
			go.mActive = src.mActive;
			go.mBlank = src.mBlank;
			go.mMaterials = src.mMaterials;
			made.Add(go);
			map[src] = go;
			map[src.mTransform] = go.mTransform;
			go.mTransform.CopyFrom(src.mTransform);
			if (parent != null) go.mTransform.SetParent(parent);
			foreach (Component c in src.mComponents)
			{
				if (c is Transform) continue;
				Component cc = c.CloneFor(go);
				go.mComponents.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in src.mTransform.mChildren)
				CloneTree(child.gameObject, go.mTransform, map, made);
			return go;
		}

		// Fields that point into the original's own tree point into the clone's tree.
		static void Repoint(Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(c);
					Object o = v as Object;
					Object to;
					if (!ReferenceEquals(o, null) && map.TryGetValue(o, out to)) { f.SetValue(c, to); continue; }
					Array a = v as Array;
					if (a == null || !typeof(Object).IsAssignableFrom(a.GetType().GetElementType())) continue;
					Array na = null;
					for (int i = 0; i < a.Length; i++)
					{
						Object e = a.GetValue(i) as Object;
						if (ReferenceEquals(e, null) || !map.TryGetValue(e, out to)) continue;
						if (na == null) { na = (Array)a.Clone(); f.SetValue(c, na); }
						na.SetValue(to, i);
					}
				}
			}
		}
	}
}
