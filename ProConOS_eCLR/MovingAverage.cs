/*
 * Declares the persistent state of an IEC 61131-3 function block as public fields, including two
 * nested rising-edge detectors. __Init initializes only those two detectors, while __RInit and
 * rctor do nothing.
 */
using System.Iec61131Lib;

namespace ProConOS_eCLR {
    [FUNCTION_BLOCK]
    public class MovingAverage {
        public bool Valid;
        public double a;
        public bool Error;
        public ushort ErrorID;
        public bool Enable;
        public double NewValue;
        public ushort SampleSize;
        public bool Trigger;
        public bool Stream;
        public ushort InternalSampleSize;
        public MovingAverageArray Item;
        public ushort New;
        public ushort Old;
        /// <summary>
        /// R_TRIG is the standard IEC 61131-3 rising-edge detector. It remembers its previous
        /// input, so each instance is a field that persists between calls of this block.
        /// </summary>
        [FUNCTION_BLOCK]
        public R_TRIG R_TRIG_Enable = new R_TRIG();
        [FUNCTION_BLOCK]
        public R_TRIG R_TRIG_Trigger = new R_TRIG();
        public double Total;
        public bool SizeError;
        public bool Active;
        public bool InitPhaseComplete;
        public ushort ActualSampleSize;
        public bool __temp_1;
        public bool __temp_2;
        public bool __temp_3;
        public bool __temp_4;
        public bool __temp_5;
        public double __temp_6;
        public bool __temp_7;
        public bool __temp_8;
        /// <summary>
        /// Each nested detector carries its own state, so it is initialized here along with this
        /// block.
        /// </summary>
        public void __Init() {
            R_TRIG_Enable.__Init();
            R_TRIG_Trigger.__Init();
        }
        public void __RInit() {
        }
        public void rctor() {
        }
    }
}
