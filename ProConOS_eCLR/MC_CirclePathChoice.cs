/*
 * The direction (0 or 1) and path choice (2 or 3) of CalcCircleCenter, which casts the values.
 */
namespace ProConOS_eCLR
{
    public enum MC_CirclePathChoice : short
    {
    }
}
