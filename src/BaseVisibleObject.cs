/*
 * Hides or shows an object by taking the mesh off its MeshFilter and putting back the mesh saved
 * in Start.
 */
using UnityEngine;

public class BaseVisibleObject : MonoBehaviour
{	
    bool mVisible = true;
    private MeshFilter mBaseMeshFilter;
    Mesh mSaveMesh;

	// Use this for initialization
	void Start ()
	{
	    mBaseMeshFilter = GetComponent<MeshFilter>();
        mSaveMesh = mBaseMeshFilter.mesh;
        if (mVisible == false)
        {
            mBaseMeshFilter.mesh = null;
        }
	}
	
	// Update is called once per frame
	void Update ()
	{
	    
	}

    public bool Visible
	{
		get{return mVisible;}
		set
        {
            mVisible = value;
            // Before Start runs there is no filter yet, so only the flag is stored, and Start
            // applies it.
            if (mBaseMeshFilter == null)
            {
                return;            
            }
            if (value == true)
		    {
                mBaseMeshFilter.mesh = mSaveMesh;
            }
            else
            {
                mBaseMeshFilter.mesh = null;
            }
		}
	}
}
