/*
 * Shows an exchange-coin panel by restoring its saved local position, and hides it by setting that
 * position to zero. Showing picks sprite 0's animation from the coin kind, plays sprite 1 and
 * binds the child button to CloseExChangePic, which reverses each step.
 */
using UnityEngine;

/// <summary>
/// 水果嘉年華 兌換金幣表演
/// </summary>
public class BackCoin : MonoBehaviour 
{
	private PackedSprite[]	mExchangePic;
	private UIButton		mExchangeBtn;
	private Vector3			mBackCoinV;
	private bool			mIsVisible;
	
	void Start() 
	{
		// This relies on child order: index 0 shows the coin kind and index 1 is paused while
		// hidden and played while shown, so at least two PackedSprites are needed.
		mExchangePic						= transform.GetComponentsInChildren<PackedSprite>();
		mExchangeBtn						= transform.GetComponentInChildren<UIButton>();
		
		mExchangePic[1].PauseAnim();
		
		mBackCoinV							= transform.localPosition;
		transform.localPosition				= new Vector3(0,0,0);
		mIsVisible							= false;
	}
	
	void Update()
	{
		
	}
	
	/// <summary>
	/// 呼叫 兌換金幣
	/// </summary>
	public void ShowExChangePic(byte iCoinKind)
	{
		// Kinds 5 down to 0 map to animations 0 up to 5; for example, kind 2 plays 3. Any other
		// value uses 5, as kind 0 does.
		switch(iCoinKind){
		case 5:
			mExchangePic[0].PlayAnim(0);
			break;
		case 4:
			mExchangePic[0].PlayAnim(1);
			break;
		case 3:
			mExchangePic[0].PlayAnim(2);
			break;
		case 2:
			mExchangePic[0].PlayAnim(3);
			break;
		case 1:
			mExchangePic[0].PlayAnim(4);
			break;
		case 0:
			mExchangePic[0].PlayAnim(5);
			break;
		default:
			mExchangePic[0].PlayAnim(5);
			break;
		}
		
		mIsVisible							= true;
		transform.localPosition				= mBackCoinV;
		mExchangeBtn.scriptWithMethodToInvoke	= this;
		mExchangeBtn.methodToInvoke			= "CloseExChangePic";
		mExchangePic[1].PlayAnim(0);
	}
	
	/// <summary>
	/// 關閉 兌換金幣
	/// </summary>
	public void CloseExChangePic()
	{
		transform.localPosition				= new Vector3(0,0,0);
		mExchangeBtn.scriptWithMethodToInvoke	= null;
		mExchangeBtn.methodToInvoke			= string.Empty;
		mIsVisible							= false;
		mExchangePic[1].PauseAnim();
	}
	
	public bool Visible
	{
		get{ return mIsVisible; }
	}
}
