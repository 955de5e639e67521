/*
 * Plain value structs for table rows: mission settings, weighted picks by array index, begin/end
 * ranges and rate/probability pairs. They hold no logic, and a default instance has every field at
 * zero.
 */
using UnityEngine;

public struct MissionExcelStruct
{
	public int CollectMaxPage;

	public int LuckObjID_RandomBegin;

	public int LuckObjID_RandomEnd;

	public int FixedEveryLuckObjAwardNumber;

	public int EazyMisNumber;

	public int NormalMisNumber;

	public int HardMisNumber;

	public int RefreshNeedGold;
}

public struct MisRandomUseStruct
{
	public int AyIndex;

	public float RandomWeight;
}

public struct SubMissionStruct
{
	public int QualityID;

	public float RandomWeight;

	public int MisTimes_RandomBegin;

	public int MisTimes_RandomEnd;
}

public struct RandomMissionStruct
{
	public int Level;

	public int EzRandomWeight;

	public int NormalRandomWeight;

	public int HardRandomWeight;
}

public struct RateDataPack
{
	public ushort Rate;
	public int Probability;
}

public struct ExcelRandomUseStruct
{
	public int AyIndex;
	/// <summary>
	/// The weight is an int here, while MisRandomUseStruct and SubMissionStruct use float weights.
	/// </summary>
	public int RandomWeight;
}
