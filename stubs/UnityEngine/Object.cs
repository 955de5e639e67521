// Stand-in for Unity's engine API (UnityEngine.Object): names, destroy, clone, and Unity's "fake null".
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string mName = "";
		internal bool mDestroyed;

		public virtual string name
		{
			get { return mName; }
			set { mName = value; }
		}

		// A destroyed object (or a scene placeholder) compares equal to null, as in Unity.
		internal virtual bool IsNull { get { return mDestroyed; } }

		static bool IsNullRef(Object o) { return ReferenceEquals(o, null) || o.IsNull; }

		public static bool operator ==(Object x, Object y)
		{
			bool xn = IsNullRef(x), yn = IsNullRef(y);
			if (xn || yn) return xn && yn;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }

		public static implicit operator bool(Object o) { return !IsNullRef(o); }

		public override bool Equals(object o) { return ReferenceEquals(this, o) || (o == null && IsNull); }

		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		public static void Destroy(Object obj) { PlayerLoop.QueueDestroy(obj); }

		public static void DestroyObject(Object obj) { PlayerLoop.QueueDestroy(obj); }

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject;
			if (go == null && target is Component) go = ((Component)target).gameObject;
			if (!ReferenceEquals(go, null)) go.mDontDestroy = true;
		}

		public static Object Instantiate(Object original)
		{
			GameObject go = original as GameObject;
			if (!ReferenceEquals(go, null)) return GameObject.Clone(go);
			// A component is copied alone and shallowly here, keeping its name and its gameObject,
			// while Unity clones the component's whole GameObject and adds "(Clone)" to the name.
			Object copy = (Object)original.MemberwiseClone();
			copy.mDestroyed = false;
			return copy;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
