using UnityEngine;

/// <summary>
/// 主攝影機: 換場景時留著 (Video 建立, 選單和遊戲都用同一台)
/// </summary>
public class BaseCamera : MonoBehaviour
{
	void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}

	//Video 建立時設好的移動 (MoveScript) 開始
	void Start()
	{
		GetComponent<MoveScript>().ActionStart();
	}
}
