/*
 * Callers set I, J and K, call __Process, then read the length from a, which keeps its value until
 * the next call.
 */
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION("LREAL")]
    public class CalcRadius
    {
        public __CSS_CalcRadius __css;
        public double I;
        public double J;
        public double K;
        public bool ENO;
        public double a;

        public void __Process()
        {
            ENO = true;
            // For example, axis values 3, 4 and 0 give 9 + 16 + 0 = 25, so a is 5.
            a = System.Math.Sqrt(I * I + J * J + K * K);
        }

        public CalcRadius()
        {
            __css = new __CSS_CalcRadius();
        }

    }
}
