/*
 * Scrolls a texture on one material of the renderer while running: Update calls Show each frame,
 * Show picks the shader texture property from mMode, and it sets that property's offset from
 * GetPictureVecotr. The Visible property starts or stops the scroll and moves the object between
 * mInVector and mOutVector. InitWay sets the offset back to zero.
 */
using UnityEngine;

public class OffsetPic : MonoBehaviour
{
    public int mRunIndex;

    public float mSpeed = 1.0f;

	public eMode mMode;
	public eDir mDir;

	public bool mIsRun;

	public Vector3 mInVector;
	public Vector3 mOutVector;

    private bool mVisible = false;

	public enum eDir:byte
    {
        Up,
	    Down,
	    Left,
	    Right,
	    LeftUp,
	    LeftDown,
	    RightUp,
	    RightDown
    }

    public enum eMode:byte
    {
        MainText,
	    MainText2,
	    NormalMap
    }

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		Show();
	}

    protected virtual void Show()
    {
        if (mIsRun == false)
        {
            return;
        }

        string TexturePath;

        switch (mMode)
        {
            case eMode.MainText:
                TexturePath = "_MainTex";
                break;
            case eMode.MainText2:
                TexturePath = "_MainTex2";
                break;
            case eMode.NormalMap:
                TexturePath = "_BumpMap";
                break;
            default:
                return;

        }
        // mRunIndex has to be a valid index into this renderer's materials.
        renderer.materials[mRunIndex].SetTextureOffset(TexturePath, GetPictureVecotr());


    } 
	
	private Vector2 GetPictureVecotr()
	{
        // The offset comes from total game time, not from a running sum. With mSpeed 0.5 at 4
        // seconds, Up gives (0, -2), and changing mSpeed makes the texture jump to a new position.
        float UVValue = Time.time * mSpeed;

        switch(mDir)
		{
			case eDir.Up:
                return new Vector2(0, -UVValue);
            case eDir.Down:
                return new Vector2(0, UVValue);
            case eDir.Left:
				return new Vector2(-UVValue,0);
			case eDir.Right:
				return new Vector2(UVValue,0);
			case eDir.LeftUp:
				return new Vector2(-UVValue,-UVValue);				
			case eDir.LeftDown:
				return new Vector2(-UVValue,UVValue);					
			case eDir.RightUp:
				return new Vector2(UVValue,-UVValue);						
			case eDir.RightDown:
				return new Vector2(UVValue,UVValue);			
			default:
				return new Vector2(0,0);
		}
	}

    public void InitWay()
    {
        string TexturePath;

		switch(mMode)
		{		
			case eMode.MainText:		
				TexturePath = "_MainTex";
				break;
			case eMode.MainText2:		
				TexturePath = "_MainTex2";
				break;
			case eMode.NormalMap:		
				TexturePath = "_BumpMap";
				break;
			default:
				return;

		}
        // The zero offset lasts only until Show runs again with mIsRun true, because Show works
        // the offset out from Time.time each frame.
        renderer.materials[mRunIndex].SetTextureOffset(TexturePath, new Vector2(0,0));
    }

	public bool Visible
	{
		get{return mVisible;}
		set
		{
			mVisible = value;
			// Running follows visibility, so hiding the object also freezes the scroll.
			mIsRun = value;
			if (value == true)
			{
				transform.position = mInVector;
			}
			else
			{
				transform.position = mOutVector;			
			}
		}
	}
}
