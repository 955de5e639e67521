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
}
