using UnityEngine;

/// <summary>
/// 水果嘉年華系列 按鈕基底
/// </summary>
public class BaseFruitButton : MonoBehaviour 
{
	void Start () 
	{
	
	}

	void Update () 
	{
	
	}
	
	/// <summary>
	/// 按下時啟動動畫
	/// </summary>
	public void PlayClick()
	{
		animation[AnimaNameConst.mBtnClick].speed	= 0.8f;
		animation.Play(AnimaNameConst.mBtnClick);
	}
}
