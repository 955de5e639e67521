using UnityEngine;

public class TurnChangeBom : MonoBehaviour {
	
	ParticleEmitter[] mParticleAy;
	
	// Use this for initialization
	void Start () 
	{ }
	
	// Update is called once per frame
	void Update () 
	{ }

	/// <summary>
	/// Only emitters present under this object at Awake are cached.
	/// </summary>
	void Awake()
	{ mParticleAy = gameObject.GetComponentsInChildren<ParticleEmitter>(); }
	
	public void Emit()
	{
		for(int i=mParticleAy.Length, j=0; j<i; j++)
		{
			mParticleAy[j].Emit();
		}
	}
}
