/*
 * Renders a recorded flight into a 1400 by 820 bitmap and keeps it in FChart, and also formats
 * simulator time and date, measures great-circle distances and computes minute durations.
 * makeFlightChart reads per-frame arrays (ALT, GALT, IAS, FUEL and others) between a start and end
 * frame chosen from counterFlightChart, frameTakeoff and frameTouchdown. It draws one pixel column
 * per sampled frame, joining each trace's previous point to its new one. The time and date methods
 * read MainForm values into shared string fields. They also share the checkerror counter, which
 * limits their log output, and fsDate resets that counter to zero on success. timedur2 parses
 * strings in the "HH : MM" layout that fstime and fstimeLocal build.
 */
using System;

namespace NorlaNix
{
    public partial class Form4 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each trace keeps a left and a right point. For every column the old right point becomes
        /// the left point, a new right point is set at LEFT_X + LX_new, and a segment joins the
        /// two. The right points are seeded before the loop, so the first segment of each trace
        /// starts from a known value at x = LEFT_X.
        /// </summary>
        public void makeFlightChart()
        {
            // Makes the touchdown marker appear once per unbroken run of frames where TDown is
            // true. It is cleared again on the first frame where TDown is false.
            bool TDown_marked = false;
            // Counts the pixel columns drawn so far. It is set to zero again before the loop and
            // may reach at most 1290.
            int LX_new = 1;

            // Left margin of the plot area. Every trace starts at this x and moves one pixel to
            // the right per plotted column.
            int LEFT_X = 55;
            int Y_LEFT_TITLE1 = 129;

            // Baseline y for each trace. Screen y grows downward, so a value is subtracted from
            // its baseline to draw it higher up. Several traces share a band: IAS, GSP and WIND
            // use 408, and ALT and GALT use 728.
            int ELEV_CenterY = 88;
            int PITCH_CenterY = 168;
            int AILERON_CenterY = 208;
            int RUD_CenterY = 248;
            int IAS_Min80Y = 408;
            int GSP_Min80Y = 408;
            int THRUST_Min40Y = 448;
            int FLAP_1Y = 488;
            int SPOIL_4Y = 528;
            int AOA_MinXY = 568;
            int GFORCE_MinXY = 608;
            int ALT_ZeroY = 728;
            int GALT_ZeroY = 728;
            int WIND_CenterY = 408;
            int TMP_ZeroY = 648;
            int VIS_ZeroY = 688;
            int FUELBALANCE_80Y = 508;

            // Per-column y positions. Each plotted column works these out again from the frame at
            // CURSOR.
            int point_AILERON_CenterY = 0;
            int point_ELEV_CenterY = 0;
            int point_ELEV_CenterY2 = 0;
            int point_FUELFLOW_25Y = 0;
            int point_FUELBALANCE_Y = 0;
            // Fuel balance y from the last column, used to draw that trace only where its value
            // changes.
            int last_FUELBALANCE_Y = 0;
            int point_IAS_80Y = 0;
            int point_GSP_Y = 0;
            int point_THRUST_Y = 0;
            int point_PITCH_Point20Y = 0;
            int point_VS_Y = 0;
            int QNH_END = 0;
            int GALT_END = 0;
            int point_FLAP_Y = 0;
            int point_SPOIL_Y = 0;
            int point_AOA_Y = 0;
            int point_GFORCE_Y = 0;
            int point_BANK_Y = 0;
            int point_RUD_Y = 0;
            int point_WIND_Y = 0;
            int check0 = 0;
            int point_HDG = 0;
            int point_TMP_Y = 0;
            int point_VIS_Y = 0;
            // Index of the frame being sampled. It is still 0 when the ground altitude is first
            // scaled before the loop.
            int CURSOR = 0;
            // Altitude units per pixel. It is 16.666666 on the normal scale and 250 on the
            // compressed scale, which is used once a point would rise above Y_LEFT_TITLE1.
            double VZ = 0;
            // Frames per pixel column, never below 1. It is set once the start and end frames are
            // known.
            double XC_AXIS = 0;

            // The fuel balance and fuel flow points start on the 508 baseline. The fuel balance
            // left point is replaced only when that trace is actually drawn.
            System.Drawing.Point pt_leftFUELBALANCE = new System.Drawing.Point(LEFT_X, FUELBALANCE_80Y);
            System.Drawing.Point pt_rightFUELBALANCE = new System.Drawing.Point(LEFT_X, FUELBALANCE_80Y);
            System.Drawing.Point pt_leftFUELFLOW = new System.Drawing.Point(LEFT_X, FUELBALANCE_80Y);
            System.Drawing.Point pt_rightFUELFLOW = new System.Drawing.Point(LEFT_X, FUELBALANCE_80Y);

            System.Drawing.Point pt_leftElev = new System.Drawing.Point(LEFT_X, 89);
            System.Drawing.Point pt_RightElev = new System.Drawing.Point(LEFT_X, ELEV_CenterY);
            System.Drawing.Point pt_leftElevTrimm = new System.Drawing.Point(LEFT_X, 89);
            System.Drawing.Point pt_RightElevTrimm = new System.Drawing.Point(LEFT_X, ELEV_CenterY);

            System.Drawing.Point pt_leftIAS = new System.Drawing.Point(LEFT_X, IAS_Min80Y);
            System.Drawing.Point pt_RightIAS = new System.Drawing.Point(LEFT_X, IAS_Min80Y);
            System.Drawing.Point pt_IAS250 = new System.Drawing.Point(LEFT_X, IAS_Min80Y);

            System.Drawing.Point pt_leftGSP = new System.Drawing.Point(LEFT_X, 409);
            System.Drawing.Point pt_RightGSP = new System.Drawing.Point(LEFT_X, GSP_Min80Y);

            System.Drawing.Point pt_leftTHRUST = new System.Drawing.Point(LEFT_X, 449);
            System.Drawing.Point pt_RightTHRUST = new System.Drawing.Point(LEFT_X, THRUST_Min40Y);

            System.Drawing.Point pt_leftPITCH = new System.Drawing.Point(LEFT_X, 249);
            System.Drawing.Point pt_RightPITCH = new System.Drawing.Point(LEFT_X, PITCH_CenterY);

            System.Drawing.Point pt_leftPPV_50Y = new System.Drawing.Point(LEFT_X, 89);
            System.Drawing.Point pt_rightPPV_50Y = new System.Drawing.Point(LEFT_X, ELEV_CenterY);

            System.Drawing.Point pt_leftAltitude = new System.Drawing.Point(LEFT_X, ALT_ZeroY);
            System.Drawing.Point pt_RightAltitude = new System.Drawing.Point(LEFT_X, ALT_ZeroY);
            System.Drawing.Point pt_RightQNH = new System.Drawing.Point(LEFT_X, ALT_ZeroY);

            System.Drawing.Point pt_leftGround = new System.Drawing.Point(LEFT_X, GALT_ZeroY);
            System.Drawing.Point pt_rightGround = new System.Drawing.Point(LEFT_X, GALT_ZeroY);

            System.Drawing.Point pt_leftFLAP = new System.Drawing.Point(LEFT_X, 529);
            System.Drawing.Point pt_rightFLAP = new System.Drawing.Point(LEFT_X, FLAP_1Y);

            System.Drawing.Point pt_leftSPOIL = new System.Drawing.Point(LEFT_X, 569);
            System.Drawing.Point pt_rightSPOIL = new System.Drawing.Point(LEFT_X, SPOIL_4Y);

            System.Drawing.Point pt_leftAOA = new System.Drawing.Point(LEFT_X, AOA_MinXY);
            System.Drawing.Point pt_RightAOA = new System.Drawing.Point(LEFT_X, AOA_MinXY);

            System.Drawing.Point pt_leftGFORCE = new System.Drawing.Point(LEFT_X, GFORCE_MinXY);
            System.Drawing.Point pt_rightGFORCE = new System.Drawing.Point(LEFT_X, GFORCE_MinXY);

            System.Drawing.Point pt_LeftBANK = new System.Drawing.Point(LEFT_X, 709);
            System.Drawing.Point pt_rightBANK = new System.Drawing.Point(LEFT_X, AILERON_CenterY);
            System.Drawing.Point pt_leftAILERON = new System.Drawing.Point(LEFT_X, 709);
            System.Drawing.Point pt_rightAILERON = new System.Drawing.Point(LEFT_X, AILERON_CenterY);

            System.Drawing.Point pt_leftRUD = new System.Drawing.Point(LEFT_X, 749);
            System.Drawing.Point pt_rightRUD = new System.Drawing.Point(LEFT_X, RUD_CenterY);

            System.Drawing.Point pt_leftWIND = new System.Drawing.Point(LEFT_X, WIND_CenterY);
            System.Drawing.Point pt_rightWIND = new System.Drawing.Point(LEFT_X, WIND_CenterY);

            // Touchdown marker ends. Both are set again at the moment the marker is drawn.
            System.Drawing.Point pt_LeftTD = new System.Drawing.Point(LEFT_X, 9);
            System.Drawing.Point pt_RightTD = new System.Drawing.Point(LEFT_X, QNH_END);

            // Reference line at y = 96, spanning LEFT_X to LEFT_X + 1285. On the compressed
            // altitude scale 18000 plots at 129 − 72 + 40 = 97, which is close to this line.
            System.Drawing.Point ptP_End = new System.Drawing.Point(LEFT_X, 96);
            System.Drawing.Point ptP_End1280 = new System.Drawing.Point(LEFT_X + 1285, 96);

            // Reference line at y = 308. That is where an IAS of 250 plots: 408 − 250 / 2.5 = 308.
            System.Drawing.Point pt_BlueP = new System.Drawing.Point(LEFT_X, 308);
            System.Drawing.Point pt_BlueP1280 = new System.Drawing.Point(LEFT_X + 1285, 308);

            System.Drawing.Point pt_leftTMP = new System.Drawing.Point(LEFT_X, TMP_ZeroY);
            System.Drawing.Point pt_rightTMP = new System.Drawing.Point(LEFT_X, TMP_ZeroY);

            System.Drawing.Point pt_leftVIS = new System.Drawing.Point(LEFT_X, VIS_ZeroY);
            System.Drawing.Point pt_rightVIS = new System.Drawing.Point(LEFT_X, VIS_ZeroY);

            // Create pen.
            System.Drawing.Pen blackPen1 = new System.Drawing.Pen(System.Drawing.Color.Green, 2);

            // Several of these pens get a new color or width for each column according to the
            // recorded state, so the value set here is only a starting value for those pens.
            System.Drawing.Pen blackPen3 = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
            System.Drawing.Pen blackPenTemp = new System.Drawing.Pen(System.Drawing.Color.Magenta, 2);
            System.Drawing.Pen blackPenFpa = new System.Drawing.Pen(System.Drawing.Color.Orange, 2);
            System.Drawing.Pen penSpeed = new System.Drawing.Pen(System.Drawing.Color.DodgerBlue, 2);

            System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Red, 2);
            System.Drawing.Pen blackPen77 = new System.Drawing.Pen(System.Drawing.Color.BurlyWood, 2);
            System.Drawing.Pen blackPen7 = new System.Drawing.Pen(System.Drawing.Color.DarkOrchid, 2);
            System.Drawing.Pen blackPen8 = new System.Drawing.Pen(System.Drawing.Color.Orange, 2);
            System.Drawing.Pen penThrust = new System.Drawing.Pen(System.Drawing.Color.Blue, 2);

