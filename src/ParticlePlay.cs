/*
 * Controls the legacy particle emitter: Emit sends one burst, while Visible switches continuous
 * emission on or off.
 */
using UnityEngine;

/// <summary>
/// 播放/控制 特效用組件
/// </summary>
public class ParticlePlay : MonoBehaviour 
{
	
	void Start() 
	{
	
	}

	void Update() 
	{
	
	}
	
	public void Emit()
	{
		gameObject.particleEmitter.Emit();
	}
	
	public bool Visible
	{
		get{ return gameObject.particleEmitter.emit; }
		set{ gameObject.particleEmitter.emit = value; }
	}
}
