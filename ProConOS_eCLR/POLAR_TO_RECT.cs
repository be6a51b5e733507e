/*
 * Converts a polar point, given as Angle in degrees and Radius, into rectangular X and Y on each
 * __Process call. The angle is first turned into radians in RadianAngle, then its cosine and sine
 * are held in the temp fields and scaled by Radius.
 */
using System;

namespace ProConOS_eCLR
{
[System.Iec61131Lib.FUNCTION_BLOCK]
    public class POLAR_TO_RECT 
    {

        
        #region Generic eCLR part
        public void __Init() 
        {

        }
        
        public void __RInit() 
        {
        
        }

        public void rctor() 
        {

        }
        
        #endregion

        //Member variable instances
        
        public bool EN;

        public double Angle;

        public double Radius;

        public bool ENO;
        
        public double X;

        public double Y;

        public double RadianAngle;

        public double __temp_1;

        public double __temp_2;

        public void __Process(__CSS aCallingScope) 
        {                                                           
            //Convert degrees to Radians
            //Rad = Angle / 360 x 2pi
             
             RadianAngle = (Angle / 360) * (2 * Math.PI);

            //Calc X coordinate from Radius and converted angle
             

             __temp_1 =  (System.Math.Cos(RadianAngle));
             // Example: Angle 90 gives RadianAngle pi/2 and a cosine near zero, so X is only
             // approximately 0.
             X = Radius * __temp_1;

            // Calc Y coordinate from Radius and converted angle

             __temp_2 = (System.Math.Sin(RadianAngle));
             // For Angle 90 the sine is 1, so Y equals Radius; a negative Radius mirrors the point
             // through the origin.
             Y = Radius * __temp_2;
        }
    }

}