            System.Drawing.Pen blackPen9 = new System.Drawing.Pen(System.Drawing.Color.Olive, 2);


            System.Drawing.Pen blackPen14 = new System.Drawing.Pen(System.Drawing.Color.Olive, 2);
            System.Drawing.Pen blackPenG = new System.Drawing.Pen(System.Drawing.Color.Blue, 2);
            System.Drawing.Pen blackPen33 = new System.Drawing.Pen(System.Drawing.Color.Orange, 2);

            System.Drawing.Pen blackPenKG = new System.Drawing.Pen(System.Drawing.Color.DodgerBlue, 2);

            System.Drawing.Pen blackPen10 = new System.Drawing.Pen(System.Drawing.Color.Blue, 1);
            System.Drawing.Pen blackPen12 = new System.Drawing.Pen(System.Drawing.Color.Blue, 2);
            // Its color is set to black just before its only use, the touchdown marker.
            System.Drawing.Pen gridPen = new System.Drawing.Pen(System.Drawing.Color.LightGray, 1);

            System.Drawing.Pen blueGridPen = new System.Drawing.Pen(System.Drawing.Color.Blue, 1);
            System.Drawing.Pen blackGridPen = new System.Drawing.Pen(System.Drawing.Color.Magenta, 1);
            System.Drawing.Pen blackPen17 = new System.Drawing.Pen(System.Drawing.Color.Magenta, 2);
            System.Drawing.Pen blackPen16 = new System.Drawing.Pen(System.Drawing.Color.Blue, 2);
            System.Drawing.Pen blackPen22 = new System.Drawing.Pen(System.Drawing.Color.LawnGreen, 2);


