// Stand-in for Unity's engine API: Component, Behaviour and MonoBehaviour (Invoke / CancelInvoke on game time).

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject mGameObject;
		internal bool mStarted;

		public GameObject gameObject { get { return mGameObject; } }

		public Transform transform { get { return mGameObject.mTransform; } }

		public override string name
		{
			get { return mGameObject.name; }
			set { mGameObject.name = value; }
		}

		public T GetComponent<T>() where T : Component { return mGameObject.GetComponent<T>(); }

		public Component GetComponent(string type) { return mGameObject.GetComponent(type); }

		public T GetComponentInChildren<T>() where T : Component { return mGameObject.GetComponentInChildren<T>(); }

		public T[] GetComponentsInChildren<T>() where T : Component { return mGameObject.GetComponentsInChildren<T>(); }

		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public Animation animation { get { return GetComponent<Animation>(); } }

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

		public Camera camera { get { return GetComponent<Camera>(); } }

		// A copy of this component for the clone of its object (Object.Instantiate).
		internal virtual Component CloneFor(GameObject go)
		{
			Component c = (Component)MemberwiseClone();
			c.mGameObject = go;
			c.mDestroyed = false;
			c.mStarted = false;
			return c;
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string methodName, float time) { PlayerLoop.AddInvoke(this, methodName, time); }

		public void CancelInvoke(string methodName) { PlayerLoop.CancelInvoke(this, methodName); }
	}
}
