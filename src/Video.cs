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

        Loading_Anim aLoad = GameObject.Find("Loading_Anim").GetComponent<Loading_Anim>();

        aLoad.Visible = true;

        AsyncOperation async = Application.LoadLevelAsync(SceneConst.Menu);

        yield return async;
	}
	
	// Update is called once per frame
	void Update () 
    {
	}
}
