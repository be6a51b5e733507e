/*
 * A Cartesian reference point of FrameTypeTransform; no code reads its parts yet.
 */
namespace ProConOS_eCLR
{
    public struct MC_CARTESIAN_REF
    {
    }
}
