using UnityEngine;

/// <summary>
/// 物件 旋轉
/// </summary>
public class TurnObject : MonoBehaviour 
{
	public enum eDir			: byte
	{
		LeftRight	= 0,		//水平旋轉
		UpDown		= 1,		//垂直旋轉
		Positive	= 2,		//順時針旋轉
	}
	
	public	bool	mIsTurn;			//是否進行旋轉中
	public	eDir	mDir;				//旋轉軸(水平,垂直,順時鐘)
	public	bool	mIsNegative;		//正/逆 旋轉
	public	float	mAddTimer;			//累積旋轉時間
	public	Vector3	mOldRotation;		//物件原始角度
	
	public	float	mTurnOneTimer	= 1.0f;	//旋轉單次時間
	
	// Use this for initialization
	void Start () 
	{
		mOldRotation	= transform.eulerAngles;
	}
	
	// Update is called once per frame
	void Update () 
	{
		Run();
	}
	
	protected virtual void Run()
	{
		if(mIsTurn==false)
			return ;
		
		if(mAddTimer>=mTurnOneTimer)
			mAddTimer		-= mTurnOneTimer;
		
		mAddTimer			+= Time.deltaTime;
			
		float	Angle		 = 360f * mAddTimer / mTurnOneTimer;
		Vector3	AngleChange	 = mOldRotation;
		
		switch(mDir){
		case eDir.UpDown:
			if(mIsNegative)
				AngleChange.x -= Angle;
			else
				AngleChange.x += Angle;
			break;
		case eDir.LeftRight:
			if(mIsNegative)
				AngleChange.y -= Angle;
			else
				AngleChange.y += Angle;
			break;
		case eDir.Positive:
			if(mIsNegative)
				AngleChange.z -= Angle;
			else
				AngleChange.z += Angle;
			break;
		default:
			return;
		}
		
		transform.eulerAngles = AngleChange;
	}
}
