/*
 * Runs a timing bar whose UISlider value moves between 0 and 1 each frame, and reports whether the
 * player stopped it inside a target band. Start caches the background, band and slider widgets,
 * calls SetValue to lay out the band and pick the start end, then deactivates the object.
 * PressStart either calls the start callback or starts movement at once, and DoStart also starts
 * it. Update moves the value while running, either bouncing (AutoSlid) or one way (OneWay). ToStop
 * freezes it and passes the band result to the stop callback, and Reset returns to the starting
 * value.
 */
using UnityEngine;


public class Fruit_SliderController : MonoBehaviour
{
    public enum Mode : byte
    {
        AutoSlid = 0,       //給free 拉出去的滑動條用 會自己橫向滾動
        OneWay,             //只會往一個方向滾 滾到底就停了

    }

    private const string StartBtnName = "StartBtn";
    private const string StopBtnName = "StopBtn";
    private const string BGName = "SliderAbout/FurtSliderBG";
    private const string RangeName = "SliderAbout/FurtSliderRange";
    private const string SliderName = "SliderAbout/FurtSliderMainSlider";
    public Mode mMode;
    public float finishtime;
    /// <summary>
    /// Read only by SetValue. 0 and 1 start at the low end, 2 and 3 start at the high end and move
    /// backwards, 1 and 3 also rotate the object 90 degrees, and any other value behaves like 0.
    /// </summary>
    public int Direction;
    /// <summary>
    /// Both values are percentages of the bar: SetRangeStar is the band's centre and SetRangeSize
    /// is its full width.
    /// </summary>
    public float SetRangeStar;
    public float SetRangeSize;

    float SlidSpeed;
    float startX;
    bool mInRange;
    bool mIsRun;
    float defaultValue;
    float nowValue;

    public StopFunPoint StopFun;
    public StartFunPoint StartFun;

    UIPanelTab mBackGround;
    UIPanelTab mRange;
    public UISlider mSlider;
    Vector2 BackGroundSize;
    Vector2 RangeSize;
    float Left;
    float Right;
    public delegate void StopFunPoint(bool Range);
    public delegate void StartFunPoint();

    /// <summary>
    /// Sign multiplier, +1 or -1, that reValue flips at the ends so AutoSlid mode bounces.
    /// </summary>
    int MinuPlus = 1;


    void Start()
    {
        mBackGround = transform.FindChild(BGName).gameObject.GetComponent<UIPanelTab>();
        mRange = transform.FindChild(RangeName).gameObject.GetComponent<UIPanelTab>();
        mSlider = transform.FindChild(SliderName).gameObject.GetComponent<UISlider>();
        // The unscaled widths are cached once, so repeated SetValue calls scale from the originals
        // instead of compounding.
        BackGroundSize = new Vector2(mBackGround.width, mBackGround.height);
        RangeSize = new Vector2(mRange.width, mRange.height);
        SetValue();
        GameObjectActive.SetActive(this, false);
    }
    void Update()
    {
        if (mIsRun)
        {
            switch (mMode)
            {
                case Mode.AutoSlid:
                    // Both modes read nowValue rather than the slider, so whatever value was
                    // stored when the bar stopped is where movement resumes.
                    mSlider.Value = nowValue + reValue(SlidSpeed * Time.deltaTime);
                    break;
                case Mode.OneWay:
                    mSlider.Value = nowValue + SlidSpeed * Time.deltaTime;
                    break;
            }
            nowValue = mSlider.Value;
            IfinRange();

        }
        else
        {
            // While stopped, the slider is pinned to nowValue every frame, so any other change to
            // its value is overwritten.
            mSlider.Value = nowValue;
        }
    }

    public void SetValue()
    {
        mSlider.methodToInvoke = "getSliderValue";
        // Speed is in slider units per second, so the full 0-to-1 run takes finishtime seconds.
        // For example, finishtime 2 gives 0.5 per second. The value is recomputed here so that the
        // sign flip for direction 2 is not applied twice on a repeat call.
        SlidSpeed = 1 / finishtime;
        mRange.width = RangeSize.x * (SetRangeSize / 100);
        switch (Direction)
        {
            case 0: //左
                mSlider.Value = 0;
                startX = mBackGround.transform.localPosition.x - BackGroundSize.x / 2;
                startX += ((SetRangeStar / 100) * BackGroundSize.x);
                // Band edges in percent, compared against value * 100 by IfinRange. For example,
                // SetRangeStar 50 and SetRangeSize 20 give Left 40 and Right 60.
                Left = SetRangeStar - SetRangeSize / 2;
                Right = SetRangeStar + SetRangeSize / 2;
                break;
            case 1: //上
                this.transform.eulerAngles = new Vector3(this.transform.eulerAngles.x, this.transform.eulerAngles.y, 90);
                goto case 0;
            case 2: //右
                mSlider.Value = 1;
                SlidSpeed = SlidSpeed * -1;
                startX = mBackGround.transform.localPosition.x + BackGroundSize.x / 2;
                startX -= ((SetRangeStar / 100) * BackGroundSize.x);
                // The band is mirrored because the bar runs from 1 down. For example, SetRangeStar
                // 30 and SetRangeSize 20 give Left 100 - 40 = 60 and Right 100 - 20 = 80.
                Left = 100 - (SetRangeStar + SetRangeSize / 2);
                Right = 100 - (SetRangeStar - SetRangeSize / 2);
                break;
            case 3: //下
                this.transform.eulerAngles = new Vector3(this.transform.eulerAngles.x, this.transform.eulerAngles.y, 90);
                goto case 2;
            default:
                goto case 0;
        }
        mRange.transform.localPosition = new Vector3(startX, mRange.transform.localPosition.y, mRange.transform.localPosition.z);

        // Remembered so Reset can return to the starting end chosen by the direction.
        defaultValue = mSlider.Value;
        nowValue = defaultValue;
    }
    public void SetStartFunction(StartFunPoint mfun)
    {
        StartFun = mfun;
    }
    public void SetStopFunction(StopFunPoint mfun)
    {
        StopFun = mfun;
    }
    void PressStart()
    {
        if (StartFun != null)
        {
            StartFun();
        }
        else
        {
            mIsRun = true;
        }
    }
    public void ToStop()
    {
        // The band test runs before the run flag is cleared and before the callback, so the
        // callback gets the result for the final position.
        IfinRange();
        mIsRun = false;

        nowValue = mSlider.Value;

        if (StopFun != null)
            StopFun(mInRange);
    }
    public void Reset()
    {
        mSlider.Value = defaultValue;
        nowValue = defaultValue;
        mIsRun = false;
        mInRange = false;
    }

    public void DoStart()
    {
        mIsRun = true;
    }

    public float SliderValue { get { return mSlider.Value; } }
    public bool InRange { get { return mInRange; } }
    #region 調用方向
    /// <summary>
    /// When the value has reached 0 or 1 or gone past them, the sign flips, and the returned step
    /// reverses direction from that frame on.
    /// </summary>
    float reValue(float plusValue)//調用方向
    {
        if (mSlider.Value >= 1 || mSlider.Value <= 0)
        {
            MinuPlus *= -1;
        }
        return plusValue * MinuPlus;
    }
    #endregion
    void IfinRange()
    {
        // Both edges count as inside. For example, a value of 0.4 gives 40, which is in a 40-to-60
        // band.
        float sliderpos = mSlider.Value * 100;
        if (sliderpos >= Left && sliderpos <= Right)
        {
            mInRange = true;
        }
        else
        {
            mInRange = false;
        }


    }

}
