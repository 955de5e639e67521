/*
 * Swaps the main texture on one material of the renderer, either from the textures listed in
 * mPicAy or from a texture passed in, and can also set it to none.
 */
using UnityEngine;

public class ChangePic : MonoBehaviour
{
    public Texture[] mPicAy;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

    public void Change(int ChangeIndex, int PicIndex)
    {
        int MeshCount = renderer.materials.Length;
        // A material index at or past the material count is ignored without any change, and the
        // picture index below gets the same check.
        if (ChangeIndex >= MeshCount)
        {
            return;
        }

        MeshCount = mPicAy.Length;
        if (PicIndex >= MeshCount)
        {
            return;
        }

        renderer.materials[ChangeIndex].mainTexture = mPicAy[PicIndex];
    }

    public void Change(int ChangeIndex, Texture Pic)
    {
        if (ChangeIndex >= renderer.materials.Length)
        {
            return;
        }

        renderer.materials[ChangeIndex].mainTexture = Pic;        
    }

    public void Clear(int ClearIndex)
    {
        int MeshCount = renderer.materials.Length;
        if (ClearIndex >= MeshCount)
        {
            return;
        }
        renderer.materials[ClearIndex].mainTexture = null;
    }
}
