/*
 * Declares the state of an IEC 61131-3 function block: enable flags, pointers to a source and a
 * result 4x4 matrix, a scratch matrix and nine double working values. The creation, cold-restart
 * and reload methods have empty bodies, so none of them changes any field.
 */
namespace ProConOS_eCLR
{
    using System;

    using System.Iec61131Lib;

    [FUNCTION_BLOCK]
    public class InvertFrameMatrix
    {
        #region FB Variables

        public Boolean ENO;
        public Boolean EN;
        /// <summary>
        /// Frame and InvFrame are pointers, so the block holds the matrices' addresses, not copies
        /// of them.
        /// </summary>
        public unsafe Matrix_4x4* Frame;
        public unsafe Matrix_4x4* InvFrame;
        public Matrix_4x4 TempFrameMatrix;
        public Double __temp_1;
        public Double __temp_2;
        public Double __temp_3;
        public Double __temp_4;
        public Double __temp_5;
        public Double __temp_6;
        public Double __temp_7;
        public Double __temp_8;
        public Double __temp_9;

        #endregion // FB Variables

        #region CLR FB Methods

        //
        // Constructor:   New instance created
        //
        public void __Init()
        {
        }

        //
        // ReInit:        Cold restart
        //
        public void __RInit()
        {
        }

        //
        // Constructor:   Used for loading an instance (e.g. after a crash)
        //
        public void rctor()
        {
        }

        #endregion // CLR FB Methods
    }
}
