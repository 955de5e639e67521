/*
 * Coin particle effect with an upward texture scroll; Visible switches the particles and the
 * scroll together, and Start leaves both off.
 */
using UnityEngine;

/// <summary>
/// Bingo獲得共創光效的金幣粒子
/// </summary>
public class OfflineBinGoCoin : MonoBehaviour {
	private ParticlePlay mParticle;
	private OffsetPic mOffset;
	
	void Start(){
		mParticle = gameObject.AddComponent<ParticlePlay>();
		mOffset = gameObject.AddComponent<OffsetPic>();
		mOffset.mDir = OffsetPic.eDir.Up;
		mOffset.mMode = OffsetPic.eMode.MainText2;
		mOffset.mSpeed = 3.0f;
		
		Visible = false;
	}
	
	void Update(){
	}
	
	public bool Visible{
		get{ return mParticle.Visible;}
		set{
			mParticle.Visible = value;
			mOffset.mIsRun = value;
		}
	}
}
