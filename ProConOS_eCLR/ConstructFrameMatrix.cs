/*
 * Converts the pose that Position points to into a homogeneous transform written through Frame, on
 * each scan where EN is true. The position goes into the translation column, and the three angles,
 * given in degrees, are turned into a rotation block. __Process reads all inputs through Position
 * before it writes any element of Frame. The other fields hold that scan's working values.
 */
using System;
using System.Iec61131Lib;
using ProConOS;

namespace ProConOS_eCLR
{
    [FUNCTION_BLOCK]
    public class ConstructFrameMatrix
    {
        public bool ENO;
        public bool EN;
        /// <summary>
        /// Pose input: X, Y, Z become the translation, and A, B, C are angles in degrees about X, Y
        /// and Z. It must point to valid storage whenever EN is true, because it is read without a
        /// check.
        /// </summary>
        public unsafe VECTOR* Position;
        /// <summary>
        /// Output matrix, overwritten in place on each enabled scan, so it must point to storage
        /// the caller owns.
        /// </summary>
        public unsafe Matrix_4x4* Frame;
        public double X;
        public double Y;
        public double Z;
        /// <summary>
        /// Angles in radians, derived from Position-&gt;A, B and C on each enabled scan.
        /// </summary>
        public double Rx;
        public double Ry;
        public double Rz;
        public double pi;
        /// <summary>
        /// The products of sines and cosines that build each rotation element. They keep their
        /// values between scans, but each one is rewritten before it is read.
        /// </summary>
        public double __temp_1;
        public double __temp_2;
        public double __temp_3;
        public double __temp_4;
        public double __temp_5;
        public double __temp_6;
        public double __temp_7;
        public double __temp_8;
        public double __temp_9;
        public double __temp_10;
        public double __temp_11;
        public double __temp_12;
        public double __temp_13;
        public double __temp_14;
        public double __temp_15;
        public double __temp_16;
        public double __temp_17;
        public double __temp_18;
        public double __temp_19;
        public double __temp_20;
        public double __temp_21;
        public double __temp_22;
        public double __temp_23;
        public double __temp_24;
        public double __temp_25;
        public double __temp_26;
        public double __temp_27;
        public double __temp_28;
        public double __temp_29;
        public double __temp_30;
        public double __temp_31;
        public double __temp_32;
        public double __temp_33;
        public double __temp_34;
        public double __temp_35;
        public double __temp_36;

        public void __Init() {
        }

        public void __RInit() {
        }

        public void rctor() {
        }

        public unsafe void __Process(__CSS aCallingScope) {
            // ENO is copied before the early return, so a disabled call reports false and leaves
            // Frame unchanged from the last enabled scan.
            ENO = EN;
            if (!(EN)) {
                return;
            }

            pi = Math.Acos(-1.00);
            X = Position->X;
            Y = Position->Y;
            Z = Position->Z;
            // Converts degrees to radians, so 90 becomes pi/2.
            Rx = ((pi / 180.00) * Position->A);
            Ry = ((pi / 180.00) * Position->B);
            Rz = ((pi / 180.00) * Position->C);
            // The upper 3x3 block equals Rz·Ry·Rx. For example, A=B=0 and C=90 give m00≈0, m01=-1,
            // m10=1, m11≈0 and m22=1, which is a quarter turn about Z.
            __temp_1 = Math.Cos(Rz);
            __temp_2 = Math.Cos(Ry);
            Frame->m00 = (__temp_1 * __temp_2);
            __temp_3 = Math.Cos(Rz);
            __temp_4 = Math.Sin(Ry);
            __temp_5 = Math.Sin(Rx);
            __temp_6 = ((__temp_3 * __temp_4) * __temp_5);
            __temp_7 = Math.Sin(Rz);
            __temp_8 = Math.Cos(Rx);
            __temp_9 = (__temp_7 * __temp_8);
            Frame->m01 = (__temp_6 - __temp_9);
            __temp_10 = Math.Cos(Rz);
            __temp_11 = Math.Sin(Ry);
            __temp_12 = Math.Cos(Rx);
            __temp_13 = ((__temp_10 * __temp_11) * __temp_12);
            __temp_14 = Math.Sin(Rz);
            __temp_15 = Math.Sin(Rx);
            __temp_16 = (__temp_14 * __temp_15);
            Frame->m02 = (__temp_13 + __temp_16);
            __temp_17 = Math.Sin(Rz);
            __temp_18 = Math.Cos(Ry);
            Frame->m10 = (__temp_17 * __temp_18);
            __temp_19 = Math.Sin(Rz);
            __temp_20 = Math.Sin(Ry);
            __temp_21 = Math.Sin(Rx);
            __temp_22 = ((__temp_19 * __temp_20) * __temp_21);
            __temp_23 = Math.Cos(Rz);
            __temp_24 = Math.Cos(Rx);
            __temp_25 = (__temp_23 * __temp_24);
            Frame->m11 = (__temp_22 + __temp_25);
            __temp_26 = Math.Sin(Rz);
            __temp_27 = Math.Sin(Ry);
            __temp_28 = Math.Cos(Rx);
            __temp_29 = ((__temp_26 * __temp_27) * __temp_28);
            __temp_30 = Math.Cos(Rz);
            __temp_31 = Math.Sin(Rx);
            __temp_32 = (__temp_30 * __temp_31);
            Frame->m12 = (__temp_29 - __temp_32);
            // The third row, -sin(Ry), cos(Ry)sin(Rx), cos(Ry)cos(Rx), depends only on Ry and Rx.
            Frame->m20 = (Math.Sin(Ry) * -1.00);
            __temp_33 = Math.Cos(Ry);
            __temp_34 = Math.Sin(Rx);
            Frame->m21 = (__temp_33 * __temp_34);
            __temp_35 = Math.Cos(Ry);
            __temp_36 = Math.Cos(Rx);
            Frame->m22 = (__temp_35 * __temp_36);
            Frame->m03 = X;
            Frame->m13 = Y;
            Frame->m23 = Z;
            // A fixed bottom row of 0 0 0 1 keeps the matrix homogeneous, so it can be chained
            // with other frames.
            Frame->m30 = 0.00;
            Frame->m31 = 0.00;
            Frame->m32 = 0.00;
            Frame->m33 = 1.00;
        }
    }
}
