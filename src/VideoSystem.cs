/*
 * Starts a scene by loading game data, building a camera object that is set moving toward a fixed
 * point, and then building a video object.
 */
using UnityEngine;

[AddComponentMenu("BaseScene/VideoSceneSys")]
public class VideoSystem : BaseSystem 
{
    public GameObject oVideo;
    public GameObject oCamera;

	// Use this for initialization
	void Start () 
    {
        GameData.InitGameData();    //初始化環境資料

        MonoBehaviour[] oMonoB = Build3(oCamera, "Camera", new string[]{ "BaseCamera","MoveScript"});
        // Index 1 is taken as the component made from the second name passed in, "MoveScript".
        MoveScript tMoveScript = oMonoB[1] as MoveScript;
        tMoveScript.dotime = 1f;
        tMoveScript.move = true;
        tMoveScript.endpos = new Vector3(479.1233f, 19.61488f, -387.3345f);

        Build3(oVideo, "MV", "Video");
        oMonoB = null;
	}
	
	// Update is called once per frame
	void Update () 
    {
	}

}
