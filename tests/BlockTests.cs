using System;
using ProConOS_eCLR;
using Xunit;

public class BlockTests
{
    [Fact]
    public void Atan2GivesQuarterPiForOneOne()
    {
        var atan2 = new ATAN2();
        atan2.__Init();
        atan2.EN = true;
        atan2.X = 1;
        atan2.Y = 1;
        atan2.__Process(new __CSS());
        Assert.True(atan2.ENO);
        Assert.Equal(Math.PI / 4, atan2.Angle, 12);
    }
}
