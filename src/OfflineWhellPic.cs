/*
 * Tracks which fruit kind sits in each slot of one wheel and keeps each slot's mesh matching that
 * kind. Start assigns kinds 1 to mMaxFruitNum in order, each with its mesh. Change swaps the
 * meshes and kinds of two slots together. FindFruitWay looks up the slot that holds a kind, and
 * ChangeColorPic reskins every slot from a mesh set indexed by kind minus one.
 */
using UnityEngine;

public class OfflineWhellPic : MonoBehaviour
{
	public OfflineSystem	mSystem;
	public int		mID;
	private byte[]			mFruitKindAy;
	public MeshFilter[] 	mMemMeshFilterAy;
	// ------------------------------
	// Use this for initialization
	void Start()
	{
		mFruitKindAy = new byte[CommonConst.mMaxFruitNum];
		mMemMeshFilterAy = new MeshFilter[CommonConst.mMaxFruitNum];
		for(int i = 0 ; i < CommonConst.mMaxFruitNum ; i++)
		{
			mFruitKindAy[i] = (byte)(i + 1);
			// Slot objects are named "SlotWheel", then mID, then the one-based slot; for example,
			// mID 2 and slot 0 give "SlotWheel21".
			string Name = "SlotWheel" + mID.ToString() + (i + 1).ToString();
			mMemMeshFilterAy[i] = GameObject.Find(Name).GetComponent<MeshFilter>();
			mMemMeshFilterAy[i].mesh = mSystem.mBox.MeshBox.mFruitAy[i];
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	//------------------------------
	public void Change(int Index1, int Index2)
	{
		Mesh Mesh1 = mMemMeshFilterAy[Index1].sharedMesh;
		mMemMeshFilterAy[Index1].mesh = mMemMeshFilterAy[Index2].sharedMesh;
		mMemMeshFilterAy[Index2].mesh = Mesh1;
		byte ChangeKind = mFruitKindAy[Index1];
		mFruitKindAy[Index1] = mFruitKindAy[Index2];
		mFruitKindAy[Index2] = ChangeKind;
	}
	//-------------------------------------
	public int FindFruitWay(int Kind)
	{
		for(int i = 0 ; i < CommonConst.mMaxFruitNum ; i++)
		{
			if(mFruitKindAy[i] == Kind)
			{
				return i;
			}
		}
		// This 0 is also returned when no slot holds Kind, which is the same result as a match in
		// slot 0.
		return 0;
	}
	//-------------------------------------
	public void ChangeColorPic(Mesh[] PicAy)
	{
		// Kind 1 uses PicAy[0], so PicAy needs at least as many meshes as the largest kind.
		for(int i = 0 ; i < CommonConst.mMaxFruitNum ; i++)
		{	mMemMeshFilterAy[i].mesh = PicAy[(int)(mFruitKindAy[i]) - 1];	}
	}
}
