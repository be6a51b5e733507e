/*
 * Stand-in for the PLC runtime's attributes. The IEC 61131 runtime that loads this assembly reads
 * them to find the program organisation units and to place variables in its memory areas; it
 * can't be had here, so these only let the code compile and keep the arguments that the stand-in
 * memory areas read back (AT_M1's offset).
 */
using System;

namespace System.Iec61131Lib {
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
	public class FUNCTION_BLOCK : Attribute {
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class FUNCTION : Attribute {
		public FUNCTION(string returnType) {
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class PROGRAM : Attribute {
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class ResGlobalVarsAttribute : Attribute {
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class ReadOnly : Attribute {
	}

	public enum LocationPrefix {
		M1,
		M3
	}

	/// <summary>
	/// Places a resource global at a byte offset (and, for BOOL, a bit) of a memory area.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class AT : Attribute {
		public AT(LocationPrefix area, string iecType, int offset) {
		}

		public AT(LocationPrefix area, string iecType, int offset, int bit) {
		}
	}

	/// <summary>
	/// Maps a class onto length bytes of area M1 from offset; a class may carry several.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class AT_M1 : Attribute {
		public readonly int Offset;

		public AT_M1(int offset, int length) {
			Offset = offset;
		}
	}
}