            // Columns reach at most x = 55 + 1290 = 1345, and the tick marks are written at y =
            // 800, so both fit inside 1400 by 820.
            System.Drawing.Image bitmap = new System.Drawing.Bitmap(1400, 820);

            // The starting right points are taken from frame 1.
            int FIRST_FRAME = 1;
            // Example: ALT 3000 gives 728 − 181 = 547. ALT 12000 would give 5, which is above 129,
            // so the compressed scale applies: 129 − 48 + 40 = 121.
            QNH_END = ALT_ZeroY - System.Convert.ToInt32(ALT[FIRST_FRAME] / 16.6);
            if (QNH_END < Y_LEFT_TITLE1)
            {
                VZ = 250;
                // The +40 joins the two scales where they switch. Near ALT 9983 the linear scale
                // gives 129, and the compressed scale gives 129 − 40 + 40 = 129.
                QNH_END = Y_LEFT_TITLE1 - System.Convert.ToInt32(ALT[FIRST_FRAME] / VZ) + 40;
            }
            else
            {
                VZ = 16.666666;
                QNH_END = ALT_ZeroY - System.Convert.ToInt32(ALT[FIRST_FRAME] / VZ);
            }
            // The ground altitude uses the same two-scale rule, rounded first. CURSOR is still 0
            // here, so frame 0 is read.
            GALT_END = GALT_ZeroY - System.Convert.ToInt32(System.Math.Round(GALT[CURSOR] / 16.666666));

            if (GALT_END < Y_LEFT_TITLE1)
            {
                VZ = 250;
                GALT_END = Y_LEFT_TITLE1 - System.Convert.ToInt32(System.Math.Round(GALT[CURSOR] / VZ)) + 40;
            }
            else
            {
                VZ = 16.666666;
            }

            // Example: IAS 150 gives 408 − 60 = 348. THRUST 100 gives 448 − 40 = 408. PITCH is
            // added rather than subtracted, so larger pitch values plot lower.
            point_IAS_80Y = IAS_Min80Y - System.Convert.ToInt32(IAS[FIRST_FRAME] / 2.5);
            point_GSP_Y = GSP_Min80Y - System.Convert.ToInt32(GSP[FIRST_FRAME] / 2.5);
            point_THRUST_Y = System.Convert.ToInt32(THRUST_Min40Y - (THRUST[FIRST_FRAME] / 2.5));
            point_PITCH_Point20Y = PITCH_CenterY + System.Convert.ToInt32(PITCH[FIRST_FRAME] / 2.5);
            // The division is integer division because the result goes straight into an int. VSP
            // 1000 gives 88 − 20 = 68.
            point_VS_Y = ELEV_CenterY - VSP[FIRST_FRAME] / 50;
            // Flap values are added one pixel per unit, so larger values plot lower.
            point_FLAP_Y = FLAP_1Y + FLAP[FIRST_FRAME];
            point_SPOIL_Y = System.Convert.ToInt32(SPOIL_4Y - (SPOIL[FIRST_FRAME] / 2.5));
            point_AOA_Y = System.Convert.ToInt32(AOA_MinXY - (AOA[FIRST_FRAME] / 2.5));
            // Example: GFORCE 10 gives Round(16.666) = 17, then 1.7, then Convert.ToInt32(606.3) =
            // 606, plus 14, which is 620.
            point_GFORCE_Y = System.Convert.ToInt32(GFORCE_MinXY - System.Math.Round(GFORCE[FIRST_FRAME] * 1.6666) / 10) + 14;
            point_BANK_Y = System.Convert.ToInt32(AILERON_CenterY - (BANK[FIRST_FRAME]));
            point_RUD_Y = System.Convert.ToInt32(RUD_CenterY - (RUD[FIRST_FRAME] / 2.5));
            point_WIND_Y = System.Convert.ToInt32(WIND_CenterY - (WIND[FIRST_FRAME]));
            heading = System.Convert.ToInt32(CRS[FIRST_FRAME]);
            point_TMP_Y = System.Convert.ToInt32(TMP_ZeroY - (TMP[FIRST_FRAME]));
            // 11112 / 1.852 / 100 = 60 pixels, which equals the clamp on the next line. Every
            // visibility above 11112 therefore sits at y = 628.
            point_VIS_Y = System.Convert.ToInt32(VIS_ZeroY - (VIS[FIRST_FRAME] / 1.852 / 100));
            if (point_VIS_Y < VIS_ZeroY - 60) { point_VIS_Y = VIS_ZeroY - 60; }

            pt_RightIAS = new System.Drawing.Point(LEFT_X, point_IAS_80Y);
            pt_RightGSP = new System.Drawing.Point(LEFT_X, point_GSP_Y);
            pt_RightTHRUST = new System.Drawing.Point(LEFT_X, point_THRUST_Y);
            pt_RightPITCH = new System.Drawing.Point(LEFT_X, point_PITCH_Point20Y);
            pt_rightPPV_50Y = new System.Drawing.Point(LEFT_X, point_VS_Y);
            pt_RightAltitude = new System.Drawing.Point(LEFT_X, QNH_END);
            pt_rightGround = new System.Drawing.Point(LEFT_X, GALT_END);
            pt_rightFLAP = new System.Drawing.Point(LEFT_X, point_FLAP_Y);
            pt_rightSPOIL = new System.Drawing.Point(LEFT_X, point_SPOIL_Y);
            pt_RightAOA = new System.Drawing.Point(LEFT_X, point_AOA_Y);
            pt_rightGFORCE = new System.Drawing.Point(LEFT_X, point_GFORCE_Y);
            pt_rightBANK = new System.Drawing.Point(LEFT_X, point_BANK_Y);
            pt_rightRUD = new System.Drawing.Point(LEFT_X, point_RUD_Y);
            pt_rightWIND = new System.Drawing.Point(LEFT_X, point_WIND_Y);
            pt_rightTMP = new System.Drawing.Point(LEFT_X, point_TMP_Y);
            pt_rightVIS = new System.Drawing.Point(LEFT_X, point_VIS_Y);

