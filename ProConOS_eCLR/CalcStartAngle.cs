/*
 * Feeds the start point's offset from the centre into the ATAN2 block, takes the remainder of its
 * angle over 360 with the calling scope's IREM block, and stores the absolute value in StartAngle.
 * The three setup methods only pass through to ATAN2.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION_BLOCK]
    public class CalcStartAngle
    {
        public bool EN;

        //Input variables passed into TB_Atan2 Function block
        public double StartX;
        public double StartY;
        public double CenterX;
        public double CenterY;

        [FUNCTION_BLOCK]
        public ATAN2 ATAN2 = new ATAN2();

        public bool ENO;

        //Output
        public double StartAngle;

        public double __temp_2;

        public void __Init()
        {
            ATAN2.__Init();
        }

        public void __RInit()
        {
            ATAN2.__RInit();
        }

        public void rctor()
        {
            ATAN2.rctor();
        }

        public void __Process(__CSS aCallingScope)
        {
            ATAN2.EN = true;
            // Subtracting the centre measures the angle around the centre rather than the origin.
            ATAN2.X = StartX - CenterX;
            ATAN2.Y = StartY - CenterY;
            ATAN2.Output_Format = TB_ATAN2_OutputType.Degrees;

            ATAN2.__Process(aCallingScope);

            // IREM belongs to the calling scope, so its inputs are set and processed on each call
            // before its output a is read.
            aCallingScope.IREM.Numerator = ATAN2.Angle;
            aCallingScope.IREM.Denominator = 360;
            aCallingScope.IREM.__Process();
            __temp_2 = aCallingScope.IREM.a;

            // A negative remainder loses its sign here, so a remainder of -90 becomes 90.
            StartAngle = System.Math.Abs(__temp_2);
        }
    }
}
