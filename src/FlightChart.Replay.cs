/*
 * Loads a recorded flight from the comma-separated file named by Form6.flightchartfile into the
 * shared Form4 sample arrays, then draws the samples as connected line segments on a bitmap shown
 * in a scrollable picture box. The first handler finds the comma positions in each line, stores 22
 * fields per row at indexes starting from 1, sizes the bitmap from the row count, and then steps
 * through the rows in order. For each trace it joins the current sample's point to the previous
 * one. Touchdown marking, rotated arrow images and value labels are drawn in the same pass. The
 * second handler writes the picture box's current image to a file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;

namespace NorlaNix
{
	public partial class FlightChart : Form
	{
		/// <summary>
		/// Reads the file into the Form4 arrays, then draws the chart. If the file is missing,
		/// nothing is loaded or drawn.
		/// </summary>
		void button3_Click(object sender, EventArgs e)
		{
			bool flag = false;
            int B = 0;
            int D = 0;
            string point = "";
            // This default is replaced on the next line by the path held in Form6.flightchartfile.
            string filename = @"temp\flightchart.flg";
            // Holds the character positions of the commas in the current line. A line needs at
            // least 22 commas because the last field also ends at a comma. A line with more than
            // 25 commas makes text[B] throw IndexOutOfRangeException.
            int[] text = new int[25];
            int count;
            // r is the scan cursor. It is declared outside the read loop, so it must be reset to 0
            // after each line.
            int r = 0;
            string character;

            filename = Form6.flightchartfile;
            
               if (File.Exists(filename)) {
                    using (StreamReader sr = new StreamReader(filename)) {
                        // flag stays false in this method, so the loop ends only at end of stream.
                        while (!sr.EndOfStream & !flag) {
                            B = 0;
                            // Rows are stored from 1, the first sample the drawing below reads.
                            D++;
                            point = sr.ReadLine();
                            count = point.Length;
                            // Records the index of every comma in the line, from left to right, so
                            // text[0] is the first comma.
                            while (r < count) {
                                character = point.Substring(r, 1);
                                if (character == ",") {
                                    text[B] = r;
                                    B++;
                                }
                                r++;
                            }
                            // The first field runs from the start of the line up to the first
                            // comma. Each later field lies between two consecutive commas. For
                            // "120,118,..." text[0] is 3, so IAS is 120 and GSP begins at index 4.
                            // A non-integer field makes Convert.ToInt32 throw FormatException.
                            Form4.IAS[D] = Convert.ToInt32(point.Substring(0, text[0]));
                            Form4.GSP[D] = Convert.ToInt32(point.Substring(text[0] + 1, (text[1] - (text[0] + 1))));
                            Form4.THRUST[D] = Convert.ToInt32(point.Substring(text[1] + 1, (text[2] - (text[1] + 1))));
                            Form4.VSP[D] = Convert.ToInt32(point.Substring(text[2] + 1, (text[3] - (text[2] + 1))));
                            Form4.PITCH[D] = Convert.ToInt32(point.Substring(text[3] + 1, (text[4] - (text[3] + 1))));
                            Form4.ALT[D] = Convert.ToInt32(point.Substring(text[4] + 1, (text[5] - (text[4] + 1))));
                            Form4.GALT[D] = Convert.ToInt32(point.Substring(text[5] + 1, (text[6] - (text[5] + 1))));
                            Form4.FLAP[D] = Convert.ToInt32(point.Substring(text[6] + 1, (text[7] - (text[6] + 1))));
                            Form4.SPOIL[D] = Convert.ToInt32(point.Substring(text[7] + 1, (text[8] - (text[7] + 1))));
                            // These fields are parsed with Convert.ToBoolean, which accepts only
                            // "True" or "False" in any letter case.
                            Form4.AP[D] = Convert.ToBoolean(point.Substring(text[8] + 1, (text[9] - (text[8] + 1))));
                            Form4.AS[D] = Convert.ToBoolean(point.Substring(text[9] + 1, (text[10] - (text[9] + 1))));
                            Form4.GEAR[D] = Convert.ToBoolean(point.Substring(text[10] + 1, (text[11] - (text[10] + 1))));
                            Form4.AOA[D] = Convert.ToInt32(point.Substring(text[11] + 1, (text[12] - (text[11] + 1))));
                            Form4.GFORCE[D] = Convert.ToInt32(point.Substring(text[12] + 1, (text[13] - (text[12] + 1))));
                            Form4.BANK[D] = Convert.ToInt32(point.Substring(text[13] + 1, (text[14] - (text[13] + 1))));
                            Form4.RUD[D] = Convert.ToInt32(point.Substring(text[14] + 1, (text[15] - (text[14] + 1))));
                            Form4.QNH[D] = Convert.ToInt32(point.Substring(text[15] + 1, (text[16] - (text[15] + 1))));
                            Form4.WIND[D] = Convert.ToInt32(point.Substring(text[16] + 1, (text[17] - (text[16] + 1))));
                            Form4.TDown[D] = Convert.ToBoolean(point.Substring(text[17] + 1, (text[18] - (text[17] + 1))));
                            Form4.WINDDIR[D] = Convert.ToInt32(point.Substring(text[18] + 1, (text[19] - (text[18] + 1))));
                            Form4.HDG[D] = Convert.ToInt32(point.Substring(text[19] + 1, (text[20] - (text[19] + 1))));
                            // The last field ends at text[21], the 22nd comma, so each line must
                            // end with a trailing comma.
                            Form4.CRS[D] = Convert.ToInt32(point.Substring(text[20] + 1, (text[21] - (text[20] + 1))));
                            r = 0;

                        }

                    }
                    // D is the number of rows read. It sets the bitmap width: one pixel column per
                    // sample after the startpoint margin, 825 pixels high. The picture box shows
                    // that bitmap, which the loop below draws on.
                    Form4.counterFlightChart = D;
                    // With 500 rows the bitmap is 500 + 10 + 1 = 511 pixels wide. The last sample
                    // is drawn at x = 500 + 10 = 510, which is the final column.
                    startpoint = 10;
                    imagechart = new Bitmap(Form4.counterFlightChart + startpoint + 1, 825);
                    PBFlightChart.Image = imagechart;
                    // A = 1 selects the first stored row, and the starting points of the traces
                    // are taken from it.
                    A = 1;
                    // Altitude normally climbs one pixel per 16.67 units above altpoint, so 5000
                    // is 300 pixels up. When that would place the point above y = 129, a
                    // compressed scale is used instead.
                    alt = (altpoint - (Convert.ToInt32(Form4.ALT[A] / 16.6666666)));
                   
                    if (alt < 129)
                    {
                        // Compressed scale: y = 169 minus ALT / 250. For example, 30000 gives 169
                        // - 120 = 49.
                        altvar = 250;
                        alt = 129 - Convert.ToInt32(Form4.ALT[A] / altvar) + 40;
                    }
                    else
                    {
                        altvar = 16.666666;
                        alt = altpoint - Convert.ToInt32(Form4.ALT[A] / altvar);
                    }
                    terrain = terrainpoint - Convert.ToInt32(Form4.GALT[var] / 16.666666);
                    if (terrain < 129)
                    {
                        altvar = 250;
                        terrain = 129 - Convert.ToInt32(Form4.GALT[var] / altvar) + 40;
                    }
                    else
                        altvar = 16.666666;

                    // Speeds are plotted at 2.5 units per pixel up from their baselines. An IAS of
                    // 250 sits 100 pixels above IASpoint.
                    ias = IASpoint - Convert.ToInt32(Form4.IAS[A] / 2.5);
                    gsp = GSPpoint - Convert.ToInt32(Form4.GSP[A] / 2.5);
                    thrust = Convert.ToInt32(thrustpoint - (Form4.THRUST[A] / 2.5));
                    pitch = pitchpoint + Convert.ToInt32(Form4.PITCH[A] / 2.5);
                    vsp = vsppoint - Form4.VSP[A] / 50;
                    terrain = Convert.ToInt32(terrainpoint - (Form4.GALT[A] / 16.666666));
                    flap = flappoint + (Form4.FLAP[A]);
                    spoil = Convert.ToInt32(spoilpoint - (Form4.SPOIL[A] / 2.5));
                    aoa = Convert.ToInt32(aoapoint - (Form4.AOA[A] / 2.5));
                    // GFORCE is multiplied by 1.6666, rounded, and divided by 10, then offset down
                    // by 17. A GFORCE of 10 gives 17 / 10 = 1.7, so the point is about 1.7 pixels
                    // above gforcepoint + 17.
                    gforce = Convert.ToInt32(gforcepoint - (Math.Round(Form4.GFORCE[A] * 1.6666) / 10)) + 17;
                    bank = Convert.ToInt32(bankpoint - (Form4.BANK[A]));
                    rud = Convert.ToInt32(rudpoint - (Form4.RUD[A] / 2.5));
                    wind = Convert.ToInt32(windpoint - (Form4.WIND[A]));
                    winddir = Convert.ToInt32(Form4.WINDDIR[A]);
                    crs = Convert.ToInt32(Form4.HDG[A]);
                    heading = Convert.ToInt32(Form4.CRS[A]);


                    // Each trace starts at x = startpoint. The first segment in the loop joins
                    // this point to the first drawn sample.
                    ias2 = new Point(startpoint, ias);
                    gsp2 = new Point(startpoint, gsp);
                    thrust2 = new Point(startpoint, thrust);
                    pitch2 = new Point(startpoint, pitch);
                    vsp2 = new Point(startpoint, vsp);
                    alt2 = new Point(startpoint, alt);
                    terrain2 = new Point(startpoint, terrain);
                    flap2 = new Point(startpoint, flap);
                    spoil2 = new Point(startpoint, spoil);
                    aoa2 = new Point(startpoint, aoa);
                    gforce2 = new Point(startpoint, gforce);
                    bank2 = new Point(startpoint, bank);
                    rud2 = new Point(startpoint, rud);
                    wind2 = new Point(startpoint, wind);

                    // Continues from the current value of var up to the row count. var is set back
                    // to 0 after the loop, so the next click starts from row 1.
                    while (var < Form4.counterFlightChart)
                    {
                        // var is incremented before use, so row var is drawn at x = var +
                        // startpoint.
                        var = var + 1;
                        counter = var;
                        // The first row with TDown true, while TD is still false, sets TD and
                        // stores its index in Form4.tdInfo. Later rows with TDown true do not move
                        // that index.
                        if (Form4.TDown[var] == true & TD == false)
                        {
                            TD = true;
                            tdPen.Color = Color.Black;
                            Form4.tdInfo = var;
                        }

                        // The same altitude rule as before the loop is applied to each row.
                        alt = altpoint - Convert.ToInt32(Form4.ALT[var] / 16.666666);
                        if (alt < 129)
                        {
                            altvar = 250;
                            alt = 129 - Convert.ToInt32(Form4.ALT[var] / altvar) + 40;
                        }
                        else
                            altvar = 16.666666;
                        terrain = terrainpoint - Convert.ToInt32(Form4.GALT[var] / 16.666666);

                        if (terrain < 129)
                        {
                            altvar = 250;
                            terrain = 129 - Convert.ToInt32(Form4.GALT[var] / altvar) + 40;
                        }
                        else
                            altvar = 16.666666;
                        ias = Convert.ToInt32(IASpoint - (Form4.IAS[var] / 2.5));
                        if (Form4.ALT[var] < 9990 & Form4.IAS[var] > 250)
                        {
                            iasPen.Color = Color.DodgerBlue;

                        }
                        else
                        {
                            iasPen.Color = Color.DodgerBlue;
                        }
                        gsp = Convert.ToInt32(GSPpoint - (Form4.GSP[var] / 2.5));
                        thrust = Convert.ToInt32(thrustpoint - (Form4.THRUST[var] / 2.5));
                        // Here the scaled pitch is rounded with Math.Round before conversion.
                        pitch = pitchpoint + Convert.ToInt32(Math.Round(Form4.PITCH[var] / 2.5));
                        vsp = vsppoint - (Form4.VSP[var] / 50);

                        flap = flappoint + (Form4.FLAP[var]);
                        spoil = Convert.ToInt32(spoilpoint - (Form4.SPOIL[var] / 2.5));
                        aoa = Convert.ToInt32(aoapoint - (Form4.AOA[var] / 2.5)) + 1;
                        gforce = Convert.ToInt32(gforcepoint - (Math.Round(Form4.GFORCE[var] * 1.6666) / 10)) + 17;
                        bank = Convert.ToInt32(bankpoint - (Form4.BANK[var]));
                        rud = Convert.ToInt32(rudpoint - (Form4.RUD[var] / 2.5));
                        wind = Convert.ToInt32(windpoint - (Form4.WIND[var]));
                        winddir = Convert.ToInt32(Form4.WINDDIR[var]);
                        crs = Convert.ToInt32(Form4.HDG[var]);
                        heading = Convert.ToInt32(Form4.CRS[var]);
                        // A new Graphics is created on the chart bitmap for each sample.
                        Graphics g = Graphics.FromImage(imagechart);

                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        //terrain--
                        terrain1 = terrain2;
                        terrainPen.Color = Color.Brown;
                        // Connects the previous terrain point to this sample's terrain height.
                        terrain2 = new Point(counter + startpoint, terrain);
                        terrainPen.DashCap = DashCap.Round;
                        g.DrawLine(terrainPen, terrain1, terrain2);
                        //---terrain
                        //terrain--
                        terrain1 = new Point(counter + startpoint, 799 - Convert.ToInt32(Form4.GALT[var] / 16.6666666)/5);
                        terrain2 = new Point(counter + startpoint, terrain +2);
                        terrainPen.Color = Color.BurlyWood;
                        g.DrawLine(terrainPen, terrain1, terrain2);
                        //---terrain

                        //IAS
                        ias1 = ias2;
                        ias2 = new Point(counter + startpoint, ias);
                        // When AS is true for the row, the IAS segment is drawn 2 pixels wide
                        // instead of 1.
                        if (Form4.AS[var] == true)
                        {
                            iasPen.Width = 2;
                        }
                        else
                            iasPen.Width = 1;
                        iasPen.DashCap = DashCap.Round;
                        g.DrawLine(iasPen, ias1, ias2);
                        // When ALT is below 9990 and IAS is above 250, a MistyRose vertical line
                        // is drawn from y = 307 down to the IAS point.
                        if (Form4.ALT[var] < 9990 & Form4.IAS[var] > 250)
                        {
                            iasPen.Color = Color.MistyRose;

                            ias1 = new Point(counter + startpoint, 307);

                            g.DrawLine(iasPen, ias1, ias2);

                        }
                        //IAS

                        //GSP
                        gsp1 = gsp2;
                        gsp2 = new Point(counter + startpoint, gsp);
                        gspPen.DashCap = DashCap.Round;
                        g.DrawLine(gspPen, gsp1, gsp2);
                        //GSP

                        //THRUST

                        thrust1 = thrust2;
                        thrust2 = new Point(counter + startpoint, thrust);
                        // The thrust trace is 1 pixel wide while GEAR is true and 2 pixels
                        // otherwise.
                        if (Form4.GEAR[var] == true)
                        {
                            thrustPen.Width = 1;
                        }
                        else
                            thrustPen.Width = 2;
                        thrustPen.DashCap = DashCap.Round;
                        g.DrawLine(thrustPen, thrust1, thrust2);
                        //THRUST

                        //Altitude--
                        alt1 = alt2;
                        alt2 = new Point(counter + startpoint, alt);
                        // The altitude trace is 2 pixels wide while AP is true.
                        if (Form4.AP[var] == true)
                        {
                            altPen.Width = 2;
                        }
                        else
                            altPen.Width = 1;
                        altPen.Color = Color.Red;
                        altPen.DashCap = DashCap.Round;
                        g.DrawLine(altPen, alt1, alt2);
                        // This fires when QNH is not 1013 or 1014 and ALT is above 18000. For
                        // example, QNH 1012 at ALT 20000 draws a MistyRose line from y = 95 to the
                        // altitude point.
                        if ((Form4.QNH[var] > 1014 | Form4.QNH[var] < 1013) & Form4.ALT[var] > 18000)
                        {
                            altPen.Color = Color.MistyRose;

                            alt1 = new Point(counter + startpoint, 95);

                            g.DrawLine(altPen, alt1, alt2);

                        }
                        //Altitude--

                        //PITCH
                        pitch1 = pitch2;
                        pitch2 = new Point(counter + startpoint, pitch);
                        pitchPen.DashCap = DashCap.Round;
                        g.DrawLine(pitchPen, pitch1, pitch2);
                        //PITCH

                        //VSP
                        vsp1 = vsp2;
                        vsp2 = new Point(counter + startpoint, vsp);
                        vspPen.DashCap = DashCap.Round;
                        g.DrawLine(vspPen, vsp1, vsp2);
                        //VSP

                        //SPOIL
                        spoil1 = spoil2;
                        spoil2 = new Point(counter + startpoint, spoil);
                        spoilPen.DashCap = DashCap.Round;
                        g.DrawLine(spoilPen, spoil1, spoil2);
                        //SPOIL

                        //FLAPS
                        flap1 = flap2;
                        flap2 = new Point(counter + startpoint, flap);
                        altPen.DashCap = DashCap.Round;
                        g.DrawLine(flapPen, flap1, flap2);
                        //FLAPS

                        //AOA
                        aoa1 = aoa2;
                        aoa2 = new Point(counter + startpoint, aoa);
                        aoaPen.DashCap = DashCap.Round;
                        g.DrawLine(aoaPen, aoa1, aoa2);
                        //AOA

                        //GFORCE
                        gforce1 = gforce2;
                        gforce2 = new Point(counter + startpoint, gforce);
                        gforcePen.DashCap = DashCap.Round;
                        g.DrawLine(gforcePen, gforce1, gforce2);
                        //GFORCE

                        //BANK
                        bank1 = bank2;
                        bank2 = new Point(counter + startpoint, bank);
                        bankPen.DashCap = DashCap.Round;
                        g.DrawLine(bankPen, bank1, bank2);
                        //BANK

                        //RUD
                        rud1 = rud2;
                        rud2 = new Point(counter + startpoint, rud);
                        rudPen.DashCap = DashCap.Round;
                        g.DrawLine(rudPen, rud1, rud2);
                        //RUD

                        //WIND

                        wind1 = wind2;
                        wind2 = new Point(counter + startpoint, wind);
                        windPen.DashCap = DashCap.Round;
                        g.DrawLine(windPen, wind1, wind2);
                        //WIND

                        Image oldArrow = PBarrow.Image, oldArrowCrs = PBarrowCrs.Image, oldArrowHdg = PBarrowHdg.Image;
                        // The three arrow boxes get new rotated images for this row. The images
                        // they showed before were captured in the line above so they can be
                        // disposed once replaced.
                        PBarrow.Image = RotateImage(imgArrow, winddir);
                        PBarrowCrs.Image = RotateImage(imgArrowCrs, crs);
                        PBarrowHdg.Image = RotateImage(imgArrowHdg, heading);
                        oldArrow?.Dispose();
                        oldArrowCrs?.Dispose();
                        oldArrowHdg?.Dispose();

                        // Stamps the current arrows onto the chart at sample 1 and every 40th
                        // sample after it: 1, 40, 80, 120, and so on.
                        if (counter % 40 == 0 | counter == 1)
                        {
                            // The negative x offsets move each arrow image left of the sample's
                            // column. The y positions are measured from the IAS and bank
                            // baselines.
                            g.DrawImage(PBarrow.Image, new Point(counter + startpoint - 10, IASpoint - 39));
                            g.DrawImage(PBarrowCrs.Image, new Point(counter + startpoint - 15, bankpoint - 12));
                            g.DrawImage(PBarrowHdg.Image, new Point(counter + startpoint - 10, bankpoint - 7));
                        }





                        // The font and this second Graphics are disposed at the end of each
                        // sample.
                        using (Font fontinfo = new Font("Calibri", 9))
                        {
                            using (Graphics altitude = Graphics.FromImage(imagechart))
                            {
                                // Once past sample 80, and while MainForm.Iasg.Value is above 1,
                                // altitude, ground speed and IAS values are written at rows y =
                                // 10, 22 and 34. These x positions do not include startpoint.
                                if (counter > 80 & MainForm.Iasg.Value > 1)
                                {
                                    altitude.DrawString("Alt : ", fontinfo, Brushes.Black, counter - 10, 10);
                                    altitude.DrawString("GSP : ", fontinfo, Brushes.Black, counter - 10, 22);
                                    altitude.DrawString("IAS : ", fontinfo, Brushes.Black, counter - 10, 34);
                                    altitude.DrawString(Form4.ALT[var].ToString(), fontinfo, Brushes.Black, counter + 20, 10);
                                    altitude.DrawString(Form4.GSP[var].ToString(), fontinfo, Brushes.Black, counter + 20, 22);
                                    altitude.DrawString(Form4.IAS[var].ToString(), fontinfo, Brushes.Black, counter + 20, 34);
                                }

                                // Inside the loop counter equals var, so counter - (var - tdInfo)
                                // reduces to tdInfo. With touchdown at row 300 the marker column
                                // is x = 310.
                                if (play == true & Form4.tdInfo == var)//if play button clicked
                                {
                                    tdPen.Color = Color.Black;
                                    TD1 = new Point((counter-(var-Form4.tdInfo) + startpoint), 09);
                                    TD2 = new Point((counter - (var - Form4.tdInfo) + startpoint), terrain);

                                    altitude.DrawString("TD", fontinfo, Brushes.Black, counter - (var-Form4.tdInfo) + startpoint, 10);
                                }
                                else if (TD == true)
                                {
                                    // After touchdown, each sample draws the "TD" label and a
                                    // black line at the touchdown column, from y = 9 down to the
                                    // current terrain height.
                                    tdPen.Color = Color.Black;
                                    TD1 = new Point((counter - (var - Form4.tdInfo) + startpoint), 09);
                                    TD2 = new Point((counter - (var - Form4.tdInfo) + startpoint), terrain);
                                    altitude.DrawString("TD", fontinfo, Brushes.Black, counter - (var - Form4.tdInfo) + startpoint, 10);
                                    altitude.DrawLine(tdPen, TD1, TD2);
                                    // TD1 and TD2 are then moved to the current column with a
                                    // light grey pen, but they are not drawn in this branch.
                                    tdPen.Color = Color.LightGray;
                                    TD1 = new Point((counter + startpoint), 09);
                                    TD2 = new Point((counter + startpoint), terrain);
                                }
                                else if(TD == false)
                                {
                                    // Before touchdown, only the light grey points at the current
                                    // column are set.
                                    tdPen.Color = Color.LightGray;
                                    TD1 = new Point((counter + startpoint), 9);
                                    TD2 = new Point((counter + startpoint), terrain);
                                }
                            }
                        }
                        

                    }//FDR lines
                    // The picture box is placed inside the auto-scrolling panel at its origin and
                    // sized to the bitmap, so the panel scrolls across the full chart width.
                    panel1.AutoScroll = true;
                    PBFlightChart.Parent = panel1;
                    PBFlightChart.Location = Point.Empty;
                    PBFlightChart.ClientSize = PBFlightChart.Image.Size;
                    // Resets var so that the next replay starts again from row 1.
                    var = 0;
                }
			
		}
		
		
		
		/// <summary>
		/// Saves whatever image the chart picture box currently holds.
		/// </summary>
		void button4_Click(object sender, EventArgs e)
		{
			// The path is relative, so it resolves against the process's current directory.
			PBFlightChart.Image.Save(@"temp\imagechart.png");
		}
	}
}
