/*
 * Computes an arc's centre by adding the I, J, K offsets to the start point, one axis at a time,
 * on each __Process call with EN true.
 */
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION_BLOCK]
    public class CalcCenter
    {
		public bool EN;
		public double StartX;
		public double StartY;
		public double StartZ;
		public double I;
		public double J;
		public double K;

		public bool ENO;
		public double XCenter;
		public double YCenter;
		public double ZCenter;

		public void __Init() 
		{ }	// Initialization method 
		public void __RInit() 
		{ }	// Restore initialization method 

		public void rctor() 
		{ }	// Reflection inilialization method

		public void __Process(__CSS aCallingScope)
		{
			// A disabled call reports ENO false and leaves the centre from the last enabled call.
			ENO = EN;
			if (!EN)
				return;
			// The offsets are relative to the start point, so StartX 10 with I -4 gives XCenter 6.
			XCenter = StartX + I;
			YCenter = StartY + J;
			ZCenter = StartZ + K;
		}
    }
}
