/*
 * Stand-in for the PLC runtime's memory areas and the drivers that own parts of them. On the
 * controller, M1, M2 and M3 are the runtime's system memory; here the stand-in allocates each area
 * once, zeroed and large enough for every offset the files name, and every GetMemPtr returns a
 * pointer into it at the offset that the matching __DataAreas field names. Code may write and read
 * the areas through M1, M2 and M3.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Iec61131Lib;

namespace YShMem {
	public static unsafe class MemoryAreas {
		public static readonly byte* M1 = (byte*)NativeMemory.AllocZeroed(0x2400);
		public static readonly byte* M2 = (byte*)NativeMemory.AllocZeroed(4);
		public static readonly byte* M3 = (byte*)NativeMemory.AllocZeroed(0x76000 + 0x4e20);

		/// <summary>
		/// M1 at the lowest offset among the AT_M1 attributes of the type.
		/// </summary>
		public static void* AtM1(Type type) {
			return M1 + type.GetCustomAttributes<AT_M1>().Min(a => a.Offset);
		}
	}
}

namespace Eclr.Pcos {
	using static YShMem.MemoryAreas;

	public static unsafe class M1_1 { public static void* GetMemPtr() { return M1; } }
	public static unsafe class M1_5 { public static void* GetMemPtr() { return M1 + 0x64; } }
	public static unsafe class M1_2 { public static void* GetMemPtr() { return M1 + 0x7d0; } }
	public static unsafe class M1_3 { public static void* GetMemPtr() { return M1 + 0xbb8; } }
	public static unsafe class M2_1 { public static void* GetMemPtr() { return M2; } }
}

namespace Eclr.Pcosx {
	using static YShMem.MemoryAreas;

	public static unsafe class ISRTimingDrv { public static void* GetMemPtr() { return M3 + 0x10000; } }
	public static unsafe class ISREvtTimingDrv { public static void* GetMemPtr() { return M3 + 0x10018; } }
	public static unsafe class HighSpeedEvtTimingDrv { public static void* GetMemPtr() { return M3 + 0x10030; } }
	public static unsafe class LowSpeedEvtTimingDrv { public static void* GetMemPtr() { return M3 + 0x10048; } }
	public static unsafe class AlarmTimingDrv { public static void* GetMemPtr() { return M3 + 0x10060; } }
	public static unsafe class NetworkParamsDrv { public static void* GetMemPtr() { return M3 + 0x10400; } }
	public static unsafe class AxsRefDrv { public static void* GetMemPtr() { return M3 + 0x11570; } }
	public static unsafe class modbusTimingDrv { public static void* GetMemPtr() { return M3 + 0x75f70; } }
	public static unsafe class eipTimingDrv { public static void* GetMemPtr() { return M3 + 0x75f78; } }
	public static unsafe class modbusHoldingRegDrv { public static void* GetMemPtr() { return M3 + 0x76000; } }
}

namespace ProConOS_eCLR {
	using static YShMem.MemoryAreas;

	// The runtime's half of the classes that __1stResourceEx.cs maps onto M1 with AT_M1.
	public unsafe partial class __SysMemProjectName { public static void* GetMemPtr() { return AtM1(typeof(__SysMemProjectName)); } }
	public unsafe partial class __SysMemConfigurationName { public static void* GetMemPtr() { return AtM1(typeof(__SysMemConfigurationName)); } }
	public unsafe partial class __SysMemResourceName { public static void* GetMemPtr() { return AtM1(typeof(__SysMemResourceName)); } }
	public unsafe partial class __TInfo0 { public static void* GetMemPtr() { return AtM1(typeof(__TInfo0)); } }
	public unsafe partial class __TInfoDummy { public static void* GetMemPtr() { return AtM1(typeof(__TInfoDummy)); } }
}
