/*
 * Runs the programs' lifecycle calls in the same order as Main. It checks that the mapped resource
 * globals point at their offsets in M1 and M3, along with the sizes of the task and timing records
 * and the string limits that their constructors set.
 */
using System.Reflection;
using ProConOS_eCLR;
using Xunit;
using YShMem;

public class ResourceTests
{
    [Fact]
    public void ProgramsAndNestedBlocksRunTheirLifecycle()
    {
        var priroVel = new PriroVel();
        priroVel.__Init();
        priroVel.__RInit();
        priroVel.rctor();
        var valneRen = new ValneRen();
        valneRen.__Init();
        valneRen.__RInit();
        valneRen.rctor();
        new RealTimeClock().__Init();
        new MovingAverage().__Init();
        // 0 is neither of the path choices 2 and 3 that CalcCircleCenter accepts in CircleTests.
        Assert.Equal(0, (short)priroVel.CalcCircleCenter_1.PathChoice);
    }

    [Fact]
    public unsafe void ResourceGlobalsReadTheStandInMemoryAtTheirOffsets()
    {
        __DataAreas.ctor();
        ResGlobalVars.ctor();
        *(int*)MemoryAreas.M1 = 4711;
        // PLC_SYS_TICK_CNT sits at offset 0 of M1, so the int written there reads back through it.
        Assert.Equal(4711, *ResGlobalVars.PLC_SYS_TICK_CNT);
        *(uint*)(MemoryAreas.M3 + 0x10018) = 250;
        Assert.Equal(250u, ResGlobalVars.ISR_EVT_TIMING->CurDuration_us);
        for (int n = 1; n <= 16; n++)
        {
            ((TASK_INFO_ECLR*)(MemoryAreas.M1 + 5000 + (n - 1) * 128))->Period_us = n;
            // Task n sits at M1 offset 5000 + (n - 1) * 128, the size asserted below, so task 16
            // starts at 6920. Reflection returns the pointer field boxed as a Pointer, and
            // Pointer.Unbox turns it back into an address.
            var task = (TASK_INFO_ECLR*)Pointer.Unbox(typeof(ResGlobalVars).GetField("PLC_TASK_" + n).GetValue(null));
            Assert.Equal(n, task->Period_us);
        }
        Assert.Equal(128, sizeof(TASK_INFO_ECLR));
        // 24 bytes matches the 0x18 spacing of the timing drivers in M3.
        Assert.Equal(24, sizeof(SYS_TIMING_INFO));
    }

    [Fact]
    public void StringLimitsAreSet()
    {
        var task = new TASK_INFO_ECLR();
        task.ctor();
        Assert.Equal(35, task.Name.s.maximumLength);
        Assert.Equal(80, ApplicationName.ProjectName.s.maximumLength);
        Assert.Equal(80, ApplicationName.ResourceName.s.maximumLength);
    }
}
