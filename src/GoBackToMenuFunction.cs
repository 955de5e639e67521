/*
 * Returns to the menu scene. It removes the UImanager object, puts the camera back in its menu
 * pose from SlotConst, then starts loading the Menu scene asynchronously.
 */
using UnityEngine;

public class GoBackToMenuFunction : MonoBehaviour {

	private MenuSystem mMenuSystem;
	public BaseCamera mCamera;

	void Start ()
	{ }

	void Update ()
	{ }

	void GoBackToMenuScence()
	{
		Destroy(GameObject.Find("UImanager"));

		// Finds the object named Camera and takes the BaseCamera under it, replacing whatever was
		// assigned to mCamera in the inspector.
		mCamera = GameObject.Find("Camera").GetComponentInChildren<BaseCamera>();
		mCamera.transform.position = SlotConst.mMenuPoint;
		mCamera.transform.eulerAngles = SlotConst.mMenuRotation;
		mCamera.camera.fieldOfView = 40.54165f;
		
		Application.LoadLevelAsync(SceneConst.Menu);
	}
}
