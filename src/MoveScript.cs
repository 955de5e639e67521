/*
 * Tweens the local position, local scale and material alpha toward target values over dotime
 * seconds, after a delay of delaytime. ActionStart works out the rate of change per second for
 * each value. After the delay, addAction either snaps the values to their targets or adds
 * per-frame actions that Update runs. Each action removes itself once it reaches its target, and
 * then swaps its end value with its start value, so the next ActionStart plays the tween in
 * reverse. A texture scroll runs separately whenever MaterilMove is set.
 */
using UnityEngine;

/// <summary>
/// 物件使用組件
/// </summary>
public class MoveScript : MonoBehaviour
{
	public bool	MoveAtStart;
	
	public delegate void endfun();
	public endfun fpendfun;

    public float delaytime;
	public float dotime;
    float startTime;
	
	private delegate void doAllaction();
    doAllaction fpAction;

    public bool MaterilMove;	//是不是要Moving
    public float MoveSpeed;


    public Vector3 endpos = new Vector3(0,0,0);
    public bool move;
	Vector3 startpos;
	bool derctionX = true;
	bool derctionY = true;
	bool derctionZ = true;
	Vector3 defPos;
	
	
	private delegate void doMove();
    doMove fpMove;
    
	public Vector3 endScale = new Vector3(0,0,0);
	public bool Scale;
	Vector3 StartScale;
	Vector3 defScale;
	bool SizeX;
	bool SizeY;
	bool SizeZ;
	
	private delegate void doScale();
	doScale fpScale;
	
	public bool fad;
	public float Alpha;
	bool visible = true;
	Color StartColor;
	Color defColor;
	Color endColor;

	// Use this for initialization
	void Start () 
    {
        // Without a renderer or material, fading and texture scrolling are turned off so later
        // material access is skipped.
        if(renderer==null){
            fad = false;
            MaterilMove = false;
        }
        else if(renderer.material==null){
            fad = false;
            MaterilMove = false;
        }
		
		if(MoveAtStart)
			ActionStart();
	}

    public void ActionStart()
    {
        // The start time includes the delay, so elapsed time counts from when the tween actually
        // begins.
        startTime = Time.time +delaytime;
		
		// move ---------------------------------
		if(move)
		{
			startpos = transform.localPosition;

			// This is the rate per second, e.g. x from 0 to 10 with dotime 2 gives 5 per second.
			defPos = new Vector3((endpos.x - startpos.x) / dotime,
										(endpos.y - startpos.y) / dotime,
										(endpos.z - startpos.z) / dotime);

			//決定方向
			if (defPos.x < 0) {
				derctionX = false;
			} else {
				derctionX = true;
			}
			if (defPos.y < 0) {
				derctionY = false;
			} else {
				derctionY = true;
			}
			if (defPos.z < 0) {
				derctionZ = false;
			} else {
				derctionZ = true;
			}
			// Only axes that change get a step method, so fpMove is null when nothing moves.
			if(defPos.x!=0)
				fpMove += moveX;         
			if(defPos.y!=0)
				fpMove += moveY;         
			if(defPos.z!=0)
				fpMove += moveZ;
			
		}
		// size  ---------------------------------
		if(Scale)
		{
			StartScale = transform.localScale;

			defScale = new Vector3((endScale.x-StartScale.x)/dotime,
									(endScale.y-StartScale.y)/dotime,
									(endScale.z-StartScale.z)/dotime);
									
			//決定方向
			if(defScale.x>0)
				SizeX = true;
			else
				SizeX = false;
			
			if(defScale.y>0)
				SizeY = true;
			else
				SizeY = false;
			
			if(defScale.z>0)
				SizeZ = true;
			else
				SizeZ = false;
			
			if(defScale.x!=0)
				fpScale += ScaleX;         
			if(defScale.y!=0)
				fpScale += ScaleY;         
			if(defScale.z!=0)
				fpScale += ScaleZ;
			
		}
		// fad   ---------------------------------
		if(fad)
		{
			StartColor = renderer.material.color;
			endColor = new Color(renderer.material.color.r,renderer.material.color.g,renderer.material.color.b,Alpha);
			// Only alpha changes. The rate is alpha units per second, e.g. alpha from 1 to 0 over
			// 0.5 s gives -2.
			defColor = new Color(0,0,0,(endColor.a-StartColor.a)/dotime);
			
			//決定方向
			if(defColor.a<0)
				visible = false;
			else
				visible = true;
		}

        // Waits for delaytime before addAction decides how to run the tween.
        Invoke("addAction",delaytime);
        
    }

    void addAction()
    {
        float fCurTime = Time.time;
		
		// With dotime 0 the rates are infinite or NaN. In that case, or once the time is already
		// up, the values are set straight to their end values.
		if(dotime==0 || dotime<=fCurTime-startTime){
						
			if(move)
				transform.localPosition = endpos;
			if(Scale)
				transform.localScale = endScale;
			if(fad){
				Color endc = new Color(StartColor.r,StartColor.g,StartColor.b,endColor.a);
                renderer.material.SetColor("_Color",endc);
			}
			
			return;
		}

        if(Scale)fpAction+=ScaleAction;
        if(move)fpAction+=moveAction;
        if(fad)fpAction+=fadAction;
    }
	
