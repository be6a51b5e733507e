/*
 * Computes the centre of a circle of the given radius through (X1,Y1) and (X2,Y2), and picks one
 * of the two possible centres. Each call to __Process first sets the input error flags. If the
 * block is enabled and the previous call left Error clear, it then solves a quadratic for the
 * centre in one of three cases: a vertical chord, a horizontal chord, or the general case through
 * the chord's bisector line. The general case also runs the nested ATAN2_4 block on the chord
 * vector and uses the angle, Direction and PathChoice to pick a candidate. Finally it rebuilds
 * Error, ErrorID and Valid, and Error then gates the next call, which skips the solve and reports
 * Valid false.
 */
namespace ProConOS_eCLR
{
    [System.Iec61131Lib.FUNCTION_BLOCK]
    public class CalcCircleCenter
    {
        /// <summary>
        /// Inputs are the enable, the two points and the radius. Only the radius's magnitude
        /// matters, because every branch either squares it or passes it through Math.Abs.
        /// </summary>
        public bool Enable;
        public double X1;
        public double Y1;
        public double X2;
        public double Y2;
        public double Radius;
        /// <summary>
        /// Direction is valid only as value 0 or 1, and PathChoice only as 2 or 3. Other values set
        /// InvalidDirection or InvalidPathChoice. PathChoice affects only the general case.
        /// </summary>
        public MC_CirclePathChoice PathChoice;
        public MC_CirclePathChoice Direction;
        /// <summary>
        /// Valid is Enable with Error clear on a call that ran the solve. CenterX and CenterY are
        /// zeroed when the solve is skipped. Otherwise they keep their last value whenever no
        /// selection branch assigns them.
        /// </summary>
        public bool Valid;
        public bool Error;
        public ushort ErrorID;
        public double CenterX;
        public double CenterY;
        /// <summary>
        /// Angle that ATAN2_4 returns for the chord from point 1 to point 2. The selection compares
        /// it with 0 and ±π, so it treats it as radians within [−π, π].
        /// </summary>
        public double theta1;
        /// <summary>
        /// Coefficients of A1·v² + D1·v + C1 = 0, solved for the free centre coordinate when the
        /// chord is axis-parallel. A1 is always 1.
        /// </summary>
        public double A1;
        public double D1;
        public double C1;
        /// <summary>
        /// Bisector line A·x + B·y = C with A = 2(X2−X1), B = 2(Y2−Y1) and C = X2²+Y2²−X1²−Y1². It
        /// comes from setting the squared distances to both points equal.
        /// </summary>
        public double A;
        public double B;
        public double C;
        /// <summary>
        /// Coefficients of L·x² + M·x + N = 0, found by putting y = (C − A·x)/B into the circle
        /// around point 1.
        /// </summary>
        public double L;
        public double M;
        public double N;
        /// <summary>
        /// Nested angle block. It runs once per call, and only in the general case.
        /// </summary>
        [System.Iec61131Lib.FUNCTION_BLOCK]
        public ATAN2 ATAN2_4 = new ATAN2();
        /// <summary>
        /// The two candidate centres. They are fields, so any value not written in a call keeps an
        /// earlier one. Which root each index gets differs between branches.
        /// </summary>
        public double CenterX1;
        public double CenterY1;
        public double CenterY2;
        public double CenterX2;
        /// <summary>
        /// Error conditions. The first one is set only inside the general-case solve. The others
        /// are set from the inputs on every call.
        /// </summary>
        public bool DivideByZeroError;
        public bool SamePointsError;
        public bool ZeroRadiusError;
        /// <summary>
        /// Set to 1E-11 at the start of every __Process call, so a value written from outside has
        /// no effect.
        /// </summary>
        public double Tolerance;
        public bool ValueError;
        public bool InvalidDirection;
        public bool InvalidPathChoice;
        /// <summary>
        /// Discriminant of the last quadratic solved. It is negative exactly when ValueError is
        /// true.
        /// </summary>
        public double ImaginaryValue;
        /// <summary>
        /// Scratch values for single expressions. Each one is written before it is read within the
        /// same __Process call.
        /// </summary>
        public bool __temp_1;
        public bool __temp_2;
        public bool __temp_3;
        public bool __temp_4;
        public bool __temp_5;
        public bool __temp_6;
        public bool __temp_7;
        public double __temp_8;
        public double __temp_9;
        public double __temp_10;
        public double __temp_11;
        public double __temp_12;
        public double __temp_13;
        public double __temp_14;
        public double __temp_15;
        public double __temp_16;
        public double __temp_17;
        public double __temp_18;
        public double __temp_19;
        public double __temp_20;
        public double __temp_21;
        public double __temp_22;
        public double __temp_23;
        public double __temp_24;
        public double __temp_25;
        public double __temp_26;
        public double __temp_27;
        public double __temp_28;
        public double __temp_29;
        public double __temp_30;
        public double __temp_31;
        public bool __temp_32;
        public bool __temp_33;
        public bool __temp_34;
        public bool __temp_35;
        public bool __temp_36;
        public bool __temp_37;
        public double __temp_38;
        public double __temp_39;
        public double __temp_40;
        public double __temp_41;
        public double __temp_42;
        public double __temp_43;
        public double __temp_44;
        public double __temp_45;
        public double __temp_46;
        public double __temp_47;
        public double __temp_48;
        public double __temp_49;
        public double __temp_50;
        public double __temp_51;
        public double __temp_52;
        public double __temp_53;
        public double __temp_54;
        public double __temp_55;
        public double __temp_56;
        public double __temp_57;
        public double __temp_58;
        public double __temp_59;
        public double __temp_60;
        public double __temp_61;
        public bool __temp_62;
        public bool __temp_63;
        public bool __temp_64;
        public bool __temp_65;
        public bool __temp_66;
        public bool __temp_67;
        public double __temp_68;
        public double __temp_69;
        public double __temp_70;
        public double __temp_71;
        public double __temp_72;
        public double __temp_73;
        public double __temp_74;
        public double __temp_75;
        public double __temp_76;
        public double __temp_77;
        public double __temp_78;
        public double __temp_79;
        public double __temp_80;
        public double __temp_81;
        public double __temp_82;
        public double __temp_83;
        public double __temp_84;
        public double __temp_85;
        public double __temp_86;
        public double __temp_87;
        public double __temp_88;
        public double __temp_89;
        public double __temp_90;
        public double __temp_91;
        public double __temp_92;
        public double __temp_93;
        public double __temp_94;
        public double __temp_95;
        public double __temp_96;
        public double __temp_97;
        public double __temp_98;
        public double __temp_99;
        public double __temp_100;
        public double __temp_101;
        public double __temp_102;
        public double __temp_103;
        public double __temp_104;
        public double __temp_105;
        public double __temp_106;
        public double __temp_107;
        public double __temp_108;
        public double __temp_109;
        public double __temp_110;
        public double __temp_111;
        public double __temp_112;
        public double __temp_113;
        public double __temp_114;
        public double __temp_115;
        public bool __temp_116;
        public bool __temp_117;
        public bool __temp_118;
        public bool __temp_119;
        public bool __temp_120;
        public bool __temp_121;
        public bool __temp_122;
        public double __temp_123;
        public bool __temp_124;
        public bool __temp_125;
        public bool __temp_126;
        public bool __temp_127;
        public double __temp_128;
        public bool __temp_129;
        public bool __temp_130;
        public double __temp_131;
        public bool __temp_132;
        public bool __temp_133;
        public bool __temp_134;
        public bool __temp_135;
        public double __temp_136;
        public bool __temp_137;
        public bool __temp_138;
        public bool __temp_139;

