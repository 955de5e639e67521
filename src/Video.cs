using UnityEngine;
using System.Collections;

public class Video : MonoBehaviour 
{
	// Use this for initialization
	IEnumerator Start () 
    {
        if (GSystemData.sOpenVideo)
        {
            iPhoneUtils.PlayMovie("logo0801.mp4", Color.black, iPhoneMovieControlMode.CancelOnTouch);
        }

        // Loading_Anim is found by name and shown before the menu scene loads asynchronously.
        GameObject.Find("Loading_Anim").GetComponent<Loading_Anim>().Visible = true;

        yield return Application.LoadLevelAsync(SceneConst.Menu);
	}
	
	// Update is called once per frame
	void Update () 
    {
	}
}
