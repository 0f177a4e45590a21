/*
 * Shows and edits a heating curve that gives the supply temperature for a given outdoor
 * temperature, drawn on a chart. The constructor sends four read commands through the shared eCoal
 * object, each tagged with this form's IDT. ecoal_CommandCompleted picks out those replies, fills
 * in the regulation range, the reduction offset and the two track bars, and redraws on the reply
 * for the +10 °C point. Krzywa turns the two track bar values into a supply temperature, and it is
 * used by Odswiez, by the track bar timer path and by the mouse tooltip. C counts the replies
 * still awaited and decides when the panel unlocks.
 */
using System;
using System.Drawing;
using eCoalBase;
using eCoalBase.Command;
using eCoalBase.Data;
using Steema.TeeChart;
using Command = eCoalBase.Command;

namespace solroLin.Params
{
    public partial class form_KrzywaGrzania : System.Windows.Forms.Form
    {
        private eCoal ecoal;
        /// <summary>
        /// The timestamp string is used as the ID of every command this form sends, so replies to
        /// other senders on the same eCoal object fail the check in ecoal_CommandCompleted; it
        /// stays fixed for the form's lifetime.
        /// </summary>
        private string IDT = System.DateTime.Now.ToString("yyyyMMddHHmmssfffff");
        /// <summary>
        /// Set to 4 by btn_Read_Click and to 2 by btn_Save_Click, then decremented once per
        /// successful reply.
        /// </summary>
        private int C;
        /// <summary>
        /// WykresD plots the curve, WykresN the same curve lowered by TempObnizona, and WykresMin
        /// and WykresMax are flat lines at the regulation range.
        /// </summary>
        private Steema.TeeChart.Styles.Line WykresD = new Steema.TeeChart.Styles.Line();
        private Steema.TeeChart.Styles.Line WykresN = new Steema.TeeChart.Styles.Line();
        private Steema.TeeChart.Styles.Line WykresMin = new Steema.TeeChart.Styles.Line();
        private Steema.TeeChart.Styles.Line WykresMax = new Steema.TeeChart.Styles.Line();

        /// <summary>
        /// These are defaults until the reply for CId(1, 0, 40) overwrites them with the received
        /// Minimum and Maximum.
        /// </summary>
        private double TempMin = 50;
        private double TempMax = 95;
        private double TempObnizona;
        /// <summary>
        /// Defers redraws while a track bar is being dragged; tm_Tick switches it off after one
        /// redraw.
        /// </summary>
        private System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();

        /// <summary>
        /// The outdoor temperature under the mouse, drawn as a vertical line by tChart1_AfterDraw;
        /// null hides the line.
        /// </summary>
        private double? CurrentLine = null;
        private Point LastMousePos = new Point(0, 0);

        public form_KrzywaGrzania(eCoal ecoal)
        {
            InitializeComponent();
            // Overrides the Designer axis settings; the bottom range of -25 to 10 matches the
            // range Odswiez samples.
            tChart1.Axes.Left.AutomaticMinimum = false;
            tChart1.Axes.Left.AutomaticMaximum = false;
            tChart1.Axes.Left.Minimum = 30;
            tChart1.Axes.Left.Maximum = 90;
            tChart1.Axes.Bottom.AutomaticMinimum = false;
            tChart1.Axes.Bottom.AutomaticMaximum = false;
            tChart1.Axes.Bottom.Minimum = -25;
            tChart1.Axes.Bottom.Maximum = 10;


            tChart1.Series.Add(WykresD);
            tChart1.Series.Add(WykresN);
            tChart1.Series.Add(WykresMin);
            tChart1.Series.Add(WykresMax);
            WykresD.LinePen.Width = 3;
            WykresD.Color = Color.FromArgb(255, 0, 0);
            WykresN.LinePen.Width = 3;
            WykresN.Color = Color.FromArgb(0, 0, 255);
            WykresMin.LinePen.Width = 2;
            WykresMin.Color = Color.FromArgb(255, 150, 0);
            WykresMax.LinePen.Width = 2;
            WykresMax.Color = Color.FromArgb(255, 150, 0);
            WykresD.Title = "Temp. normalna";
            WykresN.Title = "Temp. obniżona";
            WykresMax.Title = "Zakres regulacji";
            // Only WykresMax appears in the legend, so the single entry "Zakres regulacji" stands
            // for both range lines.
            WykresMin.ShowInLegend = false;
            this.ecoal = ecoal;
            this.ecoal.CommandCompleted += new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
            // Starts the first read at once; the curve stays empty until the reply for 40 - 9
            // triggers Odswiez.
            btn_Read_Click(null, null);
            tm.Tick += new EventHandler(tm_Tick);
            tm.Interval = 400;
            tm.Enabled = false;
            tChart1.AfterDraw += new Steema.TeeChart.PaintChartEventHandler(tChart1_AfterDraw);
        }