        /// <summary>
        /// Sets Direction and PathChoice to value 0 and initialises the nested block. PathChoice 0
        /// makes InvalidPathChoice true, so a caller must set PathChoice to 2 or 3 before an
        /// enabled call can be valid.
        /// </summary>
        public void __Init()
        {
            PathChoice = (MC_CirclePathChoice)0;
            Direction = (MC_CirclePathChoice)0;
            ATAN2_4.__Init();
        }

        /// <summary>
        /// Passes the call on to the nested ATAN2_4 block.
        /// </summary>
        public void __RInit()
        {
            ATAN2_4.__RInit();
        }

        /// <summary>
        /// Also forwarded to the nested block, so it goes through the same lifecycle call.
        /// </summary>
        public void rctor()
        {
            ATAN2_4.rctor();
        }

        /// <summary>
        /// Runs one evaluation. The argument aCallingScope is used only to run ATAN2_4.
        /// </summary>
        public void __Process(__CSS aCallingScope)
        {
            // Reset on every call. DivideByZeroError and ValueError are set again only inside the
            // solve, so they stay false on a call that skips it.
            Tolerance = 1E-11;
            DivideByZeroError = false;
            ValueError = false;
            // Exact equality, not Tolerance. Points that differ by 1E-12 in X and are equal in Y
            // are not flagged here, and they go to the vertical-chord branch instead.
            __temp_1 = X1 == X2;
            __temp_2 = Y1 == Y2;
            SamePointsError = __temp_1 & __temp_2;
            // The threshold 1E-13 is tighter than Tolerance. A negative radius passes and behaves
            // like its magnitude.
            ZeroRadiusError = System.Math.Abs(Radius) < 1E-13;
            __temp_3 = Direction == (MC_CirclePathChoice)3;
            __temp_4 = Direction == (MC_CirclePathChoice)2;
            InvalidDirection = __temp_3 | __temp_4;
            __temp_5 = PathChoice == (MC_CirclePathChoice)0;
            __temp_6 = PathChoice == (MC_CirclePathChoice)1;
            InvalidPathChoice = __temp_5 | __temp_6;
            // Error still holds the previous call's result here, because it is recomputed only at
            // the end. After a call ends with Error set, the next enabled call skips the solve and
            // outputs (0, 0) with Valid false. It then clears Error if the current inputs raise no
            // flag, so the call after it solves again.
            __temp_7 = !(Error);
            if (Enable & __temp_7)
            {
                __temp_8 = X2 - X1;
                // Vertical chord: the centre lies on the horizontal line through the chord
                // midpoint, so CenterY is fixed and only X is solved. Example: points (0,0) and
                // (0,2) with Radius² = 5 give CenterY 1, D1 0, C1 = 1 − 5 = −4, a discriminant of
                // 16, CenterX1 = 2 and CenterX2 = −2.
                if (System.Math.Abs(__temp_8) < Tolerance)
                {
                    __temp_9 = (Y2 - Y1) / 2.0;
                    CenterY = Y1 + __temp_9;
                    A1 = 1;
                    D1 = -2 * X1;
                    __temp_10 = Y1 - CenterY;
                    __temp_11 = Y1 - CenterY;
                    __temp_12 = __temp_10 * __temp_11;
                    __temp_13 = X1 * X1;
                    __temp_14 = __temp_12 + __temp_13;
                    __temp_15 = Radius * Radius;
                    C1 = __temp_14 - __temp_15;
                    __temp_16 = D1 * D1;
                    __temp_17 = (4 * A1) * C1;
                    // True when the radius is shorter than half the chord, so no real centre
                    // exists. Math.Sqrt then returns NaN, the chosen centre coordinate becomes
                    // NaN, and Error is set below.
                    ValueError = __temp_16 - __temp_17 < 0;
                    __temp_18 = D1 * D1;
                    __temp_19 = (4 * A1) * C1;
                    ImaginaryValue = __temp_18 - __temp_19;
                    __temp_20 = D1 * -1;
                    __temp_21 = D1 * D1;
                    __temp_22 = (4 * A1) * C1;
                    __temp_23 = System.Math.Sqrt(__temp_21 - __temp_22);
                    __temp_24 = __temp_20 + __temp_23;
                    __temp_25 = 2 * A1;
                    // The + root goes to CenterX1, so CenterX1 is the larger X here.
                    CenterX1 = __temp_24 / __temp_25;
                    __temp_26 = D1 * -1;
                    __temp_27 = D1 * D1;
                    __temp_28 = (4 * A1) * C1;
                    __temp_29 = System.Math.Sqrt(__temp_27 - __temp_28);
                    __temp_30 = __temp_26 - __temp_29;
                    __temp_31 = 2 * A1;
                    CenterX2 = __temp_30 / __temp_31;
                    // Direction 1 with Y rising, or Direction 0 with Y falling, takes the smaller
                    // X. Every other case, including invalid Direction values, takes the larger X.
                    // In the example, Direction 1 gives CenterX −2. PathChoice is not read in this
                    // branch.
                    __temp_32 = Direction == (MC_CirclePathChoice)1;
                    __temp_33 = Y1 - Y2 < 0;
                    __temp_34 = __temp_32 & __temp_33;
                    __temp_35 = Direction == (MC_CirclePathChoice)0;
                    __temp_36 = Y1 - Y2 > 0;
                    __temp_37 = __temp_35 & __temp_36;
                    if (__temp_34 | __temp_37)
                    {
                        if (CenterX1 > CenterX2)
                        {
                            CenterX = CenterX2;
                        }
                        else
                        {
                            CenterX = CenterX1;
                        }
                    }
                    else
                    {
                        if (CenterX1 > CenterX2)
                        {
                            CenterX = CenterX1;
                        }
                        else
                        {
                            CenterX = CenterX2;
                        }
                    }
                }
                else
                {
                    __temp_38 = Y2 - Y1;
                    // Horizontal chord: the vertical case with X and Y swapped. CenterX is the
                    // midpoint and Y is solved. Example: (0,0) and (2,0) with Radius² = 5 give
                    // CenterX 1, C1 = −4, CenterY1 = 2 and CenterY2 = −2.
                    if (System.Math.Abs(__temp_38) < Tolerance)
                    {
                        __temp_39 = (X2 - X1) / 2.0;
                        CenterX = X1 + __temp_39;
                        A1 = 1;
                        D1 = -2 * Y1;
                        __temp_40 = X1 - CenterX;
                        __temp_41 = X1 - CenterX;
                        __temp_42 = __temp_40 * __temp_41;
                        __temp_43 = Y1 * Y1;
                        __temp_44 = __temp_42 + __temp_43;
                        __temp_45 = Radius * Radius;
                        C1 = __temp_44 - __temp_45;
                        __temp_46 = D1 * D1;
                        __temp_47 = (4 * A1) * C1;
                        ValueError = __temp_46 - __temp_47 < 0;
                        __temp_48 = D1 * D1;
                        __temp_49 = (4 * A1) * C1;
                        ImaginaryValue = __temp_48 - __temp_49;
                        __temp_50 = D1 * -1;
                        __temp_51 = D1 * D1;
                        __temp_52 = (4 * A1) * C1;
                        __temp_53 = System.Math.Sqrt(__temp_51 - __temp_52);
                        __temp_54 = __temp_50 + __temp_53;
                        __temp_55 = 2 * A1;
                        // The + root goes to CenterY1, so CenterY1 is the larger Y.
                        CenterY1 = __temp_54 / __temp_55;
                        __temp_56 = D1 * -1;
                        __temp_57 = D1 * D1;
                        __temp_58 = (4 * A1) * C1;
                        __temp_59 = System.Math.Sqrt(__temp_57 - __temp_58);
                        __temp_60 = __temp_56 - __temp_59;
                        __temp_61 = 2 * A1;
                        CenterY2 = __temp_60 / __temp_61;
                        // The same Direction test here picks the larger Y, not the smaller. In the
                        // example, Direction 1 with X rising gives CenterY 2, and the other cases
                        // give −2.
                        __temp_62 = Direction == (MC_CirclePathChoice)1;
                        __temp_63 = X1 - X2 < 0;
                        __temp_64 = __temp_62 & __temp_63;
                        __temp_65 = Direction == (MC_CirclePathChoice)0;
                        __temp_66 = X1 - X2 > 0;
                        __temp_67 = __temp_65 & __temp_66;
                        if (__temp_64 | __temp_67)
                        {
                            if (CenterY1 > CenterY2)
                            {
                                CenterY = CenterY1;
                            }
                            else
                            {
                                CenterY = CenterY2;
                            }
                        }
                        else
                        {
                            if (CenterY1 > CenterY2)
                            {
                                CenterY = CenterY2;
                            }
                            else
                            {
                                CenterY = CenterY1;
                            }
                        }
                    }
                    else
                    {
                        // General case. Example: (0,0) and (2,2) with Radius 2 give A = 4, B = 4,
                        // C = 8, L = 2, M = −4, N = 0 and a discriminant of 16. That yields
                        // (CenterX2, CenterY2) = (2, 0) and (CenterX1, CenterY1) = (0, 2).
                        __temp_68 = -2;
                        __temp_69 = X1 - X2;
                        A = __temp_68 * __temp_69;
                        __temp_70 = -2;
                        __temp_71 = Y1 - Y2;
                        B = __temp_70 * __temp_71;
                        __temp_72 = X2 * X2;
                        __temp_73 = Y2 * Y2;
                        __temp_74 = __temp_72 + __temp_73;
                        __temp_75 = X1 * X1;
                        __temp_76 = __temp_74 - __temp_75;
                        __temp_77 = Y1 * Y1;
                        C = __temp_76 - __temp_77;
                        __temp_78 = A * A;
                        __temp_79 = B * B;
                        __temp_80 = __temp_78 / __temp_79;
                        L = 1 + __temp_80;
                        __temp_81 = -2 * X1;
                        __temp_82 = (-2 * C) * A;
                        __temp_83 = B * B;
                        __temp_84 = __temp_82 / __temp_83;
                        __temp_85 = ((2 * Y1) * A) / B;
                        M = (__temp_81 + __temp_84) + __temp_85;
                        __temp_86 = X1 * X1;
                        __temp_87 = C * C;
                        __temp_88 = B * B;
                        __temp_89 = __temp_87 / __temp_88;
                        __temp_90 = __temp_86 + __temp_89;
                        __temp_91 = ((2 * C) * Y1) / B;
                        __temp_92 = __temp_90 - __temp_91;
                        __temp_93 = Y1 * Y1;
                        __temp_94 = __temp_92 + __temp_93;
                        // Taking Math.Abs before squaring gives the same R² as Radius·Radius in
                        // the other branches.
                        __temp_95 = System.Math.Abs(Radius);
                        __temp_96 = System.Math.Abs(Radius);
                        __temp_97 = __temp_95 * __temp_96;
                        N = __temp_94 - __temp_97;
                        __temp_98 = M * M;
                        __temp_99 = (4 * L) * N;
                        ValueError = __temp_98 - __temp_99 < 0;
                        __temp_100 = M * M;
                        __temp_101 = (4 * L) * N;
                        ImaginaryValue = __temp_100 - __temp_101;
                        // Unlike the axis-parallel branches, index 2 takes the + root here, so
                        // CenterX2 is the larger X whenever the discriminant is positive.
                        __temp_102 = M * -1;
                        __temp_103 = M * M;
                        __temp_104 = (4 * L) * N;
                        __temp_105 = System.Math.Sqrt(__temp_103 - __temp_104);
                        __temp_106 = __temp_102 + __temp_105;
                        __temp_107 = 2 * L;
                        CenterX2 = __temp_106 / __temp_107;
                        __temp_108 = A * CenterX2;
                        CenterY2 = (C - __temp_108) / B;
                        // The second root and its Y are written only when their divisors are
                        // non-zero. A skipped write leaves the value from an earlier call. A zero
                        // B sets DivideByZeroError, which feeds Error.
                        if (!(L == 0))
                        {
                            __temp_109 = M * -1;
                            __temp_110 = M * M;
                            __temp_111 = (4 * L) * N;
                            __temp_112 = System.Math.Sqrt(__temp_110 - __temp_111);
                            __temp_113 = __temp_109 - __temp_112;
                            __temp_114 = 2 * L;
                            CenterX1 = __temp_113 / __temp_114;
                        }
                        if (!(B == 0))
                        {
                            __temp_115 = A * CenterX1;
                            CenterY1 = (C - __temp_115) / B;
                        }
                        else
                        {
                            DivideByZeroError = true;
                        }
                        // Input is the chord vector from point 1 to point 2. In the example it is
                        // (2, 2), so theta1 falls between 0 and π.
                        ATAN2_4.EN = true;
                        ATAN2_4.X = X2 - X1;
                        ATAN2_4.Y = Y2 - Y1;
                        ATAN2_4.Output_Format = TB_ATAN2_OutputType.RADIAN;
                        ATAN2_4.__Process(aCallingScope);
                        theta1 = ATAN2_4.Angle;
                        // Direction 0 with PathChoice 3, or Direction 1 with PathChoice 2, selects
                        // this rule set. Every other combination, invalid values included, uses
                        // the mirrored set in the else branch.
                        __temp_116 = Direction == (MC_CirclePathChoice)0;
                        __temp_117 = PathChoice == (MC_CirclePathChoice)3;
                        __temp_118 = __temp_116 & __temp_117;
                        __temp_119 = Direction == (MC_CirclePathChoice)1;
                        __temp_120 = PathChoice == (MC_CirclePathChoice)2;
                        __temp_121 = __temp_119 & __temp_120;
                        if (__temp_118 | __temp_121)
                        {
                            // These rules take the higher centre for a theta1 of 0 and the lower
                            // for ±π. For theta1 in (0, π) they take the smaller X, and in (−π, 0)
                            // the larger X. In the example the result is (0, 2).
                            if (theta1 == 0)
                            {
                                if (CenterY2 > CenterY1)
                                {
                                    CenterX = CenterX2;
                                    CenterY = CenterY2;
                                }
                                else
                                {
                                    CenterX = CenterX1;
                                    CenterY = CenterY1;
                                }
                            }
                            else
                            {
                                // Exact comparisons with π as a double. If theta1 passes none of
                                // the four tests, for example NaN, CenterX and CenterY keep their
                                // previous values.
                                __temp_122 = theta1 == System.Math.PI;
                                __temp_123 = -System.Math.PI;
                                __temp_124 = theta1 == __temp_123;
                                if (__temp_122 | __temp_124)
                                {
                                    if (CenterY2 > CenterY1)
                                    {
                                        CenterX = CenterX1;
                                        CenterY = CenterY1;
                                    }
                                    else
                                    {
                                        CenterX = CenterX2;
                                        CenterY = CenterY2;
                                    }
                                }
                                else
                                {
                                    __temp_125 = theta1 > 0;
                                    __temp_126 = theta1 < System.Math.PI;
                                    if (__temp_125 & __temp_126)
                                    {
                                        if (CenterX2 > CenterX1)
                                        {
                                            CenterX = CenterX1;
                                            CenterY = CenterY1;
                                        }
                                        else
                                        {
                                            CenterX = CenterX2;
                                            CenterY = CenterY2;
                                        }
                                    }
                                    else
                                    {
                                        __temp_127 = theta1 < 0;
                                        __temp_128 = -System.Math.PI;
                                        __temp_129 = theta1 > __temp_128;
                                        if (__temp_127 & __temp_129)
                                        {
                                            if (CenterX2 > CenterX1)
                                            {
                                                CenterX = CenterX2;
                                                CenterY = CenterY2;
                                            }
                                            else
                                            {
                                                CenterX = CenterX1;
                                                CenterY = CenterY1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Mirrored rules: a theta1 of 0 takes the lower centre and ±π the
                            // higher. For theta1 in (0, π) they take the larger X, and in (−π, 0)
                            // the smaller X. In the example the result is (2, 0).
                            if (theta1 == 0)
                            {
                                if (CenterY2 > CenterY1)
                                {
                                    CenterX = CenterX1;
                                    CenterY = CenterY1;
                                }
                                else
                                {
                                    CenterX = CenterX2;
                                    CenterY = CenterY2;
                                }
                            }
                            else
                            {
                                __temp_130 = theta1 == System.Math.PI;
                                __temp_131 = -System.Math.PI;
                                __temp_132 = theta1 == __temp_131;
                                if (__temp_130 | __temp_132)
                                {
                                    if (CenterY2 > CenterY1)
                                    {
                                        CenterX = CenterX2;
                                        CenterY = CenterY2;
                                    }
                                    else
                                    {
                                        CenterX = CenterX1;
                                        CenterY = CenterY1;
                                    }
                                }
                                else
                                {
                                    __temp_133 = theta1 > 0;
                                    __temp_134 = theta1 < System.Math.PI;
                                    if (__temp_133 & __temp_134)
                                    {
                                        if (CenterX2 > CenterX1)
                                        {
                                            CenterX = CenterX2;
                                            CenterY = CenterY2;
                                        }
                                        else
                                        {
                                            CenterX = CenterX1;
                                            CenterY = CenterY1;
                                        }
                                    }
                                    else
                                    {
                                        __temp_135 = theta1 < 0;
                                        __temp_136 = -System.Math.PI;
                                        __temp_137 = theta1 > __temp_136;
                                        if (__temp_135 & __temp_137)
                                        {
                                            if (CenterX2 > CenterX1)
                                            {
                                                CenterX = CenterX1;
                                                CenterY = CenterY1;
                                            }
                                            else
                                            {
                                                CenterX = CenterX2;
                                                CenterY = CenterY2;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Reached when the block is disabled or the previous call ended with Error set.
                // The centre output is zeroed.
                CenterX = 0;
                CenterY = 0;
            }
            // With Enable false, Error is false whatever the inputs.
            __temp_138 = DivideByZeroError | ValueError | SamePointsError | ZeroRadiusError | InvalidDirection | InvalidPathChoice;
            Error = Enable & __temp_138;
            if (Error)
            {
                // Later checks overwrite earlier ones, so SamePointsError outranks ValueError,
                // which outranks DivideByZeroError. If Error comes only from ZeroRadiusError,
                // InvalidDirection or InvalidPathChoice, none of these checks fire and ErrorID
                // keeps its previous value.
                if (DivideByZeroError)
                {
                    ErrorID = 1234;
                }
                if (ValueError)
                {
                    ErrorID = 4321;
                }
                if (SamePointsError)
                {
                    ErrorID = 9876;
                }
            }
            else
            {
                // Every call that ends without Error, including a disabled one, clears ErrorID.
                ErrorID = 0;
            }
            __temp_139 = !(Error);
            Valid = Enable & __temp_139 & __temp_7;
        }
    }
}
