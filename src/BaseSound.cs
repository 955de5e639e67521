using UnityEngine;

public class BaseSound : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	public void Play()
	{
		audio.Play();
	}
	
	public void Play(AudioClip Audio)
	{
		audio.clip = Audio;
		audio.Play();
	}
	
	public void Stop()
	{
		audio.Stop();	
	}
}
