/*
 * Does the PLC runtime's part of starting the resource, on the stand-in memory of stubs/: maps
 * the data areas, then the resource globals, runs the lifecycle calls of the resource and of its
 * two programs, and prints what the resource now sees through its global pointers.
 */
using System;
using YShMem;

namespace ProConOS_eCLR
{
    public static unsafe class Start
    {
        public static void Main()
        {
            // The data areas first: ResGlobalVars.ctor builds its pointers from their bases.
            __DataAreas.ctor();
            ResGlobalVars.ctor();
            ResGlobalVars.__Init();
            ResGlobalVars.__RInit();
            ResGlobalVars.rctor();
            PriroVel priroVel = new PriroVel();
            priroVel.__Init();
            priroVel.__RInit();
            priroVel.rctor();
            ValneRen valneRen = new ValneRen();
            valneRen.__Init();
            valneRen.__RInit();
            valneRen.rctor();

            Console.WriteLine("PLC_SYS_TICK_CNT   = " + *ResGlobalVars.PLC_SYS_TICK_CNT);
            Console.WriteLine("PLC_TASK_DEFINED   = " + *ResGlobalVars.PLC_TASK_DEFINED);
            Console.WriteLine("PLC_TICKS_PER_SEC  = " + *ResGlobalVars.PLC_TICKS_PER_SEC);
            Console.WriteLine("PLC_ERRORS         = " + *ResGlobalVars.PLC_ERRORS + " of " + *ResGlobalVars.PLC_MAX_ERRORS);
            Console.WriteLine("PLCMODE ON/LOADING/STOP/RUN/HALT = "
                + ResGlobalVars.PLCMODE_ON->Value + "/" + ResGlobalVars.PLCMODE_LOADING->Value + "/"
                + ResGlobalVars.PLCMODE_STOP->Value + "/" + ResGlobalVars.PLCMODE_RUN->Value + "/"
                + ResGlobalVars.PLCMODE_HALT->Value);
            TASK_INFO_ECLR*[] tasks = {
                ResGlobalVars.PLC_TASK_1, ResGlobalVars.PLC_TASK_2, ResGlobalVars.PLC_TASK_3, ResGlobalVars.PLC_TASK_4,
                ResGlobalVars.PLC_TASK_5, ResGlobalVars.PLC_TASK_6, ResGlobalVars.PLC_TASK_7, ResGlobalVars.PLC_TASK_8,
                ResGlobalVars.PLC_TASK_9, ResGlobalVars.PLC_TASK_10, ResGlobalVars.PLC_TASK_11, ResGlobalVars.PLC_TASK_12,
                ResGlobalVars.PLC_TASK_13, ResGlobalVars.PLC_TASK_14, ResGlobalVars.PLC_TASK_15, ResGlobalVars.PLC_TASK_16 };
            for (int i = 0; i < tasks.Length; i++)
            {
                Console.WriteLine("PLC_TASK_" + (i + 1) + " at M1 " + ((byte*)tasks[i] - MemoryAreas.M1)
                    + ", period " + tasks[i]->Period_us + " us");
            }
            SYS_TIMING_INFO*[] timings = {
                ResGlobalVars.ISR_TIMING, ResGlobalVars.ISR_EVT_TIMING, ResGlobalVars.HIGH_EVT_TIMING,
                ResGlobalVars.LOW_EVT_TIMING, ResGlobalVars.ALM_EVT_TIMING };
            foreach (SYS_TIMING_INFO* timing in timings)
            {
                Console.WriteLine("timing at M3 0x" + ((byte*)timing - MemoryAreas.M3).ToString("x")
                    + ", current " + timing->CurDuration_us + " us");
            }
        }
    }
}