        void tChart1_AfterDraw(object sender, Steema.TeeChart.Drawing.Graphics3D g)
        {
            g.Pen.Color = Color.Green;
            if (CurrentLine.HasValue)
            {
                // The line runs from the pixel position of the left axis Minimum to that of its
                // Maximum, so it spans the full plot height.
                g.VerticalLine(tChart1.Axes.Bottom.CalcPosValue(CurrentLine.Value), tChart1.Axes.Left.CalcPosValue(tChart1.Axes.Left.Minimum), tChart1.Axes.Left.CalcPosValue(tChart1.Axes.Left.Maximum));
            }
        }

        private void form_KrzywaGrzania_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A new delegate removes the old one because delegates compare equal by target and
            // method; without this, the eCoal object keeps calling into the closed form.
            ecoal.CommandCompleted -= new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
            tm.Dispose();
        }

        private void ecoal_CommandCompleted(object sender, eCoal.CommandCompletedEventArgs args)
        {
            if (args.Command.ID == IDT)
            {
                // C counts outstanding replies, and the panel unlocks when the last one has arrived.
                // An error reply is not counted, so the panel stays locked with its message.
                if (args.Command.Status == Command.eCommandStatus.Executed)
                {
                    C--;
                    if (C <= 0) { Status(eLogType.Info, " ", false); }

                    // The range drives point colouring, the two range lines and the tooltip
                    // clamping.
                    if (args.Command.Cid == new Command.CId(1, 0, 40)) { TempMax = ((data_P_short)args.Command.RcvData).Maximum; TempMin = ((data_P_short)args.Command.RcvData).Minimum; }
                    if (args.Command.Cid == new Command.CId(1, 0, 40 + 1)) { TempObnizona = ((data_P_short)args.Command.RcvData).Value; }

                    if (args.Command.Cid == new Command.CId(1, 0, 40 - 10))
                    {
                        data_P_short d = (data_P_short)args.Command.RcvData;
                        // Minimum and Maximum are set before Value, because TrackBar throws if
                        // Value lies outside the current range.
                        tb_M20.Minimum = d.Minimum;
                        tb_M20.Maximum = d.Maximum;
                        tb_M20.Value = d.ValueSafe;
                        lab_20Min.Text = d.Minimum.ToString() + "°C";
                        lab_20Max.Text = d.Maximum.ToString() + "°C";
                        lab_20Value.Text = d.ValueText + "°C";
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 40 - 9))
                    {
                        data_P_short d = (data_P_short)args.Command.RcvData;
                        tb_M5.Minimum = d.Minimum;
                        tb_M5.Maximum = d.Maximum;
                        tb_M5.Value = d.ValueSafe;
                        lab_5Min.Text = d.Minimum.ToString() + "°C";
                        lab_5Max.Text = d.Maximum.ToString() + "°C";
                        lab_5Value.Text = d.ValueText + "°C";

                        // The redraw follows only the reply for 40 - 9, which btn_Read_Click
                        // sends last.
                        Odswiez();
                    }

                }
                else
                {
                    // C is not decremented here, and Lock is true, so the panel stays disabled
                    // until another read or save succeeds.
                    Status(eLogType.Error, "Błąd: Nie można odczytać: " + args.Command.ToString(), true);
                }
            }
        }

        private void Status(eLogType T, string Text, bool Lock)
        {
            // groupBox2 holds the chart and both track bars, so nothing can be changed while
            // replies are pending; eLogType values other than Error and Info keep the previous
            // background.
            groupBox2.Enabled = !Lock;
            switch (T)
            {
                case eLogType.Error: tss_Status.BackColor = Color.Red; break;
                case eLogType.Info: tss_Status.BackColor = Color.FromKnownColor(KnownColor.Control); break;
            }
            tss_Status.Text = Text;
        }

        void tm_Tick(object sender, EventArgs e)
        {
            // Stopping first means a burst of Scroll events yields one redraw per tick.
            tm.Enabled = false;
            Odswiez();
        }

        private void Odswiez()
        {
            WykresD.Clear();
            WykresN.Clear();
            WykresMin.Clear();
            WykresMax.Clear();

            // Steps of 0.5 from -25 to 10 inclusive give 71 points per series; 0.5 is exact in
            // binary, so the loop does not drift.
            for (double i = -25; i <= 10; i += 0.5)
            {

                double T = Krzywa(tb_M20.Value, tb_M5.Value, i);

                // Points inside the regulation range get the full colour, and points outside it a
                // pale tint.
                if (T >= TempMin && T <= TempMax)
                {
                    WykresD.Add(i, T, Color.FromArgb(255, 0, 0));
                }
                else
                {
                    WykresD.Add(i, T, Color.FromArgb(255, 200, 200));
                }
                

                T = Krzywa(tb_M20.Value, tb_M5.Value, i) - TempObnizona;
                if (T >= TempMin && T <= TempMax)
                {
                    WykresN.Add(i, T,Color.FromArgb(0, 0, 255));
                }
                else
                {
                    WykresN.Add(i, T,Color.FromArgb(200, 200, 255));
                }

                WykresMin.Add(i, TempMin);
                WykresMax.Add(i, TempMax);
            }

            tChart1.Invalidate();
        }

        /// <summary>
        /// Fits supply = Ti + c + k·(Ti − outdoor)^0.7 through (−10, T20) and (+10, T5), where k =
        /// b·ni. b makes the drop between those two outdoor points equal T20 − T5, and c makes the
        /// value at −10 exactly T20, so ni cancels out. Example with T20 = 50 and T5 = 20: 32^0.7 −
        /// 12^0.7 ≈ 11.31 − 5.69 = 5.62, so k ≈ 30 / 5.62 ≈ 5.34. At −25 °C the result is 50 +
        /// 5.34·(47^0.7 − 11.31) ≈ 50 + 5.34·3.49 ≈ 68.6.
        /// </summary>
        private double Krzywa(double T20, double T5, double TempZew)
        {
            double T1 = T20;
            double T2 = T5;

            double Ti = 22;
            double Te = -10;
            double Te2 = 10;
            double ni = 3.02425;
            double c, d, a, b, res;

            d = ni * System.Math.Pow(Ti - Te, 0.7);
            d = d - ni * System.Math.Pow(Ti - Te2, 0.7);

            a = T1 - T2;
            b = a / d;
            d = b * ni * Math.Pow(Ti - Te, 0.7);
            c = T1 - Ti - d;

            d = TempZew;// Temperatura zewnętrzna
            // Keeps Ti − d from going negative, where Math.Pow with exponent 0.7 would return NaN;
            // above 22 °C the curve is flat at Ti + c.
            if (d >= Ti) { d = Ti; }

            a = b * ni;
            a = a * Math.Pow((Ti - d), 0.7);
            a = a + Ti + c;

            res = a;
            return res;

        }

        private void btn_Read_Click(object sender, EventArgs e)
        {
            // 4 is the number of commands sent below.
            C = 4;
            Status(eLogType.Info, "Odczyt parametrów...", true);

            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 40 - 10)), IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 40 + 1)), IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 40)), IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 40 - 9)), IDT);
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Only the two curve points are written. Their replies carry CId(2, …), which matches
            // no Cid branch in ecoal_CommandCompleted, so they only count C down.
            C = 2;
            Status(eLogType.Info, "Zapis parametrów...", true);

            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 40 - 10), new data_P_short((short)tb_M20.Value)), IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 40 - 9), new data_P_short((short)tb_M5.Value)), IDT);
        }

        private void tb_Scroll(object sender, EventArgs e)
        {
            // These labels lack the "°C" suffix that the reply handler adds.
            lab_20Value.Text = tb_M20.Value.ToString();
            lab_5Value.Text = tb_M5.Value.ToString();
            tm.Start();

        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tChart1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // Skips the work when the position has not changed, since MouseMove can fire without
            // movement.
            if (LastMousePos != e.Location)
            {
                // Converts the cursor's pixel X into an outdoor temperature on the bottom axis.
                double t = tChart1.Axes.Bottom.CalcPosPoint(tChart1.PointToClient(System.Windows.Forms.Control.MousePosition).X);
                double T = Krzywa(tb_M20.Value, tb_M5.Value, t);
                double T2 = Krzywa(tb_M20.Value, tb_M5.Value, t) - TempObnizona;


                // The tooltip is capped to the regulation range, while the chart still draws
                // out-of-range points, only paler.
                if (T > TempMax) { T = TempMax; }
                if (T < TempMin) { T = TempMin; }
                if (T2 > TempMax) { T2 = TempMax; }
                if (T2 < TempMin) { T2 = TempMin; }


                string ss = "Dla temperatury zewnętrznej równej: " + t.ToString("0.0") + "°C";
                ss += "\nTemperatura CO wyniesie: " + T.ToString("0.0") + " °C";
                ss += "\noraz: " + T2.ToString("0.0") + "°C dla obniżonej.";

                toolTip1.SetToolTip(tChart1, ss);

                this.CurrentLine = t;
                // Refresh redraws at once, so AfterDraw moves the vertical line to the new
                // CurrentLine.
                tChart1.Refresh();
            }
            LastMousePos = e.Location;

        }

        private void tChart1_MouseLeave(object sender, EventArgs e)
        {
            // Clearing CurrentLine and invalidating removes the vertical line on the next paint.
            this.CurrentLine = null;
            toolTip1.RemoveAll();
            tChart1.Invalidate();
        }
    }
}
