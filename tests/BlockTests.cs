/*
 * Checks single-shot math blocks by setting their inputs, calling __Process once (with a fresh
 * __CSS where it takes one) and comparing the outputs with hand-worked values: remainder and
 * quotient, radius and centre offsets, polar to rectangular, ATAN2 in its three output formats and
 * at the origin, a cross product written through VECTOR pointers, and the start and end angles of
 * an arc.
 */
using System;
using ProConOS_eCLR;
using Xunit;

public class BlockTests
{
    [Theory]
    [InlineData(7.5, 2, 1.5, 3)]
    [InlineData(-7.5, 2, -1.5, -3)]
    [InlineData(7.5, 0, 0, 0)]
    [InlineData(16777217, 1, 0, 16777217)]
    public void RemKeepsRemainderAndTruncatedQuotient(double numerator, double denominator, double remainder, int quotient)
    {
        var rem = new REM();
        rem.Numerator = numerator;
        rem.Denominator = denominator;
        rem.__Process();
        Assert.Equal(remainder, rem.a, 12);
        Assert.Equal(quotient, rem.IntegerResult);
    }

    [Fact]
    public void CalcRadiusCalcCenterAndPolarToRectGiveKnownPoints()
    {
        // 3, 4 and 12 give sqrt(9 + 16 + 144) = 13.
        var radius = new CalcRadius { I = 3, J = 4, K = 12 };
        radius.__Process();
        Assert.Equal(13, radius.a, 12);

        // The centre is the start point plus the offsets: (10 - 4, 0 + 2, 5 + 1) = (6, 2, 6).
        var center = new CalcCenter { EN = true, StartX = 10, StartY = 0, StartZ = 5, I = -4, J = 2, K = 1 };
        center.__Process(new __CSS());
        Assert.True(center.ENO);
        Assert.Equal((6d, 2d, 6d), (center.XCenter, center.YCenter, center.ZCenter));
        // With EN false the block clears ENO and leaves its outputs alone, so XCenter stays 6
        // though StartX changed.
        center.EN = false;
        center.StartX = 0;
        center.__Process(new __CSS());
        Assert.False(center.ENO);
        Assert.Equal(6d, center.XCenter);

        // Angle is in degrees: radius 2 at 60 degrees gives (2 cos 60, 2 sin 60) = (1, sqrt 3).
        var polar = new POLAR_TO_RECT { Angle = 60, Radius = 2 };
        polar.__Process(new __CSS());
        Assert.Equal(1, polar.X, 12);
        Assert.Equal(Math.Sqrt(3), polar.Y, 12);
    }

    [Fact]
    public void Atan2FormatsAPointBelowTheXAxis()
    {
        var atan2 = new ATAN2();
        atan2.__Init();
        atan2.EN = true;
        // (1, -1) lies below the X axis: it gives -pi/4 in the format left by __Init, -pi/4 + 2pi
        // = 7pi/4 in format 1 and 315 degrees in format 2.
        atan2.X = 1;
        atan2.Y = -1;
        atan2.__Process(new __CSS());
        Assert.Equal(-Math.PI / 4, atan2.Angle, 12);
        atan2.Output_Format = (TB_ATAN2_OutputType)1;
        atan2.__Process(new __CSS());
        Assert.Equal(7 * Math.PI / 4, atan2.Angle, 12);
        atan2.Output_Format = TB_ATAN2_OutputType.Degrees;
        atan2.__Process(new __CSS());
        Assert.Equal(315, atan2.Angle, 9);
        Assert.True(atan2.ENO);
    }

    [Theory]
    [InlineData(-1, 1, 0.75)]
    [InlineData(-1, -1, -0.75)]
    [InlineData(0, 1, 0.5)]
    [InlineData(0, -1, -0.5)]
    public void Atan2PicksTheQuadrant(double x, double y, double turnsOfPi)
    {
        // This runs without __Init, and the rows cover points where X is 0 or negative: (-1, 1)
        // gives 3pi/4 and (0, -1) gives -pi/2.
        var atan2 = new ATAN2 { EN = true, X = x, Y = y };
        atan2.__Process(new __CSS());
        Assert.Equal(turnsOfPi * Math.PI, atan2.Angle, 12);
    }

    [Fact]
    public void Atan2OfTheOriginClearsEno()
    {
        // X and Y stay 0, so there is no angle; Angle starts at 1 to show that the block clears it
        // to 0.
        var atan2 = new ATAN2 { EN = true, Angle = 1 };
        atan2.__Process(new __CSS());
        Assert.False(atan2.ENO);
        Assert.Equal(0, atan2.Angle);
    }

    [Fact]
    public unsafe void CrossProductWritesThroughItsVectorPointers()
    {
        VECTOR u = new VECTOR { X = 1, Y = 2, Z = 3 };
        VECTOR v = new VECTOR { X = 4, Y = 5, Z = 6 };
        VECTOR w = new VECTOR();
        // The block reads and writes through pointers to these locals: (1,2,3) x (4,5,6) = (2*6 -
        // 3*5, 3*4 - 1*6, 1*5 - 2*4) = (-3, 6, -3).
        var cross = new CrossProduct { InputVector1 = &u, InputVector2 = &v, OutputVector = &w, Enable = true };
        cross.__Process(new __CSS());
        Assert.Equal((-3d, 6d, -3d), (w.X, w.Y, w.Z));
        Assert.True(cross.Valid);

        // When disabled, the block zeroes the output vector instead of leaving the last product
        // there.
        cross.Enable = false;
        cross.__Process(new __CSS());
        Assert.Equal((0d, 0d, 0d), (w.X, w.Y, w.Z));
        Assert.False(cross.Valid);
    }

    [Fact]
    public void StartAndEndAngleUseTheScopesRemInDegrees()
    {
        var css = new __CSS();
        // The start point is one unit below the centre, direction (0, -1), which is 270 degrees;
        // the end point is one unit to its left, which is 180 degrees.
        var start = new CalcStartAngle { StartX = 5, StartY = 1, CenterX = 5, CenterY = 2 };
        start.__Init();
        start.__Process(css);
        Assert.Equal(270, start.StartAngle, 9);

        var end = new CalcEndAngle { EndX = 4, EndY = 2, CenterX = 5, CenterY = 2 };
        end.__Init();
        end.__Process(css);
        Assert.Equal(180, end.EndAngle, 9);
    }
}
