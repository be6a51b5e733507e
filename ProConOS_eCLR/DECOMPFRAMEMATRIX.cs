/*
 * Splits a 4x4 frame into its translation and its X, Y and Z fixed-axis angles. __Process reads
 * the frame as 16 doubles and gets Ry from the first ATAN2 instance. It then picks one of three
 * branches: near +90°, near -90°, or general. Each branch runs its own ATAN2 instances in radians.
 * The result is converted to degrees and written through Position. The three lifecycle methods
 * simply forward to all five ATAN2 instances.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION_BLOCK()]
    public class DECOMPFRAMEMATRIX
    {
        // VAR_INPUT
        public bool EN;
        /// <summary>
        /// Points to 16 doubles in row-major order at index row*4+col, so 3, 7 and 11 hold the
        /// translation and the other indices below 11 hold rotation terms.
        /// </summary>
        public unsafe Matrix_4x4* Frame;
        // VAR_OUTPUT
        public bool ENO;
        /// <summary>
        /// Receives the translation in X, Y and Z, and the angles in degrees: W about X, P about Y,
        /// R about Z.
        /// </summary>
        public unsafe VECTOR* Position;
        public bool Singular;
        // VAR
        [FUNCTION_BLOCK()]
        public ATAN2 ATAN2_1 = new ATAN2();
        public double topLim;
        public double botLim;
        public double Y;
        public double X;
        public double Z;
        public double Ry;
        public double Rz;
        public double Rx;
        [FUNCTION_BLOCK()]
        public ATAN2 ATAN2_2 = new ATAN2();
        [FUNCTION_BLOCK()]
        public ATAN2 ATAN2_3 = new ATAN2();
        [FUNCTION_BLOCK()]
        public ATAN2 ATAN2_4 = new ATAN2();
        [FUNCTION_BLOCK()]
        public ATAN2 ATAN2_5 = new ATAN2();
        public double AngleTolerance;
        public double cos_Ry;
        public double pi;
        public double __temp_1;
        public double __temp_2;
        public bool __temp_3;
        public bool __temp_4;
        public double __temp_5;
        public bool __temp_6;
        public double __temp_7;
        public bool __temp_8;

        public void __Init()
        {
            ATAN2_1.__Init();
            ATAN2_2.__Init();
            ATAN2_3.__Init();
            ATAN2_4.__Init();
            ATAN2_5.__Init();
        }

        public void __RInit()
        {
            ATAN2_1.__RInit();
            ATAN2_2.__RInit();
            ATAN2_3.__RInit();
            ATAN2_4.__RInit();
            ATAN2_5.__RInit();
        }

        public void rctor()
        {
            ATAN2_1.rctor();
            ATAN2_2.rctor();
            ATAN2_3.rctor();
            ATAN2_4.rctor();
            ATAN2_5.rctor();
        }

        public unsafe void __Process(__CSS aCallingScope)
        {
            ENO = EN;
            // With EN false nothing is written, so Position and Singular keep their previous
            // values.
            if (!EN)
                return;
            // Compute X -> Y -> Z around Fixed Axes
            pi = Math.Acos(-1);
            AngleTolerance = 1e-5;
            // The singular band is pi/2 ± 1e-5 radians, and the -90° test below uses these limits
            // negated.
            topLim = pi / 2 + AngleTolerance;
            botLim = pi / 2 - AngleTolerance;
            X = ((double*)Frame)[3];
            Y = ((double*)Frame)[7];
            Z = ((double*)Frame)[11];
            ATAN2_1.EN = EN;
            __temp_1 = ((double*)Frame)[0] * ((double*)Frame)[0];
            __temp_2 = ((double*)Frame)[4] * ((double*)Frame)[4];
            // Ry = atan2(-r31, sqrt(r11² + r21²)), where the X input is a square root and so never
            // negative.
            ATAN2_1.X = Math.Sqrt(__temp_1 + __temp_2);
            ATAN2_1.Y = ((double*)Frame)[8] * -1;
            ATAN2_1.Output_Format = TB_ATAN2_OutputType.RADIAN;
            ATAN2_1.__Process(aCallingScope);
            Ry = ATAN2_1.Angle;
            __temp_3 = Ry < topLim;
            __temp_4 = Ry > botLim;
            if (__temp_3 & __temp_4)
            {	// Ry=pi/2
                // Near +90° the X and Z rotations act about the same line, so Rz is fixed at 0 and
                // the combined angle comes from r12 and r22.
                Ry = pi / 2;
                Rz = 0;
                ATAN2_2.EN = EN;
                ATAN2_2.X = ((double*)Frame)[5];
                ATAN2_2.Y = ((double*)Frame)[1];
                ATAN2_2.Output_Format = TB_ATAN2_OutputType.RADIAN;
                ATAN2_2.__Process(aCallingScope);
                Rx = ATAN2_2.Angle;
                Singular = true;
            }
            else
            {
                __temp_5 = botLim * -1;
                __temp_6 = Ry < __temp_5;
                __temp_7 = topLim * -1;
                __temp_8 = Ry > __temp_7;
                // Example: Ry = -1.5707960 lies between -(pi/2 + 1e-5) and -(pi/2 - 1e-5), so this
                // branch runs with the sign of r12 flipped.
                if (__temp_6 & __temp_8)
                {	// Ry=-pi/2
                    Ry = pi * -1 / 2;
                    Rz = 0;
                    ATAN2_3.EN = EN;
                    ATAN2_3.X = ((double*)Frame)[5];
                    ATAN2_3.Y = ((double*)Frame)[1] * -1;
                    ATAN2_3.Output_Format = TB_ATAN2_OutputType.RADIAN;
                    ATAN2_3.__Process(aCallingScope);
                    Rx = ATAN2_3.Angle;
                    Singular = true;
                }
                else
                {	// Normal Rz,Rx
                    // cos_Ry is at least about 1e-5 in magnitude here because both singular bands
                    // were handled first.
                    cos_Ry = Math.Cos(Ry);
                    ATAN2_4.EN = EN;
                    // Both ATAN2 inputs are divided by the same cos_Ry, and a positive divisor
                    // leaves their angle unchanged.
                    ATAN2_4.X = ((double*)Frame)[0] / cos_Ry;
                    ATAN2_4.Y = ((double*)Frame)[4] / cos_Ry;
                    ATAN2_4.Output_Format = TB_ATAN2_OutputType.RADIAN;
                    ATAN2_4.__Process(aCallingScope);
                    Rz = ATAN2_4.Angle;
                    ATAN2_5.EN = EN;
                    ATAN2_5.X = ((double*)Frame)[10] / cos_Ry;
                    ATAN2_5.Y = ((double*)Frame)[9] / cos_Ry;
                    ATAN2_5.Output_Format = TB_ATAN2_OutputType.RADIAN;
                    ATAN2_5.__Process(aCallingScope);
                    Rx = ATAN2_5.Angle;
                    Singular = false;
                }
            }
            Position->X = X;
            Position->Y = Y;
            Position->Z = Z;
            // The angles convert from radians to degrees, so for example Ry = pi/2 gives P = 90.
            Position->W = Rx * 180 / pi;
            Position->P = Ry * 180 / pi;
            Position->R = Rz * 180 / pi;
        }
    }
}
