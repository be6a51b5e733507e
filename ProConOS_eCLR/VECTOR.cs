/*
 * A Cartesian pose: position X, Y, Z, the angles W, P, R about X, Y and Z, and the angles A, B, C,
 * all in one unmanaged struct so that blocks can read and write it through a VECTOR pointer.
 */
namespace ProConOS_eCLR
{
    public struct VECTOR
    {
        public double X;
        public double Y;
        public double Z;
        public double W;
        public double P;
        public double R;
        public double A;
        public double B;
        public double C;
    }
}
