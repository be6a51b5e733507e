/*
 * Computes the angle of point (X, Y) from the positive X axis, choosing the quadrant from the
 * signs of X and Y and then reshaping the result according to Output_Format. A caller sets the
 * inputs and EN, calls __Process, and reads Angle and ENO; __Init sets the format to 0, which
 * leaves the result in −π..π.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Iec61131Lib;
    using System.Iec61131Lib.__AV;
    using System.Iec61131Lib.MV;
    using System.Runtime.CompilerServices;
    using Iec61131;

    [FUNCTION_BLOCK]
    public class ATAN2
    {
        public bool EN;
        public double X;
        public double Y;
        public bool ENO;
        public double Angle;
        public TB_ATAN2_OutputType Output_Format;
        public short _T_ATAN2_00;
        public double __temp_1;

        public void __Init()
        {
            this.Output_Format = TB_ATAN2_OutputType.RADIAN;
        }

        public void __RInit()
        {
        }

        public void rctor()
        {
        }

        public void __Process(__CSS aCallingScope)
        {
            // When EN is false, ENO follows it and Angle keeps its previous value.
            this.ENO = this.EN;
            if (!this.EN)
            {
            }
            else
            {
                // For X > 0, atan alone already lands in the right quadrant; for example, (1, 1)
                // gives π/4.
                if (this.X > 0.0)
                {
                    this.Angle = Math.Atan(this.Y / this.X);
                }
                else if (!(this.X < 0.0))
                {
                    if (this.Y > 0.0)
                    {
                        this.Angle = 1.570796326794896;
                    }
                    else if (this.Y < 0.0)
                    {
                        this.Angle = -1.570796326794896;
                    }
                    else
                    {
                        // The origin has no defined angle, so ENO is cleared and Angle is set to
                        // 0.
                        this.ENO = false;
                        this.Angle = 0.0;
                    }
                }
                else if (this.Y < 0.0)
                {
                    // For X < 0, atan points into the opposite quadrant, so π is subtracted; for
                    // example, (−1, −1) gives π/4 − π = −3π/4.
                    this.Angle = (Math.Atan(this.Y / this.X) - Math.PI);
                }
                else
                {
                    this.Angle = (Math.Atan(this.Y / this.X) + Math.PI);
                }
                this._T_ATAN2_00 = (short) this.Output_Format;
                // Format 1 adds 2π to negative angles to give 0..2π. Format 2 does the same and
                // then converts to degrees, so −π/2 becomes 270. Any other value keeps −π..π.
                if (this._T_ATAN2_00 != 1)
                {
                    if (this._T_ATAN2_00 == 2)
                    {
                        if (this.Angle < 0.0)
                        {
                            this.Angle += 6.28318530717958;
                        }
                        this.__temp_1 = 180.0 / Math.PI;
                        this.Angle *= this.__temp_1;
                    }
                }
                else if (this.Angle < 0.0)
                {
                    this.Angle += 2 * Math.PI;
                }
            }
        }
    }
}
