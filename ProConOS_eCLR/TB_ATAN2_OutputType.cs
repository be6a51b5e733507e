/*
 * The Output_Format of ATAN2: 0 gives radians in -pi..pi, 1 radians in 0..2pi and 2 degrees in
 * 0..360.
 */
namespace ProConOS_eCLR
{
    public enum TB_ATAN2_OutputType : short
    {
        RADIAN = 0,
        Degrees = 2
    }
}
