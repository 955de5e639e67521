/*
 * Compile-time string constants naming a camera object, a video object and several script
 * components.
 */
using UnityEngine;

public static class VideoNameConst
{
	public const string mCamera = "Camera";

	public const string mCameraScript = "BaseCamera";

	public const string mFPSScript = "FPS";

	public const string mMoveScript = "MoveScript";

	public const string mVideo = "MV";

	public const string mVideoScript = "Video";
}
