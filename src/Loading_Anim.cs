using UnityEngine;

/// <summary>
/// 讀取中的動畫: 換場景時顯示 (每個場景一個)
/// </summary>
public class Loading_Anim : MonoBehaviour
{
	private bool mVisible = false;

	public bool Visible
	{
		get { return mVisible; }
		set
		{
			mVisible = value;
			//開關底下的動畫, 自己留著讓別人找得到
			foreach (Transform Child in transform)
			{
				GameObjectActive.SetActive(Child.gameObject, value);
			}
		}
	}
}
