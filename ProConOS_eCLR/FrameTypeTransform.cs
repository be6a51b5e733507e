/*
 * Holds the state of a function block that builds a coordinate frame from three Cartesian
 * reference points: its inputs, its outputs, the intermediate axis vectors and magnitudes, and
 * scratch values. Two cross-product blocks, a frame-matrix decomposition block and a rising-edge
 * trigger are embedded as fields, so each keeps its own state between calls. The init methods
 * forward to these nested blocks so they are prepared before use.
 */
namespace ProConOS_eCLR
{
    using System.Iec61131Lib;
    [FUNCTION_BLOCK()]
    public class FrameTypeTransform
    {
        // Fields
        public unsafe VECTOR* FrameCoordinates;
        public bool Execute;
        public MC_CARTESIAN_REF OO;
        public MC_CARTESIAN_REF XX;
        public MC_CARTESIAN_REF XY;
        public bool Done;
        public bool Error;
        public ushort ErrorID;
        public bool Singularity;
        public VECTOR X;
        public VECTOR TempY;
        public VECTOR Z;
        [FUNCTION_BLOCK()]
        public ProConOS_eCLR.CrossProduct CrossProduct_1 = new ProConOS_eCLR.CrossProduct();
        [FUNCTION_BLOCK()]
        public ProConOS_eCLR.CrossProduct CrossProduct_2 = new ProConOS_eCLR.CrossProduct();
        public VECTOR Y;
        public Matrix_4x4 RotationMatrix;
        [FUNCTION_BLOCK()]
        public ProConOS_eCLR.DECOMPFRAMEMATRIX DecompFrameMatrix_1 = new ProConOS_eCLR.DECOMPFRAMEMATRIX();
        public VECTOR FrameCoordinateVector;
        public double NormX;
        public double NormY;
        public double NormZ;
        [FUNCTION_BLOCK()]
        public R_TRIG R_TRIG_Exe = new R_TRIG();
        public VECTOR TempXY;
        public double Mag_X;
        public double Mag_Y;
        public double Mag_XY;
        public double Mag_Z;
        public bool CoincideError;
        public bool ParallelError;
        /// <summary>
        /// The numbered scratch fields keep intermediate results as block state rather than as
        /// locals.
        /// </summary>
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
        public bool __temp_13;
        public bool __temp_14;
        public bool __temp_15;
        public double __temp_16;
        public double __temp_17;
        public double __temp_18;
        public double __temp_19;
        public double __temp_20;
        public double __temp_21;
        public double __temp_22;
        public double __temp_23;
        public double __temp_24;
        public bool __temp_25;
        public bool __temp_26;
        public bool __temp_27;
        public bool __temp_28;

        // Methods
        public void __Init()
        {
            this.CrossProduct_1.__Init();
            this.CrossProduct_2.__Init();
            this.DecompFrameMatrix_1.__Init();
            this.R_TRIG_Exe.__Init();
        }

        /// <summary>
        /// This method and rctor forward only to the two cross-product blocks and the decomposition
        /// block, so R_TRIG_Exe is set up only through __Init.
        /// </summary>
        public void __RInit()
        {
            this.CrossProduct_1.__RInit();
            this.CrossProduct_2.__RInit();
            this.DecompFrameMatrix_1.__RInit();
        }

        public void rctor()
        {
            this.CrossProduct_1.rctor();
            this.CrossProduct_2.rctor();
            this.DecompFrameMatrix_1.rctor();
        }
    }
}
