/*
 * Computes the remainder of Numerator by Denominator into a and keeps the whole quotient in
 * IntegerResult; __Process reads both inputs, so set them before calling it.
 */
using System.Iec61131Lib;
using ProConOS;

namespace ProConOS_eCLR {
    [FUNCTION("LREAL")]
    public class REM {
        public __CSS_REM __css;
        public double Numerator;
        public double Denominator;
        public bool ENO;
        public int IntegerResult;
        public double a;
        public void __Process(){
            ENO = true;
            IntegerResult = 0;
            if(Denominator != 0d){
                // The cast to int truncates toward zero, so the remainder takes the numerator's
                // sign: 7.5/2 gives 3 and remainder 1.5, while -7.5/2 gives -3 and remainder -1.5.
                IntegerResult = (int)(Numerator / Denominator);
                a = Numerator - Denominator * IntegerResult;
            } else {
                a = 0d;
            }
        }
        public REM() {
            this.__css = new __CSS_REM();
        }
	}
   	public class __CSS_REM {
		public __CSS_REM() {
		}
	}
}
