/*
 * Each call either writes the cross product of the two vectors the input pointers refer to or
 * zeroes the output, then sets Valid from Enable and Error. Error is cleared at the start of every
 * call, so Valid ends up matching Enable.
 */
using System.Iec61131Lib;
namespace ProConOS_eCLR
{
    [FUNCTION_BLOCK]
    public class CrossProduct
    {
        #region External Interface
        /// VAR_INPUT
        public unsafe VECTOR* InputVector1;
        public unsafe VECTOR* InputVector2;
        public bool Enable;
        /// VAR_OUTPUT
        public unsafe VECTOR* OutputVector;
        public bool Valid;
        public bool Error;
        #endregion
        #region Internal Classes
        #endregion
        #region Internal Data
        /// VAR
        public double u1;
        public double u2;
        public double u3;
        public double v1;
        public double v2;
        public double v3;
        public double __temp_1;
        public double __temp_2;
        public double __temp_3;
        public double __temp_4;
        public double __temp_5;
        public double __temp_6;
        public bool __temp_7;
        #endregion
        #region Default Functions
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
        #region Internal Functions
        /// // This POU calculates the cross product of two vectors
        public unsafe void __Process(__CSS aCallingScope)
        {
            this.Error = false;
            // The inputs are dereferenced only when enabled, but OutputVector is written on both
            // branches, so it must point to a VECTOR on every call.
            if (this.Enable)
            {
                // All six components are copied before any output write, so the result stays
                // correct even if OutputVector points at one of the inputs.
                this.u1 = this.InputVector1->X;
                this.u2 = this.InputVector1->Y;
                this.u3 = this.InputVector1->Z;
                this.v1 = this.InputVector2->X;
                this.v2 = this.InputVector2->Y;
                this.v3 = this.InputVector2->Z;
                // For u=(1,0,0) and v=(0,1,0): X=0*0-0*1=0, Y=0*0-1*0=0, Z=1*1-0*0=1, giving
                // (0,0,1).
                this.__temp_1 = this.u2 * this.v3;
                this.__temp_2 = this.u3 * this.v2;
                this.OutputVector->X = this.__temp_1 - this.__temp_2;
                // The operand order matters: swapping the two products would negate Y.
                this.__temp_3 = this.u3 * this.v1;
                this.__temp_4 = this.u1 * this.v3;
                this.OutputVector->Y = this.__temp_3 - this.__temp_4;
                this.__temp_5 = this.u1 * this.v2;
                this.__temp_6 = this.u2 * this.v1;
                this.OutputVector->Z = this.__temp_5 - this.__temp_6;
            }
            else
            {
                this.OutputVector->X = 0d;
                this.OutputVector->Y = 0d;
                this.OutputVector->Z = 0d;
            }
            this.__temp_7 = !this.Error;
            this.Valid = (this.Enable & this.__temp_7);
        }
        #endregion
    }
}
