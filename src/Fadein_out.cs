/*
 * Animates the alpha of a PackedSprite on this object, once per frame, and calls a callback when
 * it finishes. fadein starts opaque and lowers the alpha, fadeout starts transparent and raises
 * it, and each sets the delegate that Update runs.
 */
using UnityEngine;

public class Fadein_out : MonoBehaviour {
	
	PackedSprite mloadingSprite;
	/// <summary>
	/// Current alpha, between 0 and 1 while a fade runs.
	/// </summary>
	protected float stepper=0.0f;
	/// <summary>
	/// Alpha change per frame, so a full fade takes about 100 frames.
	/// </summary>
	private float speed = 0.01f;
	public delegate void display_fad();
	public delegate void display_method();
	private display_fad mdisplay_fad;
	private display_method mOnFinish;
	// Use this for initialization
	void Start () {
	
	}
	public void setPosition(Vector3 position){
		
		GetComponent<Transform>().localPosition=position;
		
	}
	public void fadein(display_method OnFinish){
			
		mloadingSprite = GetComponent<PackedSprite>();
		mloadingSprite.SetColor(new Color(255,255,255,1));
		mOnFinish=OnFinish;
		mdisplay_fad = inaction;
		
		stepper = 1;
		
	}
	public void fadeout(display_method OnFinish){
			
		mloadingSprite = GetComponent<PackedSprite>();
		mloadingSprite.SetColor(new Color(255,255,255,0));
		mOnFinish=OnFinish;
		mdisplay_fad = outaction;
		
		stepper = 0;
		
	}
	void inaction(){
		stepper-=speed;
		if(stepper>0)
			mloadingSprite.SetColor(new Color(255,255,255,stepper));
		else {
			// Clearing the delegate before the callback stops Update from stepping again, and lets
			// the callback start a new fade.
			mdisplay_fad=null;
			mOnFinish();
			
		}
	}
	void outaction(){
		stepper+=speed;
		if(stepper<1)
			mloadingSprite.SetColor(new Color(255,255,255,stepper));
		else{
			mdisplay_fad=null;
			mOnFinish();
		}
	}
	// Update is called once per frame
	void Update () {
		// Does nothing while no fade is active.
		if(mdisplay_fad!=null)
			mdisplay_fad();
	}
}
