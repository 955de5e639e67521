// Stand-in for EZ GUI's UVAnimation: one animation (a run of frames) of a PackedSprite; the frames are art, so it holds nothing.
public class UVAnimation
{
}
