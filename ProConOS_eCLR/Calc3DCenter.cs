/*
 * Computes the centre of the circle through three points P, Q and R in 3D space whenever __Process
 * runs with Enable true and Error false. It first rejects input where two points coincide (ErrorID
 * 5555), where all three lie on a line parallel to an axis (4444), or where they are otherwise
 * collinear (3333). Each of these sets Error and clears Valid. Otherwise it intersects the
 * in-plane perpendicular bisectors of PQ and PR to get CenterX/Y/Z, then checks that result (1234,
 * 5678). Error latches: nothing in this class clears it, so later calls do nothing until outside
 * code resets Error.
 */
using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Holds its inputs, outputs and every intermediate value as public fields, so each
    /// intermediate keeps its last value between calls.
    /// </summary>
    [FUNCTION_BLOCK]
    public class Calc3DCenter 
    {
        /// <summary>
        /// Input gate: __Process only works on a call where Enable is true and Error is false.
        /// </summary>
        public Boolean Enable;
        /// <summary>
        /// The three input points, given as the P, Q and R coordinate triples.
        /// </summary>
        public Double Px;
        public Double Py;
        public Double Pz;
        public Double Qx;
        public Double Qy;
        public Double Qz;
        public Double Rx;
        public Double Ry;
        public Double Rz;
        /// <summary>
        /// Outputs. Valid and Error are only written while the block runs, so they keep their last
        /// values when Enable drops.
        /// </summary>
        public Boolean Valid;
        public Boolean Error;
        public UInt16 ErrorID;
        /// <summary>
        /// Centre found by the last successful pass. It is left unchanged when a validity check
        /// fails first.
        /// </summary>
        public Double CenterX;
        public Double CenterY;
        public Double CenterZ;
        /// <summary>
        /// Midpoint of PQ (qHalf) and midpoint of PR (rHalf), in absolute coordinates.
        /// </summary>
        public Double qHalfx;
        public Double qHalfy;
        public Double qHalfz;
        public Double rHalfx;
        public Double rHalfy;
        public Double rHalfz;
        /// <summary>
        /// Half-vectors from P to the midpoints, equal to (Q-P)/2 and (R-P)/2. The bisector
        /// intersection is solved relative to P using these.
        /// </summary>
        public Double pqHalfx;
        public Double pqHalfy;
        public Double pqHalfz;
        public Double prHalfx;
        public Double prHalfy;
        public Double prHalfz;
        /// <summary>
        /// Normal of the plane through the three points, computed as prHalf × pqHalf.
        /// </summary>
        public Double planex;
        public Double planey;
        public Double planez;
        /// <summary>
        /// In-plane direction of the perpendicular bisector of PQ: plane × pqHalf.
        /// </summary>
        public Double LineTx;
        public Double LineTy;
        public Double LineTz;
        /// <summary>
        /// In-plane direction of the perpendicular bisector of PR: plane × prHalf.
        /// </summary>
        public Double LineSx;
        public Double LineSy;
        public Double LineSz;
        /// <summary>
        /// Line parameters at the intersection. T is for the PQ bisector, S1 for the PR bisector.
        /// </summary>
        public Double T;
        public Double S1;
        public Int16 FLAG;
        /// <summary>
        /// Absolute tolerance, reset to 0.00001 on every enabled call. All near-equality and
        /// consistency checks use it.
        /// </summary>
        public Double Tolerance;
        /// <summary>
        /// True when all three points share two coordinates: Part1 x and y, Part2 x and z, Part3 y
        /// and z.
        /// </summary>
        public Boolean Part1;
        public Boolean Part2;
        public Boolean Part3;
        /// <summary>
        /// Ratio along the line PQ at which R's parameter coordinate lies, or along PR for Q when
        /// Q's parameter coordinate equals P's, used in the collinearity tests.
        /// </summary>
        public Double T2;
        /// <summary>
        /// Distances from the computed centre to P, Q and R.
        /// </summary>
        public Double Radiusp;
        public Double Radiusq;
        public Double Radiusr;
        /// <summary>
        /// True when P=Q (Part1a), P=R (Part2a) or Q=R (Part3a), within Tolerance on every axis.
        /// </summary>
        public Boolean Part1a = false;
        public Boolean Part2a = false;
        public Boolean Part3a = false;
        /// <summary>
        /// Numbered intermediates of __Process, one per sub-expression. Their last values stay
        /// readable after each call.
        /// </summary>
        public Boolean __temp_1;
        public Double __temp_2;
        public Boolean __temp_3;
        public Double __temp_4;
        public Boolean __temp_5;
        public Double __temp_6;
        public Boolean __temp_7;
        public Double __temp_8;
        public Boolean __temp_9;
        public Double __temp_10;
        public Boolean __temp_11;
        public Double __temp_12;
        public Boolean __temp_13;
        public Double __temp_14;
        public Boolean __temp_15;
        public Double __temp_16;
        public Boolean __temp_17;
        public Double __temp_18;
        public Boolean __temp_19;
        public Boolean __temp_20;
        public Boolean __temp_21;
        public Boolean __temp_22;
        public Double __temp_23;
        public Boolean __temp_24;
        public Double __temp_25;
        public Boolean __temp_26;
        public Double __temp_27;
        public Boolean __temp_28;
        public Double __temp_29;
        public Boolean __temp_30;
        public Double __temp_31;
        public Boolean __temp_32;
        public Double __temp_33;
        public Boolean __temp_34;
        public Double __temp_35;
        public Boolean __temp_36;
        public Double __temp_37;
        public Boolean __temp_38;
        public Double __temp_39;
        public Boolean __temp_40;
        public Double __temp_41;
        public Boolean __temp_42;
        public Double __temp_43;
        public Boolean __temp_44;
        public Double __temp_45;
        public Boolean __temp_46;
        public Boolean __temp_47;
        public Boolean __temp_48;
        public Boolean __temp_49;
        public Boolean __temp_50;
        public Double __temp_51;
        public Boolean __temp_52;
        public Double __temp_53;
        public Boolean __temp_54;
        public Double __temp_55;
        public Double __temp_56;
        public Double __temp_57;
        public Double __temp_58;
        public Double __temp_59;
        public Double __temp_60;
        public Boolean __temp_61;
        public Double __temp_62;
        public Boolean __temp_63;
        public Double __temp_64;
        public Boolean __temp_65;
        public Double __temp_66;
        public Double __temp_67;
        public Double __temp_68;
        public Double __temp_69;
        public Double __temp_70;
        public Double __temp_71;
        public Double __temp_72;
        public Double __temp_73;
        public Double __temp_74;
        public Double __temp_75;
        public Double __temp_76;
        public Double __temp_77;
        public Boolean __temp_78;
        public Double __temp_79;
        public Double __temp_80;
        public Double __temp_81;
        public Boolean __temp_82;
        public Double __temp_83;
        public Double __temp_84;
        public Double __temp_85;
        public Double __temp_86;
        public Double __temp_87;
        public Double __temp_88;
        public Double __temp_89;
        public Double __temp_90;
        public Double __temp_91;
        public Double __temp_92;
        public Double __temp_93;
        public Double __temp_94;
        public Double __temp_95;
        public Double __temp_96;
        public Double __temp_97;
        public Double __temp_98;
        public Double __temp_99;
        public Double __temp_100;
        public Double __temp_101;
        public Double __temp_102;
        public Double __temp_103;
        public Double __temp_104;
        public Double __temp_105;
        public Double __temp_106;
        public Double __temp_107;
        public Double __temp_108;
        public Double __temp_109;
        public Double __temp_110;
        public Double __temp_111;
        public Double __temp_112;
        public Double __temp_113;
        public Double __temp_114;
        public Double __temp_115;
        public Double __temp_116;
        public Double __temp_117;
        public Double __temp_118;
        public Double __temp_119;
        public Double __temp_120;
        public Double __temp_121;
        public Double __temp_122;
        public Double __temp_123;
        public Double __temp_124;
        public Double __temp_125;
        public Double __temp_126;
        public Double __temp_127;
        public Double __temp_128;
        public Double __temp_129;
        public Double __temp_130;
        public Double __temp_131;
        public Double __temp_132;
        public Double __temp_133;
        public Double __temp_134;
        public Double __temp_135;
        public Double __temp_136;
        public Double __temp_137;
        public Double __temp_138;
        public Double __temp_139;
        public Double __temp_140;
        public Double __temp_141;
        public Double __temp_142;
        public Double __temp_143;
        public Double __temp_144;
        public Double __temp_145;
        public Double __temp_146;
        public Double __temp_147;
        public Double __temp_148;
        public Boolean __temp_149;
        public Double __temp_150;
        public Boolean __temp_151;
        public Double __temp_152;
        public Boolean __temp_153 ;

        public void __Init()
        {
        }

        public void __RInit()
        {
        }

        public void rctor()
        {
        }

        /// <summary>
        /// Runs one evaluation cycle. The steps are: validity checks, then the bisector
        /// intersection, then self-checks on the result. Each failure step writes Error, ErrorID
        /// and sometimes Valid.
        /// </summary>
        public void __Process(__CSS aCallingScope)
        {
            // Gating on !Error makes an error sticky, because nothing below ever sets Error back
            // to false.
            __temp_1 = !Error;
            if(Enable & __temp_1)
            {
                // A distance under 0.00001 on an axis counts as equal. For example, Qx=1.000004
                // and Px=1.0 count as the same x.
                Tolerance = 0.00001;
                __temp_2 = Qx - Px;
                __temp_3 = (System.Math.Abs(__temp_2) < Tolerance);
                __temp_4 = Qy - Py;
                __temp_5 = (System.Math.Abs(__temp_4) < Tolerance);
                __temp_6 = Qz - Pz;
                __temp_7 = (System.Math.Abs(__temp_6) < Tolerance);
                Part1a = __temp_3 & __temp_5 & __temp_7;
                __temp_8 = Rx - Px;
                __temp_9 = (System.Math.Abs(__temp_8) < Tolerance);
                __temp_10 = Ry - Py;
                __temp_11 = (System.Math.Abs(__temp_10) < Tolerance);
                __temp_12 = Rz - Pz;
                __temp_13 = (System.Math.Abs(__temp_12) < Tolerance);
                Part2a = __temp_9 & __temp_11 & __temp_13;
                __temp_14 = Qx - Rx;
                __temp_15 = (System.Math.Abs(__temp_14) < Tolerance);
                __temp_16 = Qy - Ry;
                __temp_17 = (System.Math.Abs(__temp_16) < Tolerance);
                __temp_18 = Qz - Rz;
                __temp_19 = (System.Math.Abs(__temp_18) < Tolerance);
                Part3a = __temp_15 & __temp_17 & __temp_19;
                __temp_20 = Part1a;
                __temp_21 = Part2a;
                __temp_22 = Part3a;
                // Any coinciding pair makes the circle undefined.
                if (__temp_20 | __temp_21 | __temp_22)
                {
                    Error = true;
                    ErrorID = 5555;
                    Valid = false;
                }
                __temp_23 = Px - Qx;
                __temp_24 = (System.Math.Abs(__temp_23) < Tolerance);
                __temp_25 = Px - Rx;
                __temp_26 = (System.Math.Abs(__temp_25) < Tolerance);
                __temp_27 = Py - Qy;
                __temp_28 = (System.Math.Abs(__temp_27) < Tolerance);
                __temp_29 = Py - Ry;
                __temp_30 = (System.Math.Abs(__temp_29) < Tolerance);
                // All three points on one line parallel to the z axis (shared x and y). Part2
                // below covers the y axis and Part3 the x axis. If all three points coincide,
                // Part1 is also true.
                Part1 = __temp_24 & __temp_26 & __temp_28 & __temp_30;
                __temp_31 = Px - Qx;
                __temp_32 = System.Math.Abs(__temp_31) < Tolerance;
                __temp_33 = Px - Rx;
                __temp_34 = System.Math.Abs(__temp_33) < Tolerance;
                __temp_35 = Pz - Qz;
                __temp_36 = System.Math.Abs(__temp_35) < Tolerance;
                __temp_37 = Pz - Rz;
                __temp_38 = System.Math.Abs(__temp_37) < Tolerance;
                Part2 = __temp_32 & __temp_34 & __temp_36 & __temp_38;
                __temp_39 = Pz - Qz;
                __temp_40 = System.Math.Abs(__temp_39) < Tolerance;
                __temp_41 = Pz - Rz;
                __temp_42 = System.Math.Abs(__temp_41) < Tolerance;
                __temp_43 = Py - Qy;
                __temp_44 = System.Math.Abs(__temp_43) < Tolerance;
                __temp_45 = Py - Ry;
                __temp_46 = System.Math.Abs(__temp_45) < Tolerance;
                Part3 = __temp_40 & __temp_42 & __temp_44 & __temp_46;
                __temp_47 = Part1;
                __temp_48 = Part2;
                __temp_49 = Part3;
                // Gated on Error, so ErrorID 5555 for coinciding points is kept. For example, with
                // P=Q=R both conditions hold and ErrorID stays 5555.
                if (!Error & (__temp_47  | __temp_48 | __temp_49))
                {
                    Error = true;
                    ErrorID = 4444;
                    Valid = false;
                }

                // Collinearity is tested in three layouts. Case one: all points share x. Case two:
                // all share y. Otherwise a general layout. Each case is entered only while no
                // error is set.
                __temp_50 = !Error;
                __temp_51 = Px - Qx;
                __temp_52 = System.Math.Abs(__temp_51) < Tolerance;
                __temp_53 = Px - Rx;
                __temp_54 = System.Math.Abs(__temp_53) < Tolerance;
                if ( __temp_50 & __temp_52 & __temp_54)
                {
                    
                    // With a shared x, y is used as the line parameter. R is predicted on line PQ
                    // at ratio T2=(Ry-Py)/(Qy-Py). A z within Tolerance of the prediction means the
                    // points are collinear.
                    __temp_55 = Qy - Py;
                    if (System.Math.Abs(__temp_55) > Tolerance)
                    {
                        __temp_56 = Ry - Py;
                        __temp_57 = Qy - Py;
                        T2 = __temp_56 / __temp_57;
                        __temp_58 = Qz - Pz;
                        __temp_59 = T2 * __temp_58;
                        __temp_60 = Pz + __temp_59;
                        // A tolerance test, so a prediction one rounding step off still counts.
                        if (System.Math.Abs(Rz - __temp_60) < Tolerance)
                        {
                            Error = true;
                            ErrorID = 3333;
                            Valid = false;
                        }
                    }
                    else
                    {
                        // Qy within tolerance of Py leaves no usable parameter on PQ. Ry then
                        // differs from Py, so Q is predicted on line PR instead.
                        T2 = (Qy - Py) / (Ry - Py);
                        if (System.Math.Abs(Qz - (Pz + T2 * (Rz - Pz))) < Tolerance)
                        {
                            Error = true;
                            ErrorID = 3333;
                            Valid = false;
                        }
                    }
                }
                else
                {
                    __temp_61 = !Error;
                    __temp_62 = Py - Qy;
                    __temp_63 = System.Math.Abs(__temp_62) < Tolerance;
                    __temp_64 = Py - Ry;
                    __temp_65 = System.Math.Abs(__temp_64) < Tolerance;
                    if (__temp_61 & __temp_63 & __temp_65)
                    {
                        
                        // Same test with x as the parameter, for the case where all three points
                        // share y.
                        __temp_66 = Qx - Px;
                        if (System.Math.Abs(__temp_66) > Tolerance)
                        {
                            __temp_67 = Rx - Px;
                            __temp_68 = Qx - Px;
                            T2 = __temp_67 / __temp_68;
                            __temp_69 = Qz - Pz;
                            __temp_70 = T2 * __temp_69;
                            __temp_71 = Pz + __temp_70;
                            if (System.Math.Abs(Rz - __temp_71) < Tolerance)
                            {
                                Error = true;
                                ErrorID = 3333;
                                Valid = false;
                            }
                        }
                        else
                        {
                            // Qx within tolerance of Px leaves no usable parameter on PQ. Rx then
                            // differs from Px, so Q is predicted on line PR instead.
                            T2 = (Qx - Px) / (Rx - Px);
                            if (System.Math.Abs(Qz - (Pz + T2 * (Rz - Pz))) < Tolerance)
                            {
                                Error = true;
                                ErrorID = 3333;
                                Valid = false;
                            }
                        }
                    }
                    else if (!Error)
                    {
                           

                        // General layout: x is the parameter. Example: P=(0,0,0), Q=(1,1,1),
                        // R=(2,2,2) gives T2=2. The predicted Ry=2 and Rz=2 both match within
                        // Tolerance, so ErrorID becomes 3333.
                        __temp_72 = Qx - Px;
                        if (System.Math.Abs(__temp_72) > Tolerance)
                        {
                            __temp_73 = Rx - Px;
                            __temp_74 = Qx - Px;
                            T2 = __temp_73 / __temp_74;
                            __temp_75 = Qy - Py;
                            __temp_76 = T2 * __temp_75;
                            __temp_77 = Py + __temp_76;
                            __temp_78 = System.Math.Abs(Ry - __temp_77) < Tolerance;
                            __temp_79 = Qz - Pz;
                            __temp_80 = T2 * __temp_79;
                            __temp_81 = Pz + __temp_80;
                            __temp_82 = System.Math.Abs(Rz - __temp_81) < Tolerance;
                            // Both y and z must match for the points to count as collinear.
                            if ( __temp_78&__temp_82)
                            {
                                Error = true;
                                ErrorID = 3333;
                                Valid = false;
                            }
                        }
                        else
                        {
                            // Qx within tolerance of Px leaves no usable parameter on PQ. Rx then
                            // differs from Px, so Q is predicted on line PR instead.
                            T2 = (Qx - Px) / (Rx - Px);
                            __temp_78 = System.Math.Abs(Qy - (Py + T2 * (Ry - Py))) < Tolerance;
                            __temp_82 = System.Math.Abs(Qz - (Pz + T2 * (Rz - Pz))) < Tolerance;
                            if (__temp_78 & __temp_82)
                            {
                                Error = true;
                                ErrorID = 3333;
                                Valid = false;
                            }
                        }
                    }
                }

                if (!Error)
                {
                    // Valid is set true before the geometry runs. The later 1234 and 5678 checks
                    // set Error and clear Valid again.
                    Valid = Enable;
                    Tolerance = 0.00001;
                    qHalfx = (Px + Qx)/2;
                    qHalfy = (Py + Qy)/2;
                    qHalfz = (Pz + Qz)/2;
                    rHalfx = (Px + Rx)/2;
                    rHalfy = (Py + Ry)/2;
                    rHalfz = (Pz + Rz)/2;
                    pqHalfx = qHalfx - Px;
                    pqHalfy = qHalfy - Py;
                    pqHalfz = qHalfz - Pz;
                    prHalfx = rHalfx - Px;
                    prHalfy = rHalfy - Py;
                    prHalfz = rHalfz - Pz;
                    // Cross product prHalf × pqHalf. For example, P=(0,0,0), Q=(2,0,0), R=(0,2,0)
                    // gives pqHalf=(1,0,0), prHalf=(0,1,0) and plane=(0,0,-1).
                    __temp_83 = prHalfy * pqHalfz;
                    __temp_84 = pqHalfy * prHalfz;
                    planex = __temp_83 - __temp_84;
                    __temp_85 = pqHalfx * prHalfz;
                    __temp_86 = pqHalfz * prHalfx;
                    planey = __temp_85 - __temp_86;
                    __temp_87 = pqHalfy * prHalfx;
                    __temp_88 = pqHalfx * prHalfy;
                    planez = __temp_87 - __temp_88;
                    // Each bisector direction is the normal crossed with its half-vector, so it
                    // lies in the plane and is perpendicular to that chord. Example:
                    // LineT=(0,-1,0) and LineS=(1,0,0).
                    __temp_89 = planey*pqHalfz;
                    __temp_90 = pqHalfy*planez;
                    LineTx = __temp_89 - __temp_90;
                    __temp_91 = planez*pqHalfx;
                    __temp_92 = planex*pqHalfz;
                    LineTy = __temp_91 - __temp_92;
                    __temp_93 = planex*pqHalfy;
                    __temp_94 = planey*pqHalfx;
                    LineTz = __temp_93 - __temp_94;
                    __temp_95 = planey*prHalfz;
                    __temp_96 = prHalfy*planez;
                    LineSx = __temp_95 - __temp_96;
                    __temp_97 = planez*prHalfx;
                    __temp_98 = planex*prHalfz;
                    LineSy = __temp_97 - __temp_98;
                    __temp_99 = planex*prHalfy;
                    __temp_100 = planey*prHalfx;
                    LineSz = __temp_99 - __temp_100;
                    // Solves pqHalf + T·LineT = prHalf + S·LineS in 3D, so a plane of any
                    // orientation works. The point on the PQ bisector also lies on the bisector
                    // plane of PR, (pqHalf + T·LineT - prHalf)·prHalf = 0, which gives
                    // T = (prHalf - pqHalf)·prHalf / (LineT·prHalf), and S1 likewise with PQ.
                    __temp_107 = (prHalfx - pqHalfx)*prHalfx + (prHalfy - pqHalfy)*prHalfy + (prHalfz - pqHalfz)*prHalfz;
                    __temp_110 = LineTx*prHalfx + LineTy*prHalfy + LineTz*prHalfz;
                    // Example: numerator 1 and denominator -1 give T = -1. The denominator is zero
                    // only for collinear points, which are rejected above.
                    T = __temp_107 / __temp_110;
                    __temp_111 = (pqHalfx - prHalfx)*pqHalfx + (pqHalfy - prHalfy)*pqHalfy + (pqHalfz - prHalfz)*pqHalfz;
                    __temp_112 = LineSx*pqHalfx + LineSy*pqHalfy + LineSz*pqHalfz;
                    // Example: S1 = 1 / 1 = 1.
                    S1 = __temp_111 / __temp_112;
                    // Both bisector points must agree in z within Tolerance. Example: 0 and 0
                    // agree.
                    __temp_113 = T*LineTz;
                    __temp_114 = pqHalfz+__temp_113;
                    __temp_115 = S1*LineSz;
                    __temp_116 = prHalfz+ __temp_115;
                    __temp_117 = __temp_114-__temp_116;
                    if (System.Math.Abs(__temp_117)>Tolerance)
                    {
                        // Valid is cleared here, and the centre and radii are still computed
                        // below.
                        Error = true;
                        ErrorID = 1234;
                        Valid = false;
                    }
                    // Centre is the PQ midpoint moved T along the PQ bisector. Example: (1,0,0) +
                    // (-1)·(0,-1,0) = (1,1,0).
                    __temp_118 = T * LineTx;
                    CenterX = qHalfx + __temp_118;
                    __temp_119 = T * LineTy;
                    CenterY = qHalfy + __temp_119;
                    __temp_120 = T * LineTz;
                    CenterZ = qHalfz + __temp_120;
                    // Euclidean distance from the centre to each point. Example: P, Q and R are
                    // each sqrt(2) from (1,1,0).
                    __temp_121 = CenterX - Px;
                    __temp_122 = CenterX - Px;
                    __temp_123 = __temp_121 * __temp_122;
                    __temp_124 = CenterY-Py;
                    __temp_125 = CenterY-Py;
                    __temp_126 = __temp_124 * __temp_125;
                    __temp_127 = CenterZ - Pz;
                    __temp_128 = CenterZ - Pz;
                    __temp_129 = __temp_127 * __temp_128;
                    Radiusp = System.Math.Sqrt(__temp_123 + __temp_126 + __temp_129);
                    __temp_130 = CenterX - Qx;
                    __temp_131 = CenterX - Qx;
                    __temp_132 = __temp_130 * __temp_131;
                    __temp_133 = CenterY-Qy;
                    __temp_134 = CenterY-Qy;
                    __temp_135 = __temp_133 * __temp_134;
                    __temp_136 = CenterZ - Qz;
                    __temp_137 = CenterZ - Qz;
                    __temp_138 = __temp_136 * __temp_137;
                    Radiusq = System.Math.Sqrt(__temp_132 + __temp_135 + __temp_138);
                    __temp_139 = CenterX - Rx;
                    __temp_140 = CenterX - Rx;
                    __temp_141 = __temp_139 * __temp_140;
                    __temp_142 = CenterY-Ry;
                    __temp_143 = CenterY-Ry;
                    __temp_144 = __temp_142 * __temp_143;
                    __temp_145 = CenterZ - Rz;
                    __temp_146 = CenterZ - Rz;
                    __temp_147 = __temp_145 * __temp_146;
                    Radiusr = System.Math.Sqrt(__temp_141 + __temp_144 + __temp_147);
                    // A true circumcentre is equidistant from all three points. Any pair of radii
                    // differing by more than Tolerance flags 5678.
                    __temp_148 = Radiusp - Radiusq;
                    __temp_149 = System.Math.Abs(__temp_148) > Tolerance;
                    __temp_150 = Radiusp - Radiusr;
                    __temp_151 = System.Math.Abs(__temp_150) > Tolerance;
                    __temp_152 = Radiusr - Radiusq;
                    __temp_153 = System.Math.Abs(__temp_152) > Tolerance;

                    if (__temp_149 | __temp_151 | __temp_153)
                    {
                        // If 1234 was already set, this overwrites ErrorID with 5678.
                        Error = true;
                        ErrorID = 5678;
                        Valid = false;
                    }
                }
            }
        }
    }
}
