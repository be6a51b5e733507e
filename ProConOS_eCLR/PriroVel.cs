/*
 * Declares a program that owns fourteen function-block instances plus vector, matrix, double and
 * bool variables, and forwards each of the runtime's three lifecycle calls to every block. All
 * three methods visit the blocks in the same fixed order. None of the shown methods reads or
 * writes the non-block fields, so they serve only as stored variables here.
 */
namespace ProConOS_eCLR{
	using System.Iec61131Lib;
	using ProConOS;
		

	using ProConOS_eCLR.ALDATO_Lib;
	[PROGRAM]
	public class PriroVel {
		public double Result;
		[FUNCTION_BLOCK]
		public ATAN2 ATAN2_1 = new ATAN2();
		[FUNCTION_BLOCK]
		public CalcCenter CalcCenter_1 = new CalcCenter();
		public bool V000;
		[FUNCTION_BLOCK]
		public CalcStartAngle CalcStartAngle_3 = new CalcStartAngle();
		[FUNCTION_BLOCK]
		public CalcEndAngle CalcEndAngle_2 = new CalcEndAngle();
		[FUNCTION_BLOCK]
		public POLAR_TO_RECT POLAR_TO_RECT_1 = new POLAR_TO_RECT();
		[FUNCTION_BLOCK]
		public FrameTypeTransform FrameTypeTransform_1 = new FrameTypeTransform();
		[FUNCTION_BLOCK]
		public CalcCircleCenter CalcCircleCenter_1 = new CalcCircleCenter();
		[FUNCTION_BLOCK]
		public RECT_TO_POLAR RECT_TO_POLAR_1 = new RECT_TO_POLAR();
		[FUNCTION_BLOCK]
		public CALCFRAMEOFFSET CalcFrameOffset_1 = new CALCFRAMEOFFSET();
		[FUNCTION_BLOCK]
		public DECOMPFRAMEMATRIX DECOMPFRAMEMATRIX_1 = new DECOMPFRAMEMATRIX();
		
		public VECTOR Pos;
		public Matrix_4x4 Fmatrix;
		public VECTOR InputFrame;
		public VECTOR Offset;
		public VECTOR OutputFrame;
		
		[FUNCTION_BLOCK]
		public Calc3DCenter Calc3DCenter_1 = new Calc3DCenter();
		[FUNCTION_BLOCK]
		public InvertFrameMatrix InvertFrameMatrix_1 = new InvertFrameMatrix();
		public Matrix_4x4 FM;
		public Matrix_4x4 IV;
		[FUNCTION_BLOCK]
		public ConstructFrameMatrix ConstructFrameMatrix_1 = new ConstructFrameMatrix();
		public Matrix_4x4 Frame;
		[FUNCTION_BLOCK]
		public CrossProduct CrossProduct_1 = new CrossProduct();
		
		public VECTOR IV1;
		public VECTOR IV2;
		public VECTOR OV1;
		public VECTOR FC;

		
		/// <summary>
		/// Calls each block's own __Init in declaration order. A block field added to the class
		/// must also be added here, or it is skipped during this setup.
		/// </summary>
		public void __Init() {
			this.ATAN2_1.__Init();
			this.CalcCenter_1.__Init();
			this.CalcStartAngle_3.__Init();
			this.CalcEndAngle_2.__Init();
			this.POLAR_TO_RECT_1.__Init();
			this.FrameTypeTransform_1.__Init();
			this.CalcCircleCenter_1.__Init();
			this.RECT_TO_POLAR_1.__Init();
			this.CalcFrameOffset_1.__Init();
			this.DECOMPFRAMEMATRIX_1.__Init();
			this.Calc3DCenter_1.__Init();
			this.InvertFrameMatrix_1.__Init();
			this.ConstructFrameMatrix_1.__Init();
			this.CrossProduct_1.__Init();
	
		}
		
		/// <summary>
		/// Mirrors __Init but calls each block's __RInit, in the same order. A new block needs an
		/// entry here as well as in __Init and rctor.
		/// </summary>
		public void __RInit() {
			this.ATAN2_1.__RInit();
			this.CalcCenter_1.__RInit();
			this.CalcStartAngle_3.__RInit();
			this.CalcEndAngle_2.__RInit();
			this.POLAR_TO_RECT_1.__RInit();
			this.FrameTypeTransform_1.__RInit();
			this.CalcCircleCenter_1.__RInit();
			this.RECT_TO_POLAR_1.__RInit();
			this.CalcFrameOffset_1.__RInit();
			this.DECOMPFRAMEMATRIX_1.__RInit();
			this.Calc3DCenter_1.__RInit();
			this.InvertFrameMatrix_1.__RInit();
			this.ConstructFrameMatrix_1.__RInit();
			this.CrossProduct_1.__RInit();
			
		}
		
		/// <summary>
		/// Forwards rctor to all fourteen blocks in the same order as the other two methods. It
		/// touches none of the vector, matrix, double or bool fields.
		/// </summary>
		public void rctor() {
			
			this.ATAN2_1.rctor();
			this.CalcCenter_1.rctor();
			this.CalcStartAngle_3.rctor();
			this.CalcEndAngle_2.rctor();
			this.POLAR_TO_RECT_1.rctor();
			this.FrameTypeTransform_1.rctor();
			this.CalcCircleCenter_1.rctor();
			this.RECT_TO_POLAR_1.rctor();
			this.CalcFrameOffset_1.rctor();
			this.DECOMPFRAMEMATRIX_1.rctor();
			this.Calc3DCenter_1.rctor();
			this.InvertFrameMatrix_1.rctor();
			this.ConstructFrameMatrix_1.rctor();
			this.CrossProduct_1.rctor();
		}
	}
}
