/*
 * Holds the matrices, frame pointers and flags of a frame-offset function block, and passes each
 * lifecycle call (__Init, __RInit, rctor) on to its three embedded sub-blocks in the same fixed
 * order.
 */
using System.Iec61131Lib;
#pragma warning disable 109

namespace ProConOS_eCLR {
  [FUNCTION_BLOCK]
  public class CALCFRAMEOFFSET {	public bool EN;

	public bool ENO;

	#region ConstructFrameMatrix_1
	[FUNCTION_BLOCK]  public ConstructFrameMatrix ConstructFrameMatrix_1 = new ConstructFrameMatrix();
	#endregion

	public Matrix_4x4 OffsetMatrix;

	#region Multiply4x4_1
	[FUNCTION_BLOCK]  public Multiply4x4 Multiply4x4_1 = new Multiply4x4();
	#endregion

	public Matrix_4x4 InputMatrix;

	#region DecompFrameMatrix_1
	[FUNCTION_BLOCK]  public DECOMPFRAMEMATRIX DecompFrameMatrix_1 = new DECOMPFRAMEMATRIX();
	#endregion

	public bool SingularityError;

	public Matrix_4x4 OutputMatrix;

	public bool DecompENO;

	/// <summary>
	/// These frame fields store addresses rather than VECTOR values, so reads see whatever the
	/// referenced memory holds at that moment.
	/// </summary>
	public unsafe VECTOR* InputFrame;

	public unsafe VECTOR* Offset;

	public unsafe VECTOR* OutputFrame;

	/// <summary>
	/// Any sub-block field added later needs a matching call here, in __RInit and in rctor, or it
	/// will miss that lifecycle step.
	/// </summary>
	public void __Init() {
		ConstructFrameMatrix_1.__Init();
		Multiply4x4_1.__Init();
		DecompFrameMatrix_1.__Init();
	}

	public void __RInit() {
		ConstructFrameMatrix_1.__RInit();
		Multiply4x4_1.__RInit();
		DecompFrameMatrix_1.__RInit();
	}

	public void rctor() {
		ConstructFrameMatrix_1.rctor();
		Multiply4x4_1.rctor();
		DecompFrameMatrix_1.rctor();
	}
  }
}
