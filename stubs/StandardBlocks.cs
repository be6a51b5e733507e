/*
 * Stand-in for the PLC runtime's standard function blocks. The runtime's library can't be had
 * here, and the files only create these blocks and initialise them, so each has just __Init.
 */
namespace System.Iec61131Lib {
	public class R_TRIG {
		public void __Init() {
		}
	}

	public class RTC_S {
		public void __Init() {
		}
	}
}
