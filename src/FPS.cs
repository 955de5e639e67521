using UnityEngine;

public class FPS : MonoBehaviour {
	// Use this for initialization
	void Start () {
		DontDestroyOnLoad( gameObject );
		
		mLastInterval = Time.realtimeSinceStartup;
		mFrames = 0;
	}
	
	// Update is called once per frame
	void Update () {
		
		++mFrames;
		var timeNow = Time.realtimeSinceStartup;//计时器
		if (timeNow > mLastInterval + mUpdateInterval)
		{
			mValue = (float)(mFrames/ (timeNow - mLastInterval));//实时计算帧率并赋值
			mFrames = 0; //表示一次新的刷新
			mLastInterval = timeNow;
		}
		
		if(mGUIText != null)//考虑美观 信息框
		{
			if( GSystemData.sDebugMode )
			{
				mGUIText.text = mValue.ToString();//帧率转换为string显示
			}
			else
			{
				mGUIText.text = string.Empty;
			}
		}
	}
	
	public GUIText mGUIText;
	public float mUpdateInterval = 0.1f;
	public float mValue;
	double mLastInterval;
	int mFrames;
}
