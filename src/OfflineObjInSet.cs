/*
 * Holds the fixed scene placements of the offline machine: camera and machine poses, entry and
 * exit points for reels and texts, scales and point tables. These are public static fields, not
 * constants, so any assignment changes the value for every reader. Both the 777 reel and the bar
 * reels use Turn777Out as their parking position.
 */
using UnityEngine;

/// <summary>
/// 777所有物件出現位置
/// </summary>
public static class OfflineObjInSet {
	public static Vector3 CameraPoint = new Vector3(17.18788f, 3.002672f, 17.24976f);
	public static Vector3 CameraRotat = new Vector3(0.0f, 180.0f, 0.0f);
	
	public static Vector3 LoadPoint = new Vector3(0.00001302376f, 1.0f, -20.0f);
	public static Vector3 MachinePoint = new Vector3(17.11354f, 9.571637f, 3.79113f);
	public static Vector3 MachineRotat = new Vector3(0.0f, 0.0f, 0.0f);

	public static Vector3 CoinPoint = new Vector3(17.56157f, -0.5246143f, 7.96178f);
	public static Vector3 TextGetScore = new Vector3(17.71530f, 2.71507f, 4.072017f);
	public static Vector3 TextAddGetScore = new Vector3(17.72356f, 3.744206f, 5.594977f);
	public static Vector3 TextBonus = new Vector3(18.04951f, 3.502932f, 10.46312f);
	/// <summary>
	/// TextBonus and TextBonus2In are the start and end of the bonus text move, and
	/// TextBonusZoomScale is the scale given to its zoom.
	/// </summary>
	public static Vector3 TextBonus2In = new Vector3(17.53647f, 7.396694f, 6.757720f);
    public static Vector3 TextBonusZoomScale = new Vector3(0.4065192f, 0.4065192f, 0.4065192f);
	
	public static Vector3 DiamondPotion = new Vector3(17.13581f, 2.698615f, 5.986422f);
	public static Vector3 BinGoDiamondPotion = new Vector3(17.37333f, -1.18968f, 8.123917f);
	
	public static Vector3 BodyFireIn = new Vector3(17.67372f, -3.46387f, 4.931158f);
	public static Vector3 SingleFirePoint = new Vector3(16.95642f, -1.388819f, -0.2539887f);
	public static Vector3 BomIn = new Vector3(20.09608f, 7.271142f, 9.670681f);

	public static Vector3 CoinRainPoint = new Vector3(16.67354f, 11.83624f, 8.757389f);
	
	//777轉輪入口
	public static Vector3 Turn777In = new Vector3(17.1966f, 3.48386f, 6.310552f);
	//777轉輪退場位置
	public static Vector3 Turn777Out = new Vector3(-2.316786f, -1.702574E-08f, 3.410969E-08f);
	
	//TurnBar轉輪入口
	public static Vector3 TurnBarIn = new Vector3(17.15151f, 3.811042f, 6.556541f);
    public static Vector3 TurnChangeBomIn = new Vector3(17.1848f, 3.275655f, 10.65837f);
	
	public static Vector3 TextGiBauIn = new Vector3(16.41959f, 3.19521f, 6.252779f);
	public static Vector3 TextGiBauOut = new Vector3(-1.085985f, 3.183849f, 6.252779f);
	public static Vector3 TextGiBauMove = new Vector3(16.8702f, 8.496445f, 6.252779f);
    public static Vector3 TextGiBauInitScale = new Vector3(2.054575f, 2.054575f, 2.054575f);
    public static Vector3 TextGiBauZoomScale = new Vector3(0.6424265f, 0.6424265f, 0.6424265f);
	
	/// <summary>
	/// These two points have coordinates in the thousands, far from the other points near x 17.
	/// </summary>
	public static Vector3 AddPowerBarPotion = new Vector3(2964.527f, 400.8433f, 212.5146f);
	public static Vector3 StopTargetBarPotion = new Vector3(3004.849f, 938.6692f, 154.4456f);
	
	/// <summary>
	/// Entries 1 and 2 are the same point.
	/// </summary>
	public static Vector3[] CoinShowPointAy = new Vector3[]{
		new Vector3(17.08678f, 3.608262f, 7.098792f),
		new Vector3(17.16610f, 3.063372f, 11.23485f),
		new Vector3(17.16610f, 3.063372f, 11.23485f)
	};
	
	/// <summary>
	/// Nine points form a 3 by 3 grid: within each row x cycles through 2.43, 0.04 and -2.33, and y
	/// steps down row by row, so index = row * 3 + column.
	/// </summary>
	public static Vector3[] TurnInCoverPotionAy = new Vector3[]{
		new Vector3(2.430882f, -3.879989f, -0.4322972f),
		new Vector3(0.03631973f, -3.879989f, -0.4322972f),
		new Vector3(-2.326292f, -3.879989f, -0.4322972f),
		new Vector3(2.430882f, -6.331299f, -0.4322972f),
		new Vector3(0.03631973f, -6.331299f, -0.4322972f),
		new Vector3(-2.326292f, -6.331299f, -0.4322972f),
		new Vector3(2.430882f, -8.754521f, -0.4322972f),
		new Vector3(0.03631973f, -8.754521f, -0.4322972f),
		new Vector3(-2.326292f, -8.754521f, -0.4322972f)
	};
}
