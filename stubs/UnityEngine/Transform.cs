// Stand-in for Unity's engine API (UnityEngine.Transform): parent and children, paths, and positions
// (world = parent's world + local; no rotation or scale is applied to positions).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		internal List<Transform> mChildren = new List<Transform>();
		internal Transform mParent;
		Vector3 mLocalPosition;
		Vector3 mLocalEulerAngles;
		Vector3 mLocalScale = new Vector3(1, 1, 1);

		public Vector3 localPosition
		{
			get { return mLocalPosition; }
			set { mLocalPosition = value; }
		}

		public Vector3 position
		{
			get { return mParent == null ? mLocalPosition : mParent.position + mLocalPosition; }
			set { mLocalPosition = mParent == null ? value : value - mParent.position; }
		}

		public Vector3 localEulerAngles
		{
			get { return mLocalEulerAngles; }
			set { mLocalEulerAngles = value; }
		}

		public Vector3 eulerAngles
		{
			// Angles add per axis, unlike Unity, which composes the parent and local rotations.
			get { return mParent == null ? mLocalEulerAngles : mParent.eulerAngles + mLocalEulerAngles; }
			set { mLocalEulerAngles = mParent == null ? value : value - mParent.eulerAngles; }
		}

		public Vector3 localScale
		{
			get { return mLocalScale; }
			set { mLocalScale = value; }
		}

		/// <summary>
		/// The translation is added to the local position as is, while Unity's Translate by default
		/// moves along the object's rotated axes.
		/// </summary>
		public void Translate(Vector3 translation) { mLocalPosition = mLocalPosition + translation; }

		// Setting the parent keeps the world position, as Unity does.
		public Transform parent
		{
			get { return mParent; }
			set
			{
				Vector3 world = position;
				Vector3 worldAngles = eulerAngles;
				SetParent(value);
				position = world;
				eulerAngles = worldAngles;
			}
		}

		internal void SetParent(Transform p)
		{
			if (mParent != null) mParent.mChildren.Remove(this);
			mParent = p;
			if (p != null) p.mChildren.Add(this);
		}

		internal void CopyFrom(Transform t)
		{
			mLocalPosition = t.mLocalPosition;
			mLocalEulerAngles = t.mLocalEulerAngles;
			mLocalScale = t.mLocalScale;
		}

		public int GetChildCount() { return mChildren.Count; }

		public Transform GetChild(int index) { return mChildren[index]; }

		public IEnumerator GetEnumerator() { return mChildren.ToArray().GetEnumerator(); }

		public Transform FindChild(string name) { return Find(name); }

		// "a/b" paths. On blank objects (missing art) a missing child is made blank; elsewhere it is null.
		public Transform Find(string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/'))
			{
				Transform next = null;
				foreach (Transform c in t.mChildren)
					if (c.gameObject.name == part) { next = c; break; }
				if (next == null)
				{
					// Unity's Find never creates children; any missing part gives null there.
					if (!t.gameObject.mBlank) return null;
					GameObject go = new GameObject(part, t.gameObject.mLive);
					go.mBlank = true;
					go.mTransform.SetParent(t);
					next = go.mTransform;
				}
				t = next;
			}
			return t;
		}
	}
}
