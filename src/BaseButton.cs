/*
 * Turns mouse or touch presses into button behaviour on a parent object's animation. A press plays
 * the down animation and fires the down callbacks. A release that follows a press fires the click
 * and up callbacks. Sliding off with OnTouchOver fires only the up callback, with no click. A lock
 * button switches between its down and up animations on each release.
 */
using UnityEngine;


/// <summary>
/// 基礎按鈕 附加功能
/// </summary>
public class BaseButton	: MonoBehaviour 
{
	public	string				mDownAnimaName;			//按下時的動畫
	public	string				mUpAnimaName;			//釋放時的動畫
	public	string				mClickAnimaName;		//過場動畫
	public	bool				mIsLockBtn;				//啟動開關型態按鈕
	
	public	delegate void		fNoValue				();
	public	fNoValue			mOnClick;				//功能驅動
	public	fNoValue			mClickSound;			//click時音效
	public	fNoValue			mOnMouseDown;			//mouse down 驅動
	public	fNoValue			mOnMouseUp;				//mouse up 驅動
	public	fNoValue			mMouseDownSound;			//mouse downSound up 驅動
	private	bool				mIsMouseDown;				
	private	bool				mIsDown;
	public	bool				mEnabled = true;		//啟動暫停此按鈕 
	
	void Start () 
	{
	
	}

	void Update () 
	{
	
	}
	
	public void OnMouseDown(){
		// The mouse handlers pass a zero position, which the touch handlers ignore.
		OnTouchDown(new Vector2(0,0));
	}
	
	public void OnMouseUp(){
		OnTouchUp(new Vector2(0,0));
	}
	
	public void OnTouchDown(Vector2 Position)
	{
		if(mEnabled==false)
			return ;
		
		mIsMouseDown				= true;
		
		if(mIsLockBtn==false)
			transform.parent.animation.Play(mDownAnimaName);
		
		if(mOnMouseDown!=null)
			mOnMouseDown();
		
		if(mMouseDownSound!=null)
			mMouseDownSound();
	}
	
	public void OnTouchUp(Vector2 Position)
	{
		// Only a recorded press counts, so releases after a disabled press or after OnTouchOver
		// give no click.
		if(mIsMouseDown==false)
			return ;
		
		if(mIsMouseDown){
			
			if(mOnClick!=null)
				mOnClick();
			
			if(mClickSound!=null)
				mClickSound();
		}
		
		if(mOnMouseUp!=null)
			mOnMouseUp();

		mIsMouseDown	= false;

		if(mIsLockBtn){
			if(mIsDown)
				transform.parent.animation.Play(mUpAnimaName);
			else
				transform.parent.animation.Play(mDownAnimaName);
			
			// The first release plays the down animation and holds it, and the next release plays
			// the up animation.
			mIsDown		= !mIsDown;
		}
		else
			transform.parent.animation.Play(mUpAnimaName);
	}
	
	public void OnTouchOver(Vector2 Position){
		
		if(mEnabled==false)
			return ;
		
		if(mIsMouseDown==false)
			return ;

		// Clearing the flag here stops a later OnTouchUp from firing a click.
		mIsMouseDown	= false;
		
		if(mOnMouseUp!=null)
			mOnMouseUp();
		
		if(mIsLockBtn==false)
			transform.parent.animation.Play(mUpAnimaName);
	}
}
