/*
 * Shared enums and plain structs: mission difficulty, message kinds, money and score records,
 * sub-mission progress, achievement and ranking identifiers, and a start-to-end animation
 * description. None has methods; MsgStruct carries an eMsgStructKind tag beside five generic int
 * fields.
 */
using System;
using UnityEngine;

internal class EmptyClass
{
}

/// <summary>
/// Byte-backed, with values 0 to 2.
/// </summary>
public enum eMisCheckKind : byte
{
	Eazy = 0,
	Normal = 1,
	Hard = 2
}

public struct ManDataType
{
	public int mGmoney;
	public int[] mAddMoneyLastTtimeAy;
	public long mAddMoneyLastTtime;
	public int[] mTotalScoreAy;
	public long mTotalScore;
}

public enum eMsgStructKind : byte
{
	Other = 0,
	Mis = 1,
	Ach = 2
}

public struct SubMisStatusStruct
{
	public int Var_ID;
	public int ValueOnRefresh;
	public int Need;
	public int Now;
}

public struct MsgStruct
{
	public eMsgStructKind kind;
	public int Var_1;
	public int Var_2;
	public int Var_3;
	public int Var_4;
	public int Var_5;
}

public struct AchData
{
	public ushort Index;
	public ushort AchId;
	public string SocialAchId;
}

public struct RankData
{
	public ushort Index;
	public ushort RankId;
	public string SocialRankId;
}

public struct AnimationOb
{
	public Vector3 StartV;

	public Vector3 EndV;

	public int ShowNumber;

	public float AnimationDotime;
}
