/*
 * Binds control-program global variables to fixed byte offsets in the controller's M1 and M3
 * system memory areas. __DataAreas.ctor first asks each memory-mapped class or driver object for
 * its base pointer and stores it in a static void* field. ResGlobalVars.ctor then turns those
 * bases into typed pointers by adding byte offsets, so it must run after __DataAreas.ctor;
 * otherwise every pointer is built from a null base. The structs describe the record layouts found
 * at those addresses: 128-byte task records ending in a 40-byte name, and 24-byte timing records.
 * The AT attributes declare the same offsets that the constructors compute by hand, so the two
 * must be changed together.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Eclr;
using Eclr.Pcos;
using Eclr.Pcosx;
using System.Iec61131Lib;
using YShMem;

namespace ProConOS_eCLR {	
	/// <summary>
	/// Exactly 40 bytes, with the string at offset 0, so it fits as the last field of a 128-byte
	/// TASK_INFO_ECLR record.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 40 )]
	public struct TASK_NAME_ECLR {
		[FieldOffset(0)]
		public IecStringEx s;

		public void ctor() {
			// ctor and rctor set the same limit of 35, so the string bound is the same whichever
			// of the two initialises the struct.
			s.maximumLength = 35;
		}

		public void rctor() {
			s.maximumLength = 35;
			
		}
	}

	/// <summary>
	/// Layout of one task slot. The field sizes add up to 4 + 8 + 4 + 24 + 12 + 36 + 40 = 128
	/// bytes, which matches the 128-byte spacing of the task slots from offset 5000. Adding,
	/// removing or reordering a field would move every later field, and Name, off that layout.
	/// </summary>
	public struct TASK_INFO_ECLR {
		public short Stack;
		public short Priority;
		public int Period_us;
		public int Watchdog_us;
		public short Period;
		public short Watchdog;
		public int MinDuration_us;
		public int MaxDuration_us;
		public int CurDuration_us;
		public int MinDelay_us;
		public int MaxDelay_us;
		public int CurDelay_us;
		public short MinDuration;
		public short MaxDuration;
		public short CurDuration;
		public short MinDelay;
		public short MaxDelay;
		public short CurDelay;
		/// <summary>
		/// The nine unused ints fill 36 bytes, so that Name falls in the last 40 bytes of the
		/// 128-byte record.
		/// </summary>
		public int unused_1;
		public int unused_2;
		public int unused_3;
		public int unused_4;
		public int unused_5;
		public int unused_6;
		public int unused_7;
		public int unused_8;
		public int unused_9;
		public TASK_NAME_ECLR Name;

		/// <summary>
		/// Forwards to the name's ctor, which sets the string limit; rctor does the same through
		/// Name.rctor.
		/// </summary>
		public void ctor() {
			Name.ctor();
			
		}

		public void rctor() {
			Name.rctor();
			
		}
	}
	
	/// <summary>
	/// Six uints make 24 bytes (0x18). This is the length in each M3 timing field name and the
	/// spacing between the timing offsets 0x10000, 0x10018, 0x10030, 0x10048 and 0x10060.
	/// </summary>
	public struct SYS_TIMING_INFO {
		public uint CurDuration_us;
		public uint MinDuration_us;
		public uint MaxDuration_us;
		public uint CumulativeDuration_us;
		public uint CyclicPeriod_us;
		public uint Reserved1;

		/// <summary>
		/// The body is empty, so the ctor calls made from ResGlobalVars.ctor write nothing to the
		/// shared timing values.
		/// </summary>
		public void ctor() {
		}

		public void rctor() {
		}
	}

	public class __CSS {
		public REM IREM = new REM();
	}
	
	//=====================================================================
	//= APPLICATION NAME STRUCT
	//=====================================================================
	public struct ApplicationName : IDcgNonGeneric {
		
		public static IecString80 ProjectName = new IecString80();	//Aplication project name
		public static IecString80 ConfigurationName = new IecString80();	//Aplication configuration name
		public static IecString80 ResourceName = new IecString80();	//Aplication resource name
		
		/// <summary>
		/// The static constructor sets each 80-character limit once, before any of the three names
		/// is first used.
		/// </summary>
		static ApplicationName() {
			ProjectName.s.maximumLength = 80;
			ConfigurationName.s.maximumLength = 80;
			ResourceName.s.maximumLength = 80;
		}
	}

	//=====================================================================
	//= CONFIGURATION AND RESOURCE GLOBAL VARIABLES
	//=====================================================================
	 
	[AT_M1(200, 100)]	//Aplication project name
	public unsafe partial class __SysMemProjectName {}

	[AT_M1(300, 100)]	//Aplication configuration name
	public unsafe partial class __SysMemConfigurationName {}

	[AT_M1(400, 100)]	//Aplication resource name
	public unsafe partial class __SysMemResourceName {}

	[AT_M1(5000, 128)]	//1st task
	public unsafe partial class __TInfo0 {
		/// <summary>
		/// Static field on the class mapped at offset 5000 with length 128; the base that GetMemPtr
		/// gives for this class is stored in M1_00001388_00000080, where 0x1388 is 5000.
		/// </summary>
		public static Eclr.Pcos.TInfo TI;
	}
	
	[AT_M1(5128, 128)]	//(Name of task 2)
	[AT_M1(5256, 128)]	//(Name of task 3)
	[AT_M1(5384, 128)]	//(Name of task 4)
	[AT_M1(5512, 128)]	//(Name of task 5)
	[AT_M1(5640, 128)]	//(Name of task 6)
	[AT_M1(5768, 128)]	//(Name of task 7)
	[AT_M1(5896, 128)]	//(Name of task 8)
	[AT_M1(6024, 128)]	//(Name of task 9)
	[AT_M1(6152, 128)]	//(Name of task 10)
	[AT_M1(6280, 128)]	//(Name of task 11)
	[AT_M1(6408, 128)]	//(Name of task 12)
	[AT_M1(6536, 128)]	//(Name of task 13)
	[AT_M1(6664, 128)]	//(Name of task 14)
	[AT_M1(6792, 128)]	//(Name of task 15)
	[AT_M1(6920, 128)]	//(Name of task 16)
	[AT_M1(7048, 128)]
	[AT_M1(7176, 128)]
	[AT_M1(7304, 128)]
	[AT_M1(7432, 128)]
	[AT_M1(7560, 128)]
	[AT_M1(7688, 128)]	//PLCE2000 RESERVED (DUMMY 1;for strings at SRAM)
	[AT_M1(7816, 128)]	//PLCE2000 RESERVED (DUMMY 2)
	[AT_M1(7944, 128)]	//PLCE2000 RESERVED (DUMMY 3)
	[AT_M1(8072, 128)]	//PLCE2000 RESERVED (DUMMY 4)
	[AT_M1(8200, 128)]	//PLCE2000 RESERVED (DUMMY 5)
	[AT_M1(8328, 128)]	//PLCE2000 RESERVED (DUMMY 6)
	[AT_M1(8456, 128)]	//PLCE2000 RESERVED (DUMMY 7)
	[AT_M1(8584, 128)]	//PLCE2000 RESERVED (DUMMY 8)
	[AT_M1(8712, 128)]	//PLCE2000 RESERVED (DUMMY 9)
	[AT_M1(8840, 128)]	//PLCE2000 RESERVED (DUMMY 10)
	[AT_M1(8968, 128)]	//PLCE2000 RESERVED (DUMMY 11)
	public unsafe partial class __TInfoDummy {
		/// <summary>
		/// The 31 AT_M1 slots on this class run from 5128 to 8968 in 128-byte steps, so the span
		/// ends at 8968 + 128 = 9096. Its pointer is kept in M1_00001408_00000080, where 0x1408 is
		/// 5128, the first slot.
		/// </summary>
		public static Eclr.Pcos.TInfo TI;
	}
	
	/// <summary>
	/// Each field name carries the area, a hex offset and a hex length. For example,
	/// M1_000007d0_00000040 is area M1 at offset 2000 with 64 bytes, and M3_00011570_00064a00 is
	/// area M3 at 0x11570 with 0x64a00 bytes.
	/// </summary>
	public unsafe class __DataAreas {
		
		public static void* M1_00000000_00000010;	//General Data
		public static void* M1_00000064_00000004;	//INPUT PORT 1
		/// <summary>
		/// 0xc8, 0x12c and 0x190 are 200, 300 and 400, and 0x64 is 100: the same offsets and
		/// lengths as the AT_M1 attributes on the three __SysMem name classes.
		/// </summary>
		public static void* M1_000000c8_00000064;	//Aplication project name
		public static void* M1_0000012c_00000064;	//Aplication configuration name
		public static void* M1_00000190_00000064;	//Aplication resource name
		public static void* M1_000007d0_00000040;	//Resource functions and task general data
		public static void* M1_00000bb8_00000080;	//Taks general data
		public static void* M1_00001388_00000080;	//1st task
		public static void* M1_00001408_00000080;	//Aux dummy tasks
		public static void* M2_00000000_00000004;	//Semaphores
		public static void* M3_00010000_00000018;	//ISR CPU load info
		public static void* M3_00010018_00000018;	//ISRevt CPU load info
		public static void* M3_00010030_00000018;	//events CPU load info
		public static void* M3_00010048_00000018;	//lowpriority events CPU load info
		public static void* M3_00010060_00000018;	//alarm events CPU load info
		public static void* M3_00010400_0000116c;	//Field Bus Parameters			
		public static void* M3_00011570_00064a00;	//Axis Referece block
		public static void* M3_00075f70_00000008;	//modbus timing info
		public static void* M3_00075f78_00000008;	//eip timing info
		public static void* M3_00076000_00004e20;	//Modbus Data Transfer Block
		
		/// <summary>
		/// Fills every base pointer, and ResGlobalVars.ctor reads these fields, so this must run
		/// first. M1 bases come from the Eclr.Pcos M1 objects and from the classes declared here;
		/// M3 bases come from the driver objects.
		/// </summary>
		[SpecialName]
		public static unsafe void ctor() {
			M1_00000000_00000010 = Eclr.Pcos.M1_1.GetMemPtr();
			M1_00000064_00000004 = Eclr.Pcos.M1_5.GetMemPtr();
			M1_000000c8_00000064 = __SysMemProjectName.GetMemPtr();
			M1_0000012c_00000064 = __SysMemConfigurationName.GetMemPtr();
			M1_00000190_00000064 = __SysMemResourceName.GetMemPtr();
			M1_000007d0_00000040 = Eclr.Pcos.M1_2.GetMemPtr();
			M1_00000bb8_00000080 = Eclr.Pcos.M1_3.GetMemPtr();
			M1_00001388_00000080 = __TInfo0.GetMemPtr();
			M1_00001408_00000080 = __TInfoDummy.GetMemPtr();
			M2_00000000_00000004 = Eclr.Pcos.M2_1.GetMemPtr();
			M3_00010000_00000018 = ISRTimingDrv.GetMemPtr();
			M3_00010018_00000018 = ISREvtTimingDrv.GetMemPtr();
			M3_00010030_00000018 = HighSpeedEvtTimingDrv.GetMemPtr();
			M3_00010048_00000018 = LowSpeedEvtTimingDrv.GetMemPtr();
			M3_00010060_00000018 = AlarmTimingDrv.GetMemPtr();
			M3_00010400_0000116c = NetworkParamsDrv.GetMemPtr();
			M3_00011570_00064a00 = AxsRefDrv.GetMemPtr();
			M3_00075f70_00000008 = modbusTimingDrv.GetMemPtr();
			M3_00075f78_00000008 = eipTimingDrv.GetMemPtr();
			M3_00076000_00004e20 = modbusHoldingRegDrv.GetMemPtr();
		}
	}
	
	//=====================================================================
	//= RESOURCE GLOBAL VARIABLES
	//=====================================================================	

	[ResGlobalVars]
	public unsafe class ResGlobalVars {
		/// <summary>
		/// Each AT attribute gives the area, the IEC type and the byte offset. BOOL entries add a
		/// bit number, 0 here, and are typed as BitField0 pointers. These offsets must agree with
		/// what ctor computes; PLC_SYS_TICK_CNT at 0 is the M1_00000000 base itself.
		/// </summary>
		[AT(LocationPrefix.M1, "DINT", 0)]
		[ReadOnly]
		public static int* PLC_SYS_TICK_CNT;	//System tick count
  		[AT(LocationPrefix.M1, "INT", 4)]
		[ReadOnly]
		public static short* PLC_TASK_DEFINED;	//Defined Task count
  		/// <summary>
  		/// Offset 2016 is reached in ctor as the block based at 2000 (M1_000007d0) plus 16.
  		/// PLCMODE_LOADING at 2017 is the same block plus 17.
  		/// </summary>
  		[AT(LocationPrefix.M1, "BOOL", 2016, 0)]
		[ReadOnly]
		public static BitField0* PLCMODE_ON;	//If on
  		[AT(LocationPrefix.M1, "BOOL", 2017, 0)]
		[ReadOnly]
		public static BitField0* PLCMODE_LOADING;	//PLC is in loading phase
  		/// <summary>
  		/// Stop, run and halt sit at bytes 6, 7 and 8 of the 16-byte block at offset 0. The other
  		/// mode and debug flags sit in the block at 2000.
  		/// </summary>
  		[AT(LocationPrefix.M1, "BOOL", 6, 0)]
		[ReadOnly]
		public static BitField0* PLCMODE_STOP;	//PLC is in stop mode
		[AT(LocationPrefix.M1, "BOOL", 7, 0)]
		[ReadOnly]
		public static BitField0* PLCMODE_RUN;	//PLC is in run mode
		[AT(LocationPrefix.M1, "BOOL", 8, 0)]
		[ReadOnly]
		public static BitField0* PLCMODE_HALT;	//PLC is in halt mode
  		/// <summary>
  		/// 2000, 2004, 2008 and 2012 are offsets 0, 4, 8 and 12 inside the 64-byte block at 2000.
  		/// Each DINT takes 4 bytes, so the next field starts 4 bytes later.
  		/// </summary>
  		[AT(LocationPrefix.M1, "INT", 2000)]
		[ReadOnly]
		public static short* PLC_TICKS_PER_SEC;	//System ticks per second 
  		[AT(LocationPrefix.M1, "DINT", 2004)]
		[ReadOnly]
		public static int* PLC_MAX_ERRORS;	//Maximun allowed errors
		[AT(LocationPrefix.M1, "DINT", 2008)]
		[ReadOnly]
		public static int* PLC_ERRORS;	//Error counter
		[AT(LocationPrefix.M1, "INT", 2012)]
		[ReadOnly]
		public static short* PLC_TASK_AVAILABLE;	//Available Task RAM
  		[AT(LocationPrefix.M1, "BOOL", 2018, 0)]
		[ReadOnly]
		public static BitField0* PLCDEBUG_FORCE;	//Set if Force possible
  		[AT(LocationPrefix.M1, "BOOL", 2019, 0)]
		[ReadOnly]
		public static BitField0* PLCDEBUG_BPSET;
  		[AT(LocationPrefix.M1, "BOOL", 2020, 0)]
		[ReadOnly]
		public static BitField0* PLCDEBUG_POWERFLOW;

		/// <summary>
		/// Task slots are 128 bytes apart: 5000 + 128 = 5128 for task 2, up to 5000 + 15 × 128 =
		/// 6920 for task 16.
		/// </summary>
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 5000)]	//1st enabled task
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_1;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 5128)]	//Task 2
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_2;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 5256)]	//Task 3
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_3;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 5384)]	//Task 4	
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_4;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 5512)]	//Task 5
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_5;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 5640)]	//Task 6
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_6;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 5768)]	//Task 7
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_7;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 5896)]	//Task 8
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_8;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 6024)]	//Task 9
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_9;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 6152)]	//Task 10
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_10;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 6280)]	//Task 11
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_11;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 6408)]	//Task 12
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_12;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 6536)]	//Task 13
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_13;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 6664)]	//Task 14
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_14;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 6792)]	//Task 15
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_15;
		[AT(LocationPrefix.M1, "TASK_INFO_ECLR", 6920)]	//Task 16
		[ReadOnly]
		public static TASK_INFO_ECLR* PLC_TASK_16;
		
		/// <summary>
		/// The timing records lie 0x18 = 24 bytes apart in area M3, one SYS_TIMING_INFO each.
		/// </summary>
		[AT(LocationPrefix.M3, "SYS_TIMING_INFO", 0x00010000)]
		public static SYS_TIMING_INFO* ISR_TIMING;
		[AT(LocationPrefix.M3, "SYS_TIMING_INFO", 0x00010018)]
		public static SYS_TIMING_INFO* ISR_EVT_TIMING;
		[AT(LocationPrefix.M3, "SYS_TIMING_INFO", 0x00010030)]
		public static SYS_TIMING_INFO* HIGH_EVT_TIMING;
		[AT(LocationPrefix.M3, "SYS_TIMING_INFO", 0x00010048)]
		public static SYS_TIMING_INFO* LOW_EVT_TIMING;
		[AT(LocationPrefix.M3, "SYS_TIMING_INFO", 0x00010060)]
		public static SYS_TIMING_INFO* ALM_EVT_TIMING;

		/// <summary>
		/// Builds each typed pointer by casting the base to byte*, adding the offset in bytes, and
		/// casting to the target type. Casting to byte* first makes +4 mean four bytes rather than
		/// four elements of the target type. Relies on __DataAreas.ctor having already filled the
		/// bases.
		/// </summary>
		public static unsafe void ctor() {
			PLC_SYS_TICK_CNT = (int*)__DataAreas.M1_00000000_00000010;
			PLC_TASK_DEFINED = (short*)((byte*)__DataAreas.M1_00000000_00000010+4);
			PLCMODE_ON = (BitField0*)((byte*)__DataAreas.M1_000007d0_00000040+16);
			PLCMODE_LOADING = (BitField0*)((byte*)__DataAreas.M1_000007d0_00000040+17);
			PLCMODE_STOP = (BitField0*)((byte*)__DataAreas.M1_00000000_00000010+6);
			PLCMODE_RUN = (BitField0*)((byte*)__DataAreas.M1_00000000_00000010+7);
			PLCMODE_HALT = (BitField0*)((byte*)__DataAreas.M1_00000000_00000010+8);
			PLC_TICKS_PER_SEC = (short*)__DataAreas.M1_000007d0_00000040;
			PLC_MAX_ERRORS = (int*)((byte*)__DataAreas.M1_000007d0_00000040+4);
			PLC_ERRORS = (int*)((byte*)__DataAreas.M1_000007d0_00000040+8);
			PLC_TASK_AVAILABLE = (short*)((byte*)__DataAreas.M1_000007d0_00000040+12);
			PLCDEBUG_FORCE = (BitField0*)((byte*)__DataAreas.M1_000007d0_00000040+18);
			PLCDEBUG_BPSET = (BitField0*)((byte*)__DataAreas.M1_000007d0_00000040+19);
			PLCDEBUG_POWERFLOW = (BitField0*)((byte*)__DataAreas.M1_000007d0_00000040+20);
			PLC_TASK_1 = (TASK_INFO_ECLR*)__DataAreas.M1_00001388_00000080;
			PLC_TASK_2 = (TASK_INFO_ECLR*)__DataAreas.M1_00001408_00000080;
			PLC_TASK_3 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080+128);
			PLC_TASK_4 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080+256);
			PLC_TASK_5 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080+384);
			PLC_TASK_6 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080+512);
			PLC_TASK_7 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080+640);
			PLC_TASK_8 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080+768);
			PLC_TASK_9 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080+896);
			PLC_TASK_10 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080+1024);
			PLC_TASK_11 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080+1152);
			PLC_TASK_12 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080+1280);
			PLC_TASK_13 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080+1408);
			PLC_TASK_14 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080+1536);
			PLC_TASK_15 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080+1664);
			PLC_TASK_16 = (TASK_INFO_ECLR*)((byte*)__DataAreas.M1_00001408_00000080+1792);
			// Each timing pointer is its own M3 base with no added offset. The ctor calls that
			// follow run SYS_TIMING_INFO.ctor, whose body is empty.
			ISR_TIMING = (SYS_TIMING_INFO*)__DataAreas.M3_00010000_00000018;
			ISR_EVT_TIMING = (SYS_TIMING_INFO*)__DataAreas.M3_00010018_00000018;
			HIGH_EVT_TIMING = (SYS_TIMING_INFO*)__DataAreas.M3_00010030_00000018;
			LOW_EVT_TIMING = (SYS_TIMING_INFO*)__DataAreas.M3_00010048_00000018;
			ALM_EVT_TIMING = (SYS_TIMING_INFO*)__DataAreas.M3_00010060_00000018;
			(*ISR_TIMING).ctor();
			(*ISR_EVT_TIMING).ctor();
			(*HIGH_EVT_TIMING).ctor();
			(*LOW_EVT_TIMING).ctor();
			(*ALM_EVT_TIMING).ctor();
		}
		
		public static void __Init() {
		}

		public static void __RInit() {
		}

		public static void rctor() {
		}
	}
	public struct __Misc {
		public static unsafe byte* StringConstStart;
	}
}
