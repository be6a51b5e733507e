/*
 * Holds point, radius and angle values alongside three nested ATAN2 blocks, and forwards each
 * lifecycle call (__Init, __RInit, rctor) to all three blocks in the same order.
 */
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
  [FUNCTION_BLOCK]
  public class RECT_TO_POLAR
  {
    public double Angle;
    public double Y;
    public double X;
    public double Radius;
    [FUNCTION_BLOCK]
    public ATAN2 ATAN2_1 = new ATAN2();
    [FUNCTION_BLOCK]
    public ATAN2 ATAN2_2 = new ATAN2();
    [FUNCTION_BLOCK]
    public ATAN2 ATAN2 = new ATAN2();
    public double __temp_1;
    public double __temp_2;
    public void __Init() {
      ATAN2_1.__Init();
      ATAN2_2.__Init();
      this.ATAN2.__Init();
    }
    public void __RInit() {
      ATAN2_1.__RInit();
      ATAN2_2.__RInit();
      this.ATAN2.__RInit();
    }
    public void rctor() {
      ATAN2_1.rctor();
      ATAN2_2.rctor();
      this.ATAN2.rctor();
    }
  }
}
