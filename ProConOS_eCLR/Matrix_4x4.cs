/*
 * A 4x4 frame matrix, mRC for row R and column C, stored row-major as 16 doubles so that a
 * Matrix_4x4 pointer can also be read as a double array at index row*4+col.
 */
namespace ProConOS_eCLR
{
    public struct Matrix_4x4
    {
        public double m00;
        public double m01;
        public double m02;
        public double m03;
        public double m10;
        public double m11;
        public double m12;
        public double m13;
        public double m20;
        public double m21;
        public double m22;
        public double m23;
        public double m30;
        public double m31;
        public double m32;
        public double m33;
    }
}
