/*
 * Holds fixed scene positions, a camera pose and tuning constants as static members, plus a lookup
 * that turns a coin kind index into its currency value, falling back to 1000 for any index outside
 * the table.
 */
using UnityEngine;

public static class OfflineBarSet
{
    /// <summary>
    /// InPoint and OutPoint share x and y and differ only in z.
    /// </summary>
    public static Vector3 InPoint = new Vector3(0.5767393f, 2.129738f, 22.65264f);
    public static Vector3 OutPoint = new Vector3(0.5767393f, 2.129738f, -1.863863f);
}

public static class OfflineCameraSet
{
    public static Vector3 MachinePoint = new Vector3(17.20443f, 4.331646f, 17.30956f);
    public static Vector3 MachineRotat = new Vector3(0.0f, 180.0f, 0.0f);
}

public static class GOfflineConst
{
    public const int mAllPrizeRate = 8;
    public const float mNeedPower = 300.0f;
    public const float mWhellFrameSpeed = 20;
    public const float mWhellFixWay = -130;
    public const float mMaxAddPower = 100;
    public const byte mMaxLightningCount = 2;
    public const byte mMaxLineCount = 8;
    public const byte mMaxSingleFireCount = 2;
    public const byte mBarModeChangeMin = 6;
    public const byte mBarModeChangeMax = 10;
    public const byte m7ModeChangeMin = 38;
    public const byte m7ModeChangeMax = 42;
    public const byte mMaxBonusNumberCount = 7;
    public const byte mMaxScoreNumberCount = 16;
    public const byte mMaxRedLightCount = 2;
    public const byte mMaxEyeCount = 4;
    public const byte mMaxEyeBlutLightCount = 2;
    public const byte mMaxCoinShowKind = 3;
    public const float cShrarkNeedPower = 6.0f;
    public const byte mSharkSoundValue = 10;

    public const byte cBastTwinFireValue = 10;
    public const byte cBastBodyFireValue = 8;
    public const byte cLowTwinFireValue = 10;
    public const byte cLowBodyFireValue = 8;
    public const byte cHighTwinFireValue = 20;
    public const byte cHightBodyFireValue = 20;

    /// <summary>
    /// Indexed by coin kind: kind 0 gives 1000 and each following kind is 100 lower, down to 500 at
    /// kind 5.
    /// </summary>
    public static int[] cCoinCurrencyAy =
    {
        1000,900,800,700,600,500
    };
    /// <summary>
    /// Both bounds are checked, so GetCoinCurrency(-1) and GetCoinCurrency(6) each return 1000,
    /// while GetCoinCurrency(2) returns 800.
    /// </summary>
    public static int GetCoinCurrency(int iKind)
    { 
        if (iKind<0) return 1000;
        if (iKind>= cCoinCurrencyAy.Length) return 1000;

        return cCoinCurrencyAy[iKind];
    }
}
