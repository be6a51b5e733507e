/*
 * Declares the data of a function block that refers to two 4×4 input matrices and a product matrix
 * through pointers, and keeps enable flags, by-value copies of both inputs and 64 double scratch
 * fields. The 64 equals 16 product entries times 4 terms each. The three setup methods have empty
 * bodies, so no call order among them matters.
 */
namespace ProConOS_eCLR
{
	using System.Iec61131Lib;
	
	[FUNCTION_BLOCK]
	public class Multiply4x4
	{
		// External Variables:
		public bool EN;
		public bool ENO;
		
		/// <summary>
		/// Matrix_4x4 is used through a pointer, so it must be an unmanaged struct. This field
		/// holds only an address, so the caller owns the matrix and must keep it valid while the
		/// block holds it.
		/// </summary>
		public unsafe Matrix_4x4* MatrixA;
		
		public unsafe Matrix_4x4* MatrixB;
		
		public unsafe Matrix_4x4* Product;
		
		// Internal Variables:
		public Matrix_4x4 TempMatrixA;
		
		/// <summary>
		/// Unlike the pointer fields, TempMatrixA and TempMatrixB store whole matrices by value
		/// inside the block.
		/// </summary>
		public Matrix_4x4 TempMatrixB;
		
		// Temp Variables:
		public double __temp_1;
		
		public double __temp_2;
		
		public double __temp_3;
		
		public double __temp_4;
		
		public double __temp_5;
		
		public double __temp_6;
		
		public double __temp_7;
		
		public double __temp_8;
		
		public double __temp_9;
		
		public double __temp_10;
		
		public double __temp_11;
		
		public double __temp_12;
		
		public double __temp_13;
		
		public double __temp_14;
		
		public double __temp_15;
		
		public double __temp_16;
		
		public double __temp_17;
		
		public double __temp_18;
		
		public double __temp_19;
		
		public double __temp_20;
		
		public double __temp_21;
		
		public double __temp_22;
		
		public double __temp_23;
		
		public double __temp_24;
		
		public double __temp_25;
		
		public double __temp_26;
		
		public double __temp_27;
		
		public double __temp_28;
		
		public double __temp_29;
		
		public double __temp_30;
		
		public double __temp_31;
		
		public double __temp_32;
		
		public double __temp_33;
		
		public double __temp_34;
		
		public double __temp_35;
		
		public double __temp_36;
		
		public double __temp_37;
		
		public double __temp_38;
		
		public double __temp_39;
		
		public double __temp_40;
		
		public double __temp_41;
		
		public double __temp_42;
		
		public double __temp_43;
		
		public double __temp_44;
		
		public double __temp_45;
		
		public double __temp_46;
		
		public double __temp_47;
		
		public double __temp_48;
		
		public double __temp_49;
		
		public double __temp_50;
		
		public double __temp_51;
		
		public double __temp_52;
		
		public double __temp_53;
		
		public double __temp_54;
		
		public double __temp_55;
		
		public double __temp_56;
		
		public double __temp_57;
		
		public double __temp_58;
		
		public double __temp_59;
		
		public double __temp_60;
		
		public double __temp_61;
		
		public double __temp_62;
		
		public double __temp_63;
		
		public double __temp_64;
		
		/// <summary>
		/// This method, __RInit and rctor are all empty, so calling them leaves every field at its
		/// current value.
		/// </summary>
		public void __Init()
		{
		}
		
		public void __RInit()
		{
		}
		
		public void rctor()
		{
		}
		
	}
}