	// Update is called once per frame
	void Update () 
	{
        if(fpAction!=null)
            fpAction();

        if(MaterilMove){
            // Scrolls the main texture diagonally at MoveSpeed units per second, counted from the
            // absolute time.
            float _s = Time.time * MoveSpeed;
            renderer.material.SetTextureOffset ("_MainTex",new Vector2(_s, -_s));
        }
	}
	
	void ScaleAction()
	{	
		float	fCurTime 		= Time.time;
		
		// Keeps stepping until dotime passes or every axis has removed itself, then clamps to the
		// exact end value.
		if(dotime>=fCurTime-startTime && fpScale!=null)		// 如果放大沒做完
            fpScale();
		else{
			//最後確認縮放正確
			transform.localScale = endScale;
			// Swapping the end and start values makes the next ActionStart return to the original
			// scale.
			endScale = StartScale;
			fpAction -= ScaleAction;
			fpScale = null;
		}
	}
	
	void moveAction()
    {
        float fCurTime = Time.time;
		
		if(dotime>=fCurTime-startTime && fpMove!=null)		// 如果移動沒做完
			fpMove();
		else{
			//最後確認世界坐標正確
			transform.localPosition = endpos;
			// Swapping the end and start values makes the next ActionStart return to the original
			// position.
			endpos = startpos;
			fpAction -= moveAction;
			fpMove = null;
		}
    }
    
    void fadAction(){
	    Color c;
	    float	fCurTime 		= Time.time;
	    float	Timer 			= Time.deltaTime;
				
		// Ends on timeout or as soon as the alpha passes its target in the chosen direction, then
		// sets the exact end alpha.
		if(dotime<fCurTime-startTime || 
		  (visible && renderer.material.color.a>endColor.a) ||
		  (!visible && renderer.material.color.a<endColor.a)){
			
			renderer.material.SetColor("_Color",new Color(StartColor.r,StartColor.g,StartColor.b,endColor.a));
			endColor = StartColor;
			fpAction -= fadAction;
		}
		else{
			// Adds this frame's share of the alpha rate, e.g. -2 per second over 0.016 s lowers
			// alpha by 0.032.
			c = renderer.material.color += new Color(defColor.r,defColor.g,defColor.b,defColor.a*Timer);
			renderer.material.SetColor("_Color",c);
		}
	}
	
	void moveX(){
		float Timer = Time.deltaTime;
		transform.localPosition += new Vector3(defPos.x*Timer,0,0);
		// On overshoot, clamps this axis to its target and removes the step, while the other axes
		// keep moving.
		if((derctionX && transform.localPosition.x>endpos.x)||
		(!derctionX && transform.localPosition.x<endpos.x)){
        	transform.localPosition = new Vector3(endpos.x,transform.localPosition.y,transform.localPosition.z);
			fpMove-=moveX;
		}
	}
	
	void moveY(){
		float Timer = Time.deltaTime;
		transform.localPosition += new Vector3(0,defPos.y*Timer,0);
		if((derctionY && transform.localPosition.y>endpos.y)||
		(!derctionY && transform.localPosition.y<endpos.y)){
        	transform.localPosition = new Vector3(transform.localPosition.x,endpos.y,transform.localPosition.z);
			fpMove-=moveY;
		}
	}
	
	void moveZ(){
		float Timer = Time.deltaTime;
		transform.localPosition += new Vector3(0,0,defPos.z*Timer);
		if((derctionZ && transform.localPosition.z>endpos.z)||
		(!derctionZ && transform.localPosition.z<endpos.z)){
        	transform.localPosition = new Vector3(transform.localPosition.x,transform.localPosition.y,endpos.z);
			fpMove-=moveZ;

		}
	}
	
	/// <summary>
	/// Works like the move steps: it steps by rate times frame time, clamps on overshoot and
	/// removes itself.
	/// </summary>
	void ScaleX(){
		float Timer = Time.deltaTime;
		transform.localScale += new Vector3(defScale.x*Timer,0,0);
		if((SizeX && transform.localScale.x>endScale.x)||
		(!SizeX && transform.localScale.x<endScale.x)){
        	transform.localScale = new Vector3(endScale.x,transform.localScale.y,transform.localScale.z);
        	fpScale-=ScaleX;
		}
	}
	
	void ScaleY(){
		float Timer = Time.deltaTime;
		transform.localScale += new Vector3(0,defScale.y*Timer,0);
		if((SizeY && transform.localScale.y>endScale.y)||
		(!SizeY && transform.localScale.y<endScale.y)){
        	transform.localScale = new Vector3(transform.localScale.x,endScale.y,transform.localScale.z);
			fpScale-=ScaleY;
		}
	}
	
	void ScaleZ(){
		float Timer = Time.deltaTime;
		transform.localScale += new Vector3(0,0,defScale.z*Timer);
		if((SizeZ && transform.localScale.z>endScale.z)||
		(!SizeZ && transform.localScale.z<endScale.z)){
			transform.localScale = new Vector3(transform.localScale.x,transform.localScale.y,endScale.z);
			fpScale-=ScaleZ;
		}
	}
	
}
