/*
 * Holds the state of an IEC 61131-3 function block: flags, error codes, a clock structure, strings
 * and two nested function-block instances. __Init passes initialization down to those nested
 * instances, while __RInit and rctor have empty bodies.
 */
using System; 
using System.Net.Sockets; 
using System.Net.NetworkInformation; 
using System.Iec61131Lib; 
using System.Iec61131Lib.Sfc;  // Provides classes for supporting SFC. 
using System.Iec61131Lib.Standard.Tasking;  // Provides IEC task configuration support. 
using ProConOS; 
using ProConOS_eCLR;  // Provides access to the base ProConOS environment. 
using SystemIO = System.Iec61131Lib.Standard.SystemIO; 
namespace ProConOS_eCLR { 
	[System.Iec61131Lib.FUNCTION_BLOCK()] 
	public class RealTimeClock { 
		public System.Boolean Enable;
		public System.Boolean Valid;
		public System.Boolean Error;
		public System.UInt16 ErrorID;
		public RTC_Struct Clock;
		public IecString80 RTCString;
		[System.Iec61131Lib.FUNCTION_BLOCK()] 
		public RTC_S RTC_S_1 = new RTC_S();
		public System.Boolean OK;
		public System.Int16 x;
		[System.Iec61131Lib.FUNCTION_BLOCK()] 
		public R_TRIG R_TRIG_Enable = new R_TRIG();
		public System.Boolean Active;
		public System.Boolean ErrorA;
		public System.Boolean ErrorB;
		public System.Boolean ErrorC;
		public System.UInt16 ErrorAErrorID;
		public System.UInt16 ErrorBErrorID;
		public System.UInt16 ErrorCErrorID;
		public IecString80 YearStr;
		public IecString80 MonthStr;
		public IecString80 DayStr;
		public IecString80 HourStr;
		public IecString80 MinuteStr;
		public IecString80 SecondStr;
		public IecString80 mSecStr;
		public System.Boolean __temp_1;
		public System.Boolean __temp_2;
		public System.Boolean __temp_3;
		public System.Boolean __temp_4;
		public System.Boolean __temp_5;
		/// <summary>
		/// Each nested function-block field needs its own __Init call here so its internal state is
		/// set up; a new nested instance left out of this method would start uninitialized.
		/// </summary>
		public void __Init() { 
			this.RTC_S_1.__Init();
			this.R_TRIG_Enable.__Init();
		} 
		public void __RInit() { 
		} 
		public void rctor() { 
		} 
	}
}
