/*
 * Wraps the object's legacy Animation component to play, stop and query it; setting IsPlay to true
 * calls the default Play(), false calls Stop().
 */
using UnityEngine;

/// <summary>
/// 播放動畫組件
/// </summary>
public class AnimaPlay : MonoBehaviour 
{
	void Start () 
	{
	
	}

	void Update () 
	{
	
	}

	public virtual bool Play()
	{
		return animation.Play();	
	}
	
	public virtual void Stop()
	{
		animation.Stop();
	}

	public virtual bool Play(string AnimaName)
	{
		return animation.Play(AnimaName);	
	}
	
	public bool IsPlay
	{
		get{ return animation.isPlaying; }
		set
		{
			if(value)
				Play();
			else
				Stop();
		}
	}
}
