/*
 * Checks CalcCircleCenter, which picks one of two centres of a given radius through two points,
 * and Calc3DCenter, which finds the centre of the circle through three points. Both report Valid,
 * Error and ErrorID. The tests pin the ErrorID that each kind of bad input gives, and show that
 * CalcCircleCenter spends one call after an error before it computes again.
 */
using ProConOS_eCLR;
using Xunit;

public class CircleTests
{
    /// <summary>
    /// Runs one call on a freshly initialised block with Enable set; direction and path choice come
    /// in as shorts and are cast to MC_CirclePathChoice.
    /// </summary>
    private static CalcCircleCenter Circle(double x1, double y1, double x2, double y2, double radius, short direction, short pathChoice)
    {
        var circle = new CalcCircleCenter();
        circle.__Init();
        circle.Enable = true;
        circle.X1 = x1;
        circle.Y1 = y1;
        circle.X2 = x2;
        circle.Y2 = y2;
        circle.Radius = radius;
        circle.Direction = (MC_CirclePathChoice)direction;
        circle.PathChoice = (MC_CirclePathChoice)pathChoice;
        circle.__Process(new __CSS());
        return circle;
    }

    [Theory]
    [InlineData(0, 0, 2, 2, 2, 0, 3, 0, 2)]
    [InlineData(0, 0, 2, 2, 2, 0, 2, 2, 0)]
    [InlineData(0, 0, 0, 2, 2.2360679774997898, 1, 2, -2, 1)]
    [InlineData(0, 0, 2, 0, 2.2360679774997898, 1, 2, 1, 2)]
    public void CalcCircleCenterPicksTheCentre(double x1, double y1, double x2, double y2, double radius, short direction, short pathChoice, double centerX, double centerY)
    {
        var circle = Circle(x1, y1, x2, y2, radius, direction, pathChoice);
        Assert.True(circle.Valid);
        Assert.Equal(centerX, circle.CenterX, 9);
        Assert.Equal(centerY, circle.CenterY, 9);
    }

    [Theory]
    [InlineData(0, 0, 2, 2, 2, 2, 3, 0)]
    [InlineData(0, 0, 2, 2, 2, 0, 0, 0)]
    [InlineData(1, 1, 1, 1, 2, 0, 3, 9876)]
    [InlineData(0, 0, 2, 2, 0, 0, 3, 4321)]
    [InlineData(0, 0, 2, 2, 1, 0, 3, 4321)]
    public void CalcCircleCenterRejectsBadInput(double x1, double y1, double x2, double y2, double radius, short direction, short pathChoice, int errorId)
    {
        var circle = Circle(x1, y1, x2, y2, radius, direction, pathChoice);
        Assert.True(circle.Error);
        Assert.False(circle.Valid);
        Assert.Equal(errorId, circle.ErrorID);
    }

    [Fact]
    public void CalcCircleCenterSkipsTheCallAfterAnError()
    {
        // The first call fails on identical points. The next call, with good points, only clears
        // Error and leaves Valid false and the centre at 0; the third call computes (0, 2).
        var circle = Circle(1, 1, 1, 1, 2, 0, 3);
        circle.X1 = 0;
        circle.Y1 = 0;
        circle.X2 = 2;
        circle.Y2 = 2;
        circle.__Process(new __CSS());
        Assert.Equal((0d, 0d), (circle.CenterX, circle.CenterY));
        Assert.False(circle.Error);
        Assert.False(circle.Valid);
        circle.__Process(new __CSS());
        Assert.True(circle.Valid);
        Assert.Equal((0d, 2d), (circle.CenterX, circle.CenterY));
    }

    [Theory]
    [InlineData(0, 0, 1, 2, 0, 1, 0, 2, 1, 1, 1, 1)]
    [InlineData(0, 1, 0, 2, 1, 0, 0, 1, 2, 1, 1, 1)]
    [InlineData(0, 0, 0, 0, 1, 0, 1, 0, 0, 0.5, 0.5, 0)]
    [InlineData(1, 0, 0, 1, 0, 2, 1, 2, 0, 1, 1, 1)]
    [InlineData(0, 1, 0, 0, 1, 2, 2, 1, 0, 1, 1, 1)]
    public void Calc3DCenterFindsTheCircumcentre(double px, double py, double pz, double qx, double qy, double qz, double rx, double ry, double rz, double centerX, double centerY, double centerZ)
    {
        var center = new Calc3DCenter { Enable = true, Px = px, Py = py, Pz = pz, Qx = qx, Qy = qy, Qz = qz, Rx = rx, Ry = ry, Rz = rz };
        center.__Process(new __CSS());
        Assert.True(center.Valid);
        Assert.False(center.Error);
        Assert.Equal(centerX, center.CenterX, 9);
        Assert.Equal(centerY, center.CenterY, 9);
        Assert.Equal(centerZ, center.CenterZ, 9);
    }

    [Theory]
    [InlineData(1, 2, 3, 1, 2, 3, 4, 0, 1, 5555)]
    [InlineData(0, 0, 0, 1, 1, 1, 2, 2, 2, 3333)]
    [InlineData(0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 3333)]
    [InlineData(0, 0, 0, 0, 0, 1, 0, 0, 2, 4444)]
    public void Calc3DCenterRejectsDegeneratePoints(double px, double py, double pz, double qx, double qy, double qz, double rx, double ry, double rz, int errorId)
    {
        var center = new Calc3DCenter { Enable = true, Px = px, Py = py, Pz = pz, Qx = qx, Qy = qy, Qz = qz, Rx = rx, Ry = ry, Rz = rz };
        center.__Process(new __CSS());
        Assert.True(center.Error);
        Assert.False(center.Valid);
        Assert.Equal(errorId, center.ErrorID);
    }
}