            // The whole recording is plotted unless it has more than 1290 frames.
            int START_FRAME = 0;
            int END_FRAME = counterFlightChart;
            if (counterFlightChart > 1290)
            {
                // Starts 180 frames before takeoff, so at most 180 frames of taxi-out are kept.
                if (frameTakeoff > 180)
                {
                    START_FRAME = frameTakeoff - 180;
                    LogMessage(" Cutting Taxi-Out frames for Full Flight Chart: " + START_FRAME.ToString());
                }
                // If touchdown plus 180 frames runs past the last frame, the recording ends at its
                // last frame. Otherwise the chart ends 180 frames after touchdown. Example: 5000
                // frames, takeoff 400 and touchdown 4500 give a start of 220 and an end of 4680.
                if (frameTouchdown + 180 > counterFlightChart)
                {
                    END_FRAME = counterFlightChart;
                }
                else if (counterFlightChart > 1290 + START_FRAME)
                {
                    END_FRAME = frameTouchdown + 180;
                    LogMessage(" Cutting Taxi-In  frames for Full Flight Chart: " + (counterFlightChart - END_FRAME).ToString());
                }
                LogMessage(" End at frame: " + END_FRAME.ToString());
            }
            // Frames per column. Continuing the example, (4680 − 220) / 1290 is about 3.46. A
            // recording of 800 frames gives 0.62, which is raised to 1, so short flights are never
            // stretched and end at about x = 855.
            XC_AXIS = System.Convert.ToDouble(END_FRAME - START_FRAME) / 1290;
            if (XC_AXIS < 1) { XC_AXIS = 1; }
            LogMessage(" Compressed: " + System.Math.Round(XC_AXIS, 2).ToString());

