using UnityEngine;

public class RunPicButton : MonoBehaviour {

	public BaseButton mButton;
	public RunPic mRunPic;

	// Use this for initialization
	void Start ()
	{
		
	}
	// Update is called once per frame
	void Update ()
	{
	
	}
	
}
