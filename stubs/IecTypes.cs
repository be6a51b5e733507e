/*
 * Stand-in for the PLC runtime's IEC data types that the files name. The runtime's own types can't
 * be had here; these carry only the members the files use, as plain unmanaged structs so that they
 * can sit in the stand-in memory areas.
 */
namespace System.Iec61131Lib {
	/// <summary>
	/// A BOOL at bit 0 of one byte.
	/// </summary>
	public struct BitField0 {
#pragma warning disable CS0649 // set by whoever writes the memory that the BOOL lies in
		private byte bits;
#pragma warning restore CS0649

		public bool Value => (bits & 1) != 0;
	}

	/// <summary>
	/// Header of an IEC STRING: the number of characters it may hold.
	/// </summary>
	public struct IecStringEx {
		public int maximumLength;
	}

	public struct IecString80 {
		public IecStringEx s;
	}

	public struct RTC_Struct {
	}
}

namespace Eclr {
	public interface IDcgNonGeneric {
	}
}

namespace Eclr.Pcos {
	public struct TInfo {
	}
}
