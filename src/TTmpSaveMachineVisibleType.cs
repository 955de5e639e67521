/*
 * Holds boolean visibility flags plus one flag per link line; the constructor starts every flag
 * false.
 */
using UnityEngine;

/// <summary>
/// 777暫時和正式存檔
/// </summary>
public struct TTmpSaveMachineVisibleType {
	public bool mTurnInCover;
	public bool mFlashLight;
	public bool mFlashLight2;
	public bool[] mLineAy;
	
	public TTmpSaveMachineVisibleType(bool iBool){
		mTurnInCover = false;
		mFlashLight = false;
		mFlashLight2 = false;
		// A default-constructed struct leaves this array null, so use this constructor before
		// indexing it.
		mLineAy = new bool[CommonConst.mMaxLinkLineNum];
	}
}
