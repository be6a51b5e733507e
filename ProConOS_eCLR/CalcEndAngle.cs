/*
 * Computes EndAngle by giving an ATAN2 block the end point's offset from the centre, in degrees,
 * then passing that angle with 360 to the calling scope's IREM block and taking the absolute value
 * of its output a.
 */
namespace ProConOS_eCLR
{
	[System.Iec61131Lib.FUNCTION_BLOCK()]
	public class CalcEndAngle 
	{
		#region Fields
		public bool EN;
		public double EndX;
		public double EndY;
		public double CenterX;
		public double CenterY;
		public bool ENO;
		public double EndAngle;
		[System.Iec61131Lib.FUNCTION_BLOCK()]
		public ATAN2 ATAN2 = new ATAN2();
		/// <summary>
		/// k keeps the raw ATAN2 angle from before the 360 step.
		/// </summary>
		public double k;
		public double __temp_2;
		#endregion

		#region Initialization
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
		#endregion
		
		#region Main Entry
		/// <summary>
		/// Main entry
		/// </summary>

		public void __Process(__CSS aCallingScope)
		{
			
			
			// Statements 
			ATAN2.EN = true;
			// Subtracting the centre makes the angle measured around CenterX, CenterY rather than
			// the origin.
			ATAN2.X = EndX - CenterX;
			ATAN2.Y = EndY - CenterY;
			ATAN2.Output_Format = ProConOS_eCLR.TB_ATAN2_OutputType.Degrees;
			ATAN2.__Process(aCallingScope);
			
			k = ATAN2.Angle;
			
			aCallingScope.IREM.Numerator = ATAN2.Angle;
			aCallingScope.IREM.Denominator = 360;
			aCallingScope.IREM.__Process();
			
			__temp_2 = aCallingScope.IREM.a;
			EndAngle = System.Math.Abs(__temp_2);
			
		}

		#endregion 

	} // CalcEndAngle
}// ProConOS_eCLR
