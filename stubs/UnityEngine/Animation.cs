// Stand-in for Unity's engine API: Animation and AnimationState. They hold which animation plays and its speed;
// nothing moves.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class TrackedReference
	{
	}

	public class AnimationState : TrackedReference
	{
		internal string mName;

		public float speed { get; set; } = 1;
	}

	public class Animation : Behaviour, IEnumerable
	{
		internal List<AnimationState> mStates = new List<AnimationState>();
		internal string mPlaying;

		// The clip Play() plays: the first one named, "Default" before any.
		public bool Play() { return Play(mStates.Count > 0 ? mStates[0].mName : "Default"); }

		public bool Play(string animation)
		{
			State(animation);
			mPlaying = animation;
			return true;
		}

		public void Stop() { mPlaying = null; }

		public bool isPlaying { get { return mPlaying != null; } }

		/// <summary>
		/// An unknown name creates a new state here, where Unity gives null; Play likewise always
		/// returns true, where Unity returns false when there is no clip.
		/// </summary>
		public AnimationState this[string name] { get { return State(name); } }

		AnimationState State(string name)
		{
			foreach (AnimationState s in mStates)
				if (s.mName == name) return s;
			AnimationState n = new AnimationState();
			n.mName = name;
			mStates.Add(n);
			return n;
		}

		public IEnumerator GetEnumerator() { return mStates.ToArray().GetEnumerator(); }

		internal override Component CloneFor(GameObject go)
		{
			Animation a = (Animation)base.CloneFor(go);
			a.mStates = new List<AnimationState>();
			foreach (AnimationState s in mStates)
			{
				AnimationState n = new AnimationState();
				n.mName = s.mName;
				n.speed = s.speed;
				a.mStates.Add(n);
			}
			return a;
		}
	}
}
