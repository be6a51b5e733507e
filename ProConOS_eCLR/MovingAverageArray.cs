/*
 * The sample store of MovingAverage; no code reads its items yet.
 */
namespace ProConOS_eCLR
{
    public struct MovingAverageArray
    {
    }
}
