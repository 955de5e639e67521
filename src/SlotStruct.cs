/*
 * Plain data structs with no logic: rate-tagged byte arrays, five-byte and three-byte packs, and
 * FruitRandDataPack, which bundles an array of rate/value packs with an array of rate/start/end
 * index packs.
 */
using UnityEngine;

public struct FruitRandomDataPack
{
	public ushort Rate;

	public byte[] ValueAy;
}

public struct GiBauContinueDataPack
{
	public byte Bar1;

	public byte Bar2;

	public byte Bar3;

	public byte Red7;

	public byte Blue7;
}

public struct TurnInRandDataPack
{
	public byte OKRange;

	public byte OKSeat;

	public byte Speed;
}

public struct FruitRandomDataIndexPack
{
	public ushort Rate;

	public ushort StartIndex;

	public ushort EndIndex;
}

public struct FruitRandDataPack
{
	public FruitRandomDataPack[] DataAy;

	public FruitRandomDataIndexPack[] IndexAy;
}
