/*
 * The class declares no fields, and every one of its four methods has an empty body, so whatever
 * order the runtime calls them in, no state is created, read or changed and no output is produced.
 * Beyond those methods, the class holds only a block of revision notes written as comments, which
 * has no effect at run time. The using directive imports the IEC 61131-3 library that supplies the
 * PROGRAM attribute on the class. Any behavior added later would be the first code in it that does
 * anything.
 */
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
	/// <summary>
	/// The PROGRAM attribute, taken from System.Iec61131Lib, is what marks this class as an IEC
	/// 61131-3 program unit. Because nothing is declared under it apart from the empty methods, an
	/// instance carries no data from one call to the next. A maintainer who adds fields should keep
	/// in mind that they would be the only state this class owns.
	/// </summary>
	[PROGRAM]
	public class ValneRen
	{
		// Revision: 3.5.3
		// Revision: 1.1.1 added config options for array sizes
		// Revision: 1.1.0 converted to callback function
		// Revision: 1.0.0 recompiled with amicus 4.2.2, no other changes

		// Revision: 3.5.3
		// REV_045
		// remove queueing
		// Statement group transformations

		// Revision: 3.5.3
		// REV_044 Bug fix when enable is false

		// Revision: 3.5.3
		// REV_043
		// added queue fields for asynchronious queued full and queued empty

		// Revision: 3.5.3
		// REV_038
		// fixed bug which was resetting error counters every scan
		// implemented new pc error checking model

		// Revision: 3.5.1
		// REV_037
		// implemented support for pc module error detection
		// upgraded for Eclipse 4.0

		// Revision: 3.5.0
		// REV_035 QUEUING UPGRADE
		// source registers are now updated after n messages have been queued
		// implemented new error summing model and removed old DCS0051 summing model
		// moved CRC interpretation into queueing thread instead of callback thread

		// Revision: 3.4.1
		// REV_034 BUG FIX
		// corrected frame timing supervision problem

		// Revision: 3.4.0
		// REV_033 BUG FIX
		// corrected a problem with enable state change post initialization.
		// Destination bits were being update for a destination register read immediately after
		// the enable state change.

		// Revision: 3.3.0
		// REV_029
		// source registers are more efficiently written in message callback
		// single source register read functionality supported for universal master only

		// Revision: 3.2.2
		// REV_028
		// eliminated unecesary redimensioning of master configuration parameter arrays

		// Revision: 3.2.1
		// REV_027
		// error handling changes to correspond to ELIN and ENET modules

		// Revision: 3.2.0
		// REV_026
		// further improved bus supervision
		//	checks receive buffer in timer callback function.
		// REV_0110
		//	Fixed bugs opening port in read master.

		// Revision: 3.1.0
		// Changes + REV_024
		//	Post messages to message queues instead of using global data structures
		//	Large component callback function is now a thread function
		//	Calback function is now in master class

		// Revision: 3.0.4
		// REV_023

		// Revision: 3.0.2
		// REV_021
		//  source and destination offsets ignored for sum activity bit and additional error code holding registers.
		//  enable change post initialize now supported.
		//  busupervision of '0' disables bus supervision on master.
		//  message supervision timer no longer starts immediately, rather when both bus supervision timer has expired or message has been received.
		//  note: only works for read master until new revision of ELIN is available.
		//  DCS numered rev_020 has been implemented as revision 3.0.1 DCS52_012.

		// Revision: 3.0.0
		// REV_019:
		//   Supports CIL access post init and CIL notification of a request. 

		// Revision: 2.0.2
		// REV_017:
		//   reads and writes large number of registers by configuring the rear interface for network (ns-1) protocol
		//   see large component user manual for usage.

		// Revision: 2.0.0
		// REV_016: Modes Supported
		//   Mode 3: Via Modem
		//   Mode 4: Via ETH TCP/IP
		//   Mode 5: Async via RS485


		// Revision: 1.1.0
		// REV_014: modbus transfer count fix
		//   fixed problems when a modbus write total count (including opcode) is greater than 120. In this case, the module limits the count to 120 and configures the modbus slave with this new count. 
		//   If the modbus slave responds with only 120 registers, a frame size error will be detetcted.
		//   Source registers for modbus write are now set to zero when the count is limited to 120.
		//	REV_015: added activity monitor
		//  	supports activity monitoring in Large component for diagnostics and compliance with DIN IEC applications (no standards for modbus)
		//	  	an activity monitoring register is sent back to the source address which can be used to flash a LED.

		// Revision: 1.0.2
		// REV_013:
		//	Source and destination offsets translated into 16 and 32 bit mode differently
		//		Destination offsets
		//		Source offsets
		//	This revision marks the source code for version 1.0.2 - the problems with this version are with 32 bit register mode of the TTC old large communication module

		// Revision: 1.0.1
		// REV_012
		//	Source and destination offsets translated into 16 and 32 bit mode differently
		//		Destination offsets
		//		Source offsets
		//	Modbus frame count is now accurately set for read and write master frames (problems were fixed with REV_013

		// Revision: 1.0.0
		// REV_011
		//	This revision is based on REV_010 and laking full support of native 16 and 32 bit register size assignments.
		//	The source code menutioned 16 is actually passing a 32 bit quantitiy for 32 bit mode.
		//	The source code in this revision is still missing native 32 bit regsie support because it is missing
		//	the necessary module configuration in the modbus frame (defect in 16 and 32 bit mode translation)
		//		Destination offsets
		//		Source offsets
		//	Revision marks first officially released copy of ModbusConfigurableRW.

		// Revision: 0.0.5
		// REV_010
		//	This revision contains corrections to 0.0.4
		//	Many minor difference detected and corrected through manual inspection.
		//	Modbus frame count is incremented out of spec (+1) because we ignore the terminating character.

		// Revision: 0.0.4
		// REV_009
		//	This is a completion of the code (all if cases are finshed)
		//	Modbus frame count is incremented out of spec (+1) because it is safer for the case where we lose the terminating
		//	character! A frame size error would result on the module if we were to read only some part of the terminating character.
		//	This revision is tested for comparing the compiled output to the MatLab model
		//	on 26 January 2010.

		// Revision: 0.0.3
		// REV_008
		//	This is an intermediate update with one if/switch case completed...
		//	much more is done but not displayed due to incompleteness.

		// Revision: 0.0.2
		// REV_007
		//	This is the first revision attempt to transfer the MatLab code to C#.
		//	No real differences in code - just corrections from auto generated code!
		//	No if/switch logic is curently in this revision.

		public void __Init()
		{
		}

		/// <summary>
		/// __RInit has an empty body, just like __Init above it, so calling it once, several times
		/// or in any order relative to the other methods changes nothing. Before adding setup code
		/// here, compare it with __Init and decide which of the two should own each step, so that
		/// no value is initialized twice or left uninitialized.
		/// </summary>
		public void __RInit()
		{
		}

		/// <summary>
		/// rctor takes no arguments and has no fields it could set, so it has no precondition and
		/// no input that could make it fail. Each call simply returns.
		/// </summary>
		public void rctor()
		{
		}

		/// <summary>
		/// __Process does not touch its aCallingScope argument, so a call with any value, null
		/// included, returns at once with nothing changed. If code is added here and starts reading
		/// aCallingScope, check it for null first, because at the moment nothing in this class shows
		/// where that value comes from or whether it is always set.
		/// </summary>
		public void __Process(__CSS aCallingScope)
		{
		}
	}
}