            LX_new = 0;
            int XC = 0;
            // Stops after 1290 columns, when XC reaches END_FRAME, or when CURSOR reaches 72000.
            while (CURSOR < 72000 & LX_new < 1290 & XC < END_FRAME)
            {
                XC += 1;
                // buf is a class field, written here each step. Convert.ToInt32 rounds XC ×
                // XC_AXIS to the nearest frame, with .5 rounded to even.
                buf = XC_AXIS * XC;
                CURSOR = System.Convert.ToInt32(buf);

                // Steps that land on or before START_FRAME do not move LX_new. In the example,
                // columns begin at XC = 64, since 64 × 3.46 > 220.
                if (CURSOR > START_FRAME)
                {
                    LX_new += 1;

                    // Same two-scale rule as before the loop, here with 16.666666. VZ is recorded
                    // but does not change the point.
                    QNH_END = ALT_ZeroY - System.Convert.ToInt32(ALT[CURSOR] / 16.666666);
                    if (QNH_END < Y_LEFT_TITLE1)
                    {
                        VZ = 250;
                        QNH_END = Y_LEFT_TITLE1 - System.Convert.ToInt32(ALT[CURSOR] / VZ) + 40;
                    }
                    else
                    {
                        VZ = 16.666666;
                    }
                    GALT_END = GALT_ZeroY - System.Convert.ToInt32(System.Math.Round(GALT[CURSOR] / 16.666666));

                    if (GALT_END < Y_LEFT_TITLE1)
                    {
                        VZ = 250;
                        GALT_END = Y_LEFT_TITLE1 - System.Convert.ToInt32(System.Math.Round(GALT[CURSOR] / VZ)) + 40;
                    }
                    else
                    {
                        VZ = 16.666666;
                    }

                    point_IAS_80Y = System.Convert.ToInt32(IAS_Min80Y - (IAS[CURSOR] / 2.5));
                    point_GSP_Y = System.Convert.ToInt32(GSP_Min80Y - (GSP[CURSOR] / 2.5));
                    point_THRUST_Y = System.Convert.ToInt32(THRUST_Min40Y - (THRUST[CURSOR] / 2.5));
                    point_PITCH_Point20Y = PITCH_CenterY + System.Convert.ToInt32(System.Math.Round(PITCH[CURSOR] / 2.5));
                    point_VS_Y = ELEV_CenterY - VSP[CURSOR] / 50;

                    // Elevator plots at 1.25 units per pixel around y = 88. Its trim is plotted 40
                    // pixels higher, around y = 48, and the aileron is plotted around y = 208.
                    point_ELEV_CenterY = System.Convert.ToInt32(ELEV_CenterY - (ELEV[CURSOR] / 1.25));
                    point_ELEV_CenterY2 = System.Convert.ToInt32(ELEV_CenterY - 40 - (ELEVTRIM[CURSOR] / 1.25));
                    point_AILERON_CenterY = System.Convert.ToInt32(AILERON_CenterY - (AILERON[CURSOR] / 1.25));
                    point_FLAP_Y = FLAP_1Y + FLAP[CURSOR];
                    point_SPOIL_Y = System.Convert.ToInt32(SPOIL_4Y - (SPOIL[CURSOR] / 2.5));
                    point_AOA_Y = System.Convert.ToInt32(AOA_MinXY - (AOA[CURSOR] / 2.5));
                    point_GFORCE_Y = System.Convert.ToInt32(GFORCE_MinXY - System.Math.Round(GFORCE[CURSOR] * 1.6666) / 10) + 14;
                    point_BANK_Y = System.Convert.ToInt32(AILERON_CenterY - (BANK[CURSOR]));
                    point_RUD_Y = System.Convert.ToInt32(RUD_CenterY - (RUD[CURSOR] / 2.5));
                    point_WIND_Y = System.Convert.ToInt32(WIND_CenterY - (WIND[CURSOR]));
                    point_HDG = System.Convert.ToInt32(HDG[CURSOR]);
                    heading = System.Convert.ToInt32(CRS[CURSOR]);
                    point_TMP_Y = System.Convert.ToInt32(TMP_ZeroY - (TMP[CURSOR]));
                    point_VIS_Y = System.Convert.ToInt32(VIS_ZeroY - (VIS[CURSOR] / 1.852 / 100));


                    int LAST_FUEL = 0;
                    double LAST_FUEL1 = 0;
                    // Fuel used since frame 1. Dividing by FUEL[1] / 1000 turns it into
                    // thousandths of the starting fuel. Example: 10000 at start and 7000 now gives
                    // 3000 / 10 = 300, then 300 / 2.77777 = 108, so y = 400. A full burn would
                    // rise 360 pixels.
                    LAST_FUEL = System.Convert.ToInt32(FUEL[1] - FUEL[CURSOR]);

                    LAST_FUEL1 = FUEL[1] / 1000;
                    // When FUEL[1] / 1000 is zero, the balance y keeps its previous value, which
                    // starts at 0. A value of 0 stops the balance trace from being drawn.
                    if (LAST_FUEL1 != 0)
                    {
                        LAST_FUEL1 = LAST_FUEL / LAST_FUEL1;
                        point_FUELBALANCE_Y = System.Convert.ToInt32(FUELBALANCE_80Y - System.Math.Round(LAST_FUEL1 / 2.77777));
                    }
                    double fCONTANTE_1 = 0;
                    double FUELFLOW1 = 0;
                    // Fuel flow is expressed as a percentage of fuelConstante, with 100 percent at
                    // 60 pixels above 508. For example, half of fuelConstante plots at 508 − 30 =
                    // 478.
                    fCONTANTE_1 = fuelConstante / 100;
                    FUELFLOW1 = FUELFLOW[CURSOR] / fCONTANTE_1;
                    point_FUELFLOW_25Y = System.Convert.ToInt32(FUELBALANCE_80Y - System.Math.Round(FUELFLOW1 / 1.666666));

                    if (point_VIS_Y < VIS_ZeroY - 60) { point_VIS_Y = VIS_ZeroY - 60; }

                    // The font and the Graphics object are created and disposed for every column.
                    // The drawing piles up on the same bitmap.
                    using (System.Drawing.Font gridFont = new System.Drawing.Font("Calibri", 9f))
                    {
                        using (System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap))
                        {
                            gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                            // Top edge of the ground profile. Its color and width come from the
                            // surface code SUR at this frame.
                            pt_leftGround = pt_rightGround;
                            pt_rightGround = new System.Drawing.Point(LEFT_X + LX_new, GALT_END);

                            int checkSurface = SUR[CURSOR];
                            if (checkSurface == 2)
                            {
                                blackPen77.Color = System.Drawing.Color.LightBlue;
                                blackPen77.Width = 1;
                            }
                            else if (checkSurface == 1 | checkSurface == 3 | checkSurface == 5 | checkSurface == 6)
                            {
                                blackPen77.Color = System.Drawing.Color.DarkGreen;
                                blackPen77.Width = 3;
                            }
                            else if (checkSurface == 0 | checkSurface == 4 | checkSurface == 17 | checkSurface == 23)
                            {
                                blackPen77.Color = System.Drawing.Color.Black;
                                blackPen77.Width = 3;
                            }
                            else if (checkSurface == 10)
                            {
                                blackPen77.Color = System.Drawing.Color.Gray;
                                blackPen77.Width = 5;
                            }
                            else if (checkSurface == 21)
                            {
                                blackPen77.Color = System.Drawing.Color.Beige;
                                blackPen77.Width = 3;
                            }

                            else
                            {
                                blackPen77.Width = 3;
                                blackPen77.Color = System.Drawing.Color.SaddleBrown;
                            }

                            blackPen77.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            gr.DrawLine(blackPen77, pt_leftGround, pt_rightGround);

                            // A vertical stroke under the ground edge fills the terrain. It runs
                            // from 799 − GALT / 16.67 / 5 up to two pixels below the edge.
                            // Example: GALT 5000 gives a fill from y 739 to y 430.
                            pt_leftGround = new System.Drawing.Point(LEFT_X + LX_new, 799 - System.Convert.ToInt32(System.Math.Round(GALT[CURSOR] / 16.666666) / 5));
                            pt_rightGround = new System.Drawing.Point(LEFT_X + LX_new, GALT_END + 2);

                            if (checkSurface == 2)
                            {
                                blackPen77.Color = System.Drawing.Color.LightBlue;
                                blackPen77.Width = 1;
                            }
                            else
                            {
                                blackPen77.Width = 3;
                                blackPen77.Color = System.Drawing.Color.BurlyWood;
                            }
                            gr.DrawLine(blackPen77, pt_leftGround, pt_rightGround);

                            pt_leftFUELFLOW = pt_rightFUELFLOW;
                            pt_rightFUELFLOW = new System.Drawing.Point(LEFT_X + LX_new, point_FUELFLOW_25Y);
                            blackPen22.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            blackPen22.Width = 2;
                            gr.DrawLine(blackPen22, pt_leftFUELFLOW, pt_rightFUELFLOW);

                            // Drawn only where the balance y changes and is not zero. A flat run
                            // is therefore bridged by one segment from the last change to the next
                            // one.
                            if (point_FUELBALANCE_Y != last_FUELBALANCE_Y & point_FUELBALANCE_Y != 0)
                            {
                                pt_leftFUELBALANCE = pt_rightFUELBALANCE;
                                pt_rightFUELBALANCE = new System.Drawing.Point(LEFT_X + LX_new, point_FUELBALANCE_Y);
                                blackPen22.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                                blackPen22.Width = 1;
                                gr.DrawLine(blackPen22, pt_leftFUELBALANCE, pt_rightFUELBALANCE);
                            }
                            last_FUELBALANCE_Y = point_FUELBALANCE_Y;

                            pt_leftElevTrimm = pt_RightElevTrimm;
                            pt_RightElevTrimm = new System.Drawing.Point(LEFT_X + LX_new, point_ELEV_CenterY2);
                            blackPen10.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            gr.DrawLine(blackPen10, pt_leftElevTrimm, pt_RightElevTrimm);

                            pt_leftElev = pt_RightElev;
                            pt_RightElev = new System.Drawing.Point(LEFT_X + LX_new, point_ELEV_CenterY);
                            blackPenKG.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            gr.DrawLine(blackPenKG, pt_leftElev, pt_RightElev);

                            pt_leftIAS = pt_RightIAS;
                            pt_RightIAS = new System.Drawing.Point(LEFT_X + LX_new, point_IAS_80Y);
                            // The IAS color depends on OSP: blue when set, dodger blue otherwise.
                            if (OSP[CURSOR])
                            {
                                penSpeed.Width = 2;
                                penSpeed.Color = System.Drawing.Color.Blue;
                            }
                            else
                            {
                                penSpeed.Width = 2;
                                penSpeed.Color = System.Drawing.Color.DodgerBlue;
                            }
                            penSpeed.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            gr.DrawLine(penSpeed, pt_leftIAS, pt_RightIAS);

                            // Draws a pink stroke from y = 307 down to the IAS point below ALT
                            // 9990 when IAS is over 250. It reuses penSpeed and pt_leftIAS. Both
                            // are set again before the next IAS segment, so that trace is not
                            // affected.
                            if (ALT[CURSOR] < 9990 & IAS[CURSOR] > 250)
                            {
                                penSpeed.Color = System.Drawing.Color.Pink;
                                pt_IAS250 = new System.Drawing.Point(LEFT_X + LX_new, point_IAS_80Y + 2);
                                pt_leftIAS = new System.Drawing.Point(LEFT_X + LX_new, 307);
                                gr.DrawLine(penSpeed, pt_leftIAS, pt_IAS250);
                            }

                            pt_leftGSP = pt_RightGSP;
                            pt_RightGSP = new System.Drawing.Point(LEFT_X + LX_new, point_GSP_Y);
                            blackPenFpa.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            gr.DrawLine(blackPenFpa, pt_leftGSP, pt_RightGSP);

                            pt_leftTHRUST = pt_RightTHRUST;
                            pt_RightTHRUST = new System.Drawing.Point(LEFT_X + LX_new, point_THRUST_Y);
                            // Thrust is black when AS is set and dim gray otherwise.
                            if (AS[CURSOR])
                            {
                                blackPen3.Width = 2;
                                blackPen3.Color = System.Drawing.Color.Black;
                            }
                            else
                            {
                                blackPen3.Width = 2;
                                blackPen3.Color = System.Drawing.Color.DimGray;
                            }
                            blackPen3.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            gr.DrawLine(blackPen3, pt_leftTHRUST, pt_RightTHRUST);

                            // When QNH is outside 1013 to 1014 above 18000, draws a pink stroke
                            // from y = 95 down to the altitude point. It must stay before the
                            // altitude segment, which sets blackPen and pt_leftAltitude again.
                            if ((QNH[CURSOR] > 1014 | QNH[CURSOR] < 1013) & ALT[CURSOR] > 18000)
                            {
                                blackPen.Color = System.Drawing.Color.Pink;
                                pt_RightQNH = new System.Drawing.Point(LEFT_X + LX_new, QNH_END + 2);
                                pt_leftAltitude = new System.Drawing.Point(LEFT_X + LX_new, 95);
                                gr.DrawLine(blackPen, pt_leftAltitude, pt_RightQNH);
                            }

                            pt_leftPITCH = pt_RightPITCH;
                            pt_RightPITCH = new System.Drawing.Point(LEFT_X + LX_new, point_PITCH_Point20Y);
                            blackPenTemp.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            gr.DrawLine(blackPenTemp, pt_leftPITCH, pt_RightPITCH);

                            pt_leftPPV_50Y = pt_rightPPV_50Y;
                            pt_rightPPV_50Y = new System.Drawing.Point(LEFT_X + LX_new, point_VS_Y);
                            blackPen1.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            gr.DrawLine(blackPen1, pt_leftPPV_50Y, pt_rightPPV_50Y);

                            pt_leftFLAP = pt_rightFLAP;
                            pt_rightFLAP = new System.Drawing.Point(LEFT_X + LX_new, point_FLAP_Y);
                            blackPen7.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            gr.DrawLine(blackPen7, pt_leftFLAP, pt_rightFLAP);

                            pt_leftAOA = pt_RightAOA;
                            pt_RightAOA = new System.Drawing.Point(LEFT_X + LX_new, point_AOA_Y);
                            penThrust.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            // AOA is red when STA equals 1 and blue otherwise.
                            if (STA[CURSOR] == 1)
                            {
                                penThrust.Color = System.Drawing.Color.Red;
                            }
                            else
                            {
                                penThrust.Color = System.Drawing.Color.Blue;
                            }
                            gr.DrawLine(penThrust, pt_leftAOA, pt_RightAOA);

                            pt_leftSPOIL = pt_rightSPOIL;
                            pt_rightSPOIL = new System.Drawing.Point(LEFT_X + LX_new, point_SPOIL_Y);
                            blackPen8.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            // Spoilers are lime green when SPA is set and orange otherwise.
                            if (SPA[CURSOR])
                            {
                                blackPen8.Color = System.Drawing.Color.LimeGreen;
                            }
                            else
                            {
                                blackPen8.Color = System.Drawing.Color.Orange;
                            }
                            gr.DrawLine(blackPen8, pt_leftSPOIL, pt_rightSPOIL);

                            pt_leftGFORCE = pt_rightGFORCE;
                            pt_rightGFORCE = new System.Drawing.Point(LEFT_X + LX_new, point_GFORCE_Y);
                            blackPen9.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            gr.DrawLine(blackPen9, pt_leftGFORCE, pt_rightGFORCE);

                            pt_leftAILERON = pt_rightAILERON;
                            pt_rightAILERON = new System.Drawing.Point(LEFT_X + LX_new, point_AILERON_CenterY);
                            blackPen33.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            gr.DrawLine(blackPen33, pt_leftAILERON, pt_rightAILERON);

                            pt_LeftBANK = pt_rightBANK;
                            pt_rightBANK = new System.Drawing.Point(LEFT_X + LX_new, point_BANK_Y);
                            blackPen14.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            gr.DrawLine(blackPen14, pt_LeftBANK, pt_rightBANK);

                            pt_leftRUD = pt_rightRUD;
                            pt_rightRUD = new System.Drawing.Point(LEFT_X + LX_new, point_RUD_Y);
                            blackPenG.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            // With the retractable gear setting at 1, the rudder trace color shows
                            // GEAR: pink when set, dark orchid when not. Otherwise it is always
                            // pink.
                            if (MainForm.Retractablegear.Value == 1)
                            {
                                if (GEAR[CURSOR])
                                {
                                    blackPenG.Width = 2;
                                    blackPenG.Color = System.Drawing.Color.Pink;
                                }
                                else
                                {
                                    blackPenG.Width = 2;
                                    blackPenG.Color = System.Drawing.Color.DarkOrchid;
                                }
                            }
                            else
                            {
                                blackPenG.Width = 2;
                                blackPenG.Color = System.Drawing.Color.Pink;
                            }

                            gr.DrawLine(blackPenG, pt_leftRUD, pt_rightRUD);
                            gr.DrawLine(blackPenG, pt_leftRUD, pt_rightRUD);

                            pt_leftWIND = pt_rightWIND;
                            pt_rightWIND = new System.Drawing.Point(LEFT_X + LX_new, point_WIND_Y);
                            blackPen12.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            gr.DrawLine(blackPen12, pt_leftWIND, pt_rightWIND);

                            // The two reference lines are drawn again in every column, over the
                            // traces drawn so far.
                            gr.DrawLine(blueGridPen, ptP_End, ptP_End1280);
                            gr.DrawLine(blackGridPen, pt_BlueP, pt_BlueP1280);

                            pt_leftTMP = pt_rightTMP;
                            pt_rightTMP = new System.Drawing.Point(LEFT_X + LX_new, point_TMP_Y);
                            blackPen17.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            gr.DrawLine(blackPen17, pt_leftTMP, pt_rightTMP);

                            pt_leftVIS = pt_rightVIS;
                            pt_rightVIS = new System.Drawing.Point(LEFT_X + LX_new, point_VIS_Y);
                            blackPen16.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                            // Visibility above 11112 is already clamped at y = 628, so it is shown
                            // as a thin blue line instead.
                            if (VIS[CURSOR] > 11112)
                            {
                                blackPen16.Width = 1;
                                blackPen16.Color = System.Drawing.Color.Blue;
                            }
                            else
                            {
                                blackPen16.Width = 2;
                                blackPen16.Color = System.Drawing.Color.LightBlue;
                            }
                            gr.DrawLine(blackPen16, pt_leftVIS, pt_rightVIS);

                            // Altitude is drawn after most other traces in each column. Its color
                            // is dark red with the autopilot AP set and red otherwise. It turns
                            // green when BRAKES is set and ONG equals 1.
                            pt_leftAltitude = pt_RightAltitude;
                            pt_RightAltitude = new System.Drawing.Point(LEFT_X + LX_new, QNH_END);
                            if (AP[CURSOR])
                            {
                                blackPen.Width = 2;
                                blackPen.Color = System.Drawing.Color.DarkRed;
                            }
                            else
                            {
                                blackPen.Width = 2;
                                blackPen.Color = System.Drawing.Color.Red;
                            }
                            if (BRAKES[CURSOR] & ONG[CURSOR] == 1)
                            {
                                blackPen.Width = 2;
                                blackPen.Color = System.Drawing.Color.Green;
                            }

                            gr.DrawLine(blackPen, pt_leftAltitude, pt_RightAltitude);

                            // The touchdown marker is a black line from y = 9 down to the ground
                            // y, with "TD" written at the top.
                            if (TDown[CURSOR] & !TDown_marked)
                            {
                                gridPen.Color = System.Drawing.Color.Black;
                                pt_LeftTD = new System.Drawing.Point(LEFT_X + LX_new, 9);
                                pt_RightTD = new System.Drawing.Point(LEFT_X + LX_new, GALT_END);
                                gr.DrawString("TD", gridFont, System.Drawing.Brushes.Black, LEFT_X + LX_new, 10);
                                gr.DrawLine(gridPen, pt_LeftTD, pt_RightTD);
                                TDown_marked = true;
                            }

                            if (TDown[CURSOR] == false)
                            {
                                TDown_marked = false;
                            }

                            // Runs on the first column and then every 40 columns. It rotates the
                            // wind, course and heading arrow images, sets them on the form's
                            // picture boxes, draws them into the chart, and writes a tick at y =
                            // 800.
                            if (LX_new % 40 == 0 | LX_new == 1)
                            {
                                check0 = System.Convert.ToInt32(WINDDIR[CURSOR]);
                                PBarrow.Image = RotateImage(imgArrow, check0);
                                // Adds HDG and 90 to the wind direction and keeps the result
                                // between 1 and 360. Example: wind 300 and HDG 200 give 590, and
                                // 590 − 360 = 230. A total of 0 becomes 360.
                                check0 = check0 + point_HDG + 90;
                                if (!(check0 > 0)) check0 = check0 + 360;
                                if (check0 > 360) check0 = check0 - 360;
                                PBarrowCrs.Image = RotateImage(imgArrowCrs, check0);

                                PBarrowHdg.Image = RotateImage(imgArrowHdg, heading);
                                PBarrowHdg.Image = RotateImage(imgArrowHdg, heading);

                                gr.DrawImage(PBarrow.Image, new System.Drawing.Point(LEFT_X + LX_new - 10, IAS_Min80Y - 39));
                                gr.DrawImage(PBarrowCrs.Image, new System.Drawing.Point(LEFT_X + LX_new - 15, AILERON_CenterY - 13));
                                gr.DrawImage(PBarrowHdg.Image, new System.Drawing.Point(LEFT_X + LX_new - 10, AILERON_CenterY - 7));
                                gr.DrawString("|", gridFont, System.Drawing.Brushes.Black, LEFT_X + LX_new, 800);
                            }
                        }
                    }
                }
            }

            using (System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap))
            {
                // Joins the fuel balance trace from its last change to the final column, so it
                // reaches the end of the chart.
                pt_leftFUELBALANCE = pt_rightFUELBALANCE;
                pt_rightFUELBALANCE = new System.Drawing.Point(LEFT_X + LX_new, point_FUELBALANCE_Y);
                blackPen22.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                blackPen22.Width = 1;
                gr.DrawLine(blackPen22, pt_leftFUELBALANCE, pt_rightFUELBALANCE);
            }
            // The bitmap is kept in FChart, and each call replaces it with a new one.
            FChart = bitmap;

        }

        public void flightChartV2()
        { }

        /// <summary>
        /// Formats the local hour, local minute and second from MainForm into "HH : MM" and "HH :
        /// MM : SS", with "{0:00}" padding 7 to "07". curtime is the same text with the spaces
        /// removed. On any exception it logs the error while checkerror is below 10 and sets every
        /// string to zeros.
        /// </summary>
        public void fstimeLocal()
        {
            try
            {
                currenttime = String.Format("{0:00}", MainForm.LocalHour.Value) + " : " + String.Format("{0:00}", MainForm.LocalMinut.Value);
                currenttimesec = String.Format("{0:00}", MainForm.LocalHour.Value) + " : " + String.Format("{0:00}", MainForm.LocalMinut.Value) + " : " + String.Format("{0:00}", MainForm.second.Value);
                curtime = currenttimesec.Replace(" ", "");

            }
            catch (Exception ex)
            {
                if (checkerror < 10)
                {
                    LogMessage(" Error time 1: " + checkerror.ToString() + " " + ex);
                    checkerror = checkerror + 1;
                }
                currenttime = "00 : 00";
                currenttimesec = "00 : 00 : 00";
                curtime = currenttimesec.Replace(" ", "");
            }

        }

        /// <summary>
        /// Same as fstimeLocal, but with the zulu hour and minute. timedur2 reads this "HH : MM"
        /// layout at character positions 0 and 5.
        /// </summary>
        public void fstime()
        {

            try
            {
                currenttime = String.Format("{0:00}", MainForm.zuluHour.Value) + " : " + String.Format("{0:00}", MainForm.zuluMinut.Value);
                currenttimesec = String.Format("{0:00}", MainForm.zuluHour.Value) + " : " + String.Format("{0:00}", MainForm.zuluMinut.Value) + " : " + String.Format("{0:00}", MainForm.second.Value);
                curtime = currenttimesec.Replace(" ", "");

            }
            catch (Exception ex)
            {
                if (checkerror < 10)
                {
                    LogMessage(" Error time 2: " + checkerror.ToString() + " " + ex);
                    checkerror = checkerror + 1;
                }
                currenttime = "00 : 00";
                currenttimesec = "00 : 00 : 00";
                curtime = currenttimesec.Replace(" ", "");
            }

        }

        //date------------------------
        public void fsDate()
        {
            try
            {

                // Reads the year as Int16 from byte offset 8 and the day of the year from offset
                // 6. Bytes 0 to 2 give the hour, minute and second. The date is built as 1 January
                // of that year, and day − 1 days are then added, so day 32 gives 1 February.
                short fsTotalZuluDaysInYear = System.BitConverter.ToInt16(MainForm.fsLocalDateTime.Value, 8);
                DateTime fsLocalDate = new DateTime(fsTotalZuluDaysInYear, 1, 1, MainForm.fsLocalDateTime.Value[0], MainForm.fsLocalDateTime.Value[1], MainForm.fsLocalDateTime.Value[2]);

                DateTime globalDate = new DateTime(fsTotalZuluDaysInYear, 1, 1, MainForm.fsZuluDateTime.Value[0], MainForm.fsZuluDateTime.Value[1], MainForm.fsLocalDateTime.Value[2]);
                short day = System.BitConverter.ToInt16(MainForm.fsLocalDateTime.Value, 6);
                fsLocalDate = fsLocalDate.Add(new TimeSpan(day - 1, 0, 0, 0));  // Remove Day 1 for thus CurDate value.
                globalDate = globalDate.Add(new TimeSpan(day - 1, 0, 0, 0));
                // The block holds the local day only. UTC is at most 14 hours behind and 12 hours
                // ahead of local time, so a wider gap means that UTC is on the day before or after.
                if ((globalDate - fsLocalDate).TotalHours > 12)
                {
                    // Example: local 01:00 and zulu 22:00 are both built on day N, giving a gap of
                    // 21 hours, so UTC is moved back to day N − 1.
                    globalDate = globalDate.AddDays(-1);
                }
                else if ((globalDate - fsLocalDate).TotalHours < -14)
                {
                    globalDate = globalDate.AddDays(1);
                }

                // fsdate and fsdateP get the same local text. gpxdate is the UTC time in ISO 8601
                // form with a Z suffix.
                fsdate = fsLocalDate.ToString("yyyy-MM-dd - HH:mm");
                fsdateP = fsLocalDate.ToString("yyyy-MM-dd - HH:mm");
                gpxdate = globalDate.ToString("yyyy-MM-ddTHH:mm:ssZ");

                // A successful date sets the shared counter back to zero, which lets the time
                // methods log errors again.
                checkerror = 0;

            }
            catch (Exception ex)
            {
                // A date error is logged only while checkerror is 0, so after any logged time
                // error, date errors stay silent until a success. The date fields keep their
                // previous values.
                if(checkerror < 1)
                {
                    LogMessage(" Error date: " + checkerror.ToString() + " " + ex);
                    checkerror = checkerror + 1;
                }
            }
        }

        /// <summary>
        /// Great-circle distance by the haversine formula with a radius of 6376.5 km, multiplied by
        /// 1000 to give metres. Math.Min keeps rounding from passing a value above 1 to Asin.
        /// Example: one degree of latitude gives about 111290 m.
        /// </summary>
        public double DistanceMeter(double Latitude1, double Longitude1, double Latitude2, double Longitude2)
        {

            double R = 6376.5;

            double dLat = toRadian(Latitude2 - Latitude1);
            double dLon = toRadian(Longitude2 - Longitude1);
            double AA = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(toRadian(Latitude1)) * Math.Cos(toRadian(Latitude2)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            double CC = 2 * Math.Asin(Math.Min(1, Math.Sqrt(AA)));
            double DD = R * CC * 1000;
            return DD;
        }

        /// <summary>
        /// Same haversine distance, divided by 1.852 to convert kilometres to nautical miles. One
        /// degree of latitude gives about 111.29 / 1.852 = 60.09.
        /// </summary>
        public double Distance(double Latitude1, double Longitude1, double Latitude2, double Longitude2)
        {
            double R = 6376.5; // Earth Radius
            double dLat = toRadian(Latitude2 - Latitude1);
            double dLon = toRadian(Longitude2 - Longitude1);
            double AA = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(toRadian(Latitude1)) * Math.Cos(toRadian(Latitude2)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            double CC = 2 * Math.Asin(Math.Min(1, Math.Sqrt(AA)));
            double DD = R * CC;
            DD = DD / 1.852;
            return DD;
        }
        /// <summary>
        /// Converts degrees to radians. For example, 180 gives π.
        /// </summary>
        private double toRadian(double val)
        {
            return (Math.PI / 180) * val;
        }

        /// <summary>
        /// Returns the minutes from time1 to time2 as text, reading the hour at position 0 and the
        /// minute at position 5 of each "HH : MM" string. Strings shorter than 7 characters leave
        /// all values at 0, which gives "0". hourdur and minutdur are class fields.
        /// </summary>
        public string timedur2(string time1, string time2)
        {
            string hour = "";
            string minut = "";
            string hour2 = "";
            string minut2 = "";

            int duration = 0;
            int hourlocal = 0;
            int minutlocal = 0;
            int hourlocal2 = 0;
            int minutlocal2 = 0;



            try
            {
                // The length check keeps Substring(5, 2) inside the string. A failed parse is
                // logged, and the values parsed so far are kept.
                if (time1.Length >= 7 & time2.Length >= 7)
                {
                    hour = time1.Substring(0, 2);
                    minut = time1.Substring(5, 2);

                    hour2 = time2.Substring(0, 2);
                    minut2 = time2.Substring(5, 2);

                    hourlocal = Convert.ToInt16(hour);
                    minutlocal = Convert.ToInt16(minut);
                    hourlocal2 = Convert.ToInt16(hour2);
                    minutlocal2 = Convert.ToInt16(minut2);
                }
            }
            catch (Exception ex)
            {
                LogMessage(" Time: " + ex);
            }

            hourdur = hourlocal2 - hourlocal;
            minutdur = minutlocal2 - minutlocal;
            // Crossing midnight adds 24 hours, and a negative minute count borrows an hour.
            // Example: "23 : 50" to "01 : 10" gives −22 + 24 = 2 and −40 + 60 = 20, so 1 hour and
            // 20 minutes, which is 80.
            if (hourdur < 0) { hourdur = hourdur + 24; }
            if (minutdur < 0)
            {
                minutdur = minutdur + 60; hourdur = hourdur - 1;
            }
            if (hourdur == 0) { duration = minutdur; }
            if (hourdur > 0) { duration = (hourdur * 60) + minutdur; }
            return duration.ToString();
        }
    }
}
