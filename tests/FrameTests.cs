/*
 * Builds a frame matrix from a pose with ConstructFrameMatrix and decomposes it back with
 * DECOMPFRAMEMATRIX. It checks that the position survives and how the A, B and C angles come back
 * as W, P and R, including at B = ±90, where the decomposition reports Singular.
 */
using ProConOS_eCLR;
using Xunit;

public class FrameTests
{
    [Theory]
    [InlineData(10, 20, 30, 10, 20, 30, false)]
    [InlineData(40, 90, 10, 30, 90, 0, true)]
    [InlineData(40, -90, 10, 50, -90, 0, true)]
    public unsafe void ConstructedFrameDecomposesBack(double a, double b, double c, double w, double p, double r, bool singular)
    {
        VECTOR pose = new VECTOR { X = 1, Y = 2, Z = 3, A = a, B = b, C = c };
        Matrix_4x4 frame = new Matrix_4x4();
        VECTOR back = new VECTOR();
        var construct = new ConstructFrameMatrix { EN = true, Position = &pose, Frame = &frame };
        construct.__Process(new __CSS());
        var decomp = new DECOMPFRAMEMATRIX { EN = true, Frame = &frame, Position = &back };
        decomp.__Init();
        decomp.__Process(new __CSS());

        Assert.True(decomp.ENO);
        Assert.Equal(singular, decomp.Singular);
        Assert.Equal((1d, 2d, 3d), (back.X, back.Y, back.Z));
        Assert.Equal(w, back.W, 6);
        Assert.Equal(p, back.P, 6);
        Assert.Equal(r, back.R, 6);
    }
}
