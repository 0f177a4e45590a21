/*
 * Edits a controller's weekly schedule for a chosen programmer type, 7 days by 48 slots, where
 * each slot is either Hi or Lo. Picking a type in comboBox1 runs btn_Load_Click, which sends read
 * commands (Cmd1 0x01) tagged with IDT. ecoal_CommandCompletedEvent then stores the returned
 * schedule in Reg, redraws it and fills the setpoint boxes. The user changes Reg by clicking or
 * dragging over the grid drawn by CreateBitmap, or changes a whole day from the context menu.
 * btn_Save_Click writes Reg and the box values back with Cmd1 0x02 commands. CreateBitmap sets the
 * cell size Klocek, and the mouse hit tests depend on it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VeroComponents.Controls;


using eCoalBase;
using eCoalBase.Command;
using eCoalBase.Data;
using Command = eCoalBase.Command;

namespace solroLin.CFG
{
	public partial class frm_Regulator : Form
	{
		/// <summary>
		/// The values follow the order of comboBox1's items, because ChangeProgramator uses them
		/// directly as the selected index.
		/// </summary>
		public enum eProgramator
		{
			Tygodniowy_programator_temp_CO = 0,
			Tygodniowy_programator_temp_CWU = 1,
			Tygodniowy_programator_pogodowy_CO = 2,
			Tygodniowy_programator_pokojowy = 3,
			Tygodniowy_programator_pompy_obiegowej = 4,
			Tygodniowy_programator_ogrzewania_podlogowego = 5,
			Tygodniowy_programator_autolato = 6,
		}

		/// <summary>
		/// Tag passed with every command this form sends; the completion handler ignores any
		/// completed command whose ID differs.
		/// </summary>
		private String IDT = DateTime.Now.ToString("yyyyMMddHHmmssfffff");

		/// <summary>
		/// Pixel width of the day-name column on the left of the grid; cells start to the right of
		/// it.
		/// </summary>
		private Int32 LabWeek = 120;
		/// <summary>
		/// Pixel height of the hour-label row above the grid.
		/// </summary>
		private Int32 LabHour = 20;

		/// <summary>
		/// Cell size in pixels, recomputed by each CreateBitmap call; the hit-test methods divide
		/// by it, and the 1x1 start value keeps those divisions defined before the first draw.
		/// </summary>
		private Size Klocek = new Size(1, 1);


		eCoal ecoal;
		data_P_Regulator Reg;

		public frm_Regulator(eCoal ecoal)
		{
			// The event handler is subscribed before the constructor sends any command, so no
			// reply is missed.
			InitializeComponent();
			this.ecoal = ecoal;
			this.ecoal.CommandCompleted += new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompletedEvent);

			// An empty schedule lets the grid draw before any data arrives.
			Reg = new data_P_Regulator();

			CreateBitmap();

			// Attached after InitializeComponent, so only later selections, including
			// ChangeProgramator, start a load.
			this.comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
		}

		public void ChangeProgramator(eProgramator Programator)
		{
			// Setting the index raises SelectedIndexChanged, which reloads data for that type.
			this.comboBox1.SelectedIndex = (Int32)Programator;
		}

		private void ecoal_CommandCompletedEvent(object sender, eCoal.CommandCompletedEventArgs args)
		{
			if ((args.Command.Status == Command.eCommandStatus.Executed) &&
				(args.Command.ID == IDT) && (args.Command.RcvData!=null))
			{
				// A schedule read reply re-enables the controls that btn_Load_Click disabled,
				// replaces Reg and redraws the grid.
				if ((args.Command.Cmd1 == 0x01) && (args.Command.RcvData != null) && (args.Command.RcvData.GetType() == typeof(data_P_Regulator)))
				{
					this.btn_Load.Enabled = true;
					this.btn_Save.Enabled = true;

					this.comboBox1.Enabled = true;

					Reg = (data_P_Regulator)args.Command.RcvData;

					CreateBitmap();

					Status("Dane programatora zostały wczytane.", StatusType.Ok);
				}
				// Each programmer type reads its setpoints from different registers, so several
				// Cids feed the same box; the pairs match the reads sent in btn_Load_Click.
				if (args.Command.Cid == new Command.CId(0x01,0x00,0x11))
				{
					setValue(nud_Hi, args.Command.RcvData);
				}
				if (args.Command.Cid == new Command.CId(0x01, 0x00, 0x1d))
				{
					setValue(nud_Lo, args.Command.RcvData);
				}
				if (args.Command.Cid == new Command.CId(0x01, 0x00, 0x20))
				{
					setValue(nud_Hi, args.Command.RcvData);
				}
				if (args.Command.Cid == new Command.CId(0x01, 0x00, 0x21))
				{
					setValue(nud_Lo, args.Command.RcvData);
				}
				if (args.Command.Cid == new Command.CId(0x01, 0x00, 0x28))
				{
					setValue(nud_Hi, args.Command.RcvData);
				}
				if (args.Command.Cid == new Command.CId(0x01, 0x00, 0x29))
				{
					setValue(nud_Lo, args.Command.RcvData);
				}
				if (args.Command.Cid == new Command.CId(0x01, 0x00, 0x50))
				{
					setValue(nud_Histereza, args.Command.RcvData);
				}

				if (args.Command.Cid == new Command.CId(0x01, 0x00, 0x54))
				{
					setValue(nud_Hi, args.Command.RcvData);
				}
				if (args.Command.Cid == new Command.CId(0x01, 0x00, 0x55))
				{
					setValue(nud_Lo, args.Command.RcvData);
				}
				if (args.Command.Cid == new Command.CId(0x01, 0x00, 0x56))
				{
					setValue(nud_Histereza, args.Command.RcvData);
				}

			}

			// A write reply (Cmd1 0x02) re-enables the controls and reports success; this runs
			// once for each completed write with this form's ID.
			if ((args.Command.Status == Command.eCommandStatus.Executed) &&
				(args.Command.ID == IDT) && (args.Command.Cmd1 == 0x02))
			{
				this.btn_Load.Enabled = true;
				this.btn_Save.Enabled = true;
				
				this.comboBox1.Enabled = true;
				
				Status("Zapisano zmiany.", StatusType.Ok);
			}
		}

		/// <summary>
		/// Copies range and value from a reply into a box and shows it; other payload types leave
		/// the box hidden, as btn_Load_Click left it.
		/// </summary>
		private void setValue(NumericUpDown nud, object v)
		{
			if (nud != null)
			{
				if (v is data_P_double)
				{
					nud.Visible = true;

					nud.Minimum = (decimal)((data_P_double)v).Minimum;
					nud.Maximum = (decimal)((data_P_double)v).Maximum;
					nud.Value = (decimal)((data_P_double)v).ValueSafe;
					nud.DecimalPlaces = 1;
					// Scale 1 makes this 0.1, so double setpoints step in tenths.
					nud.Increment = new decimal(1,0,0,false,1);
				}
				else if (v is data_P_short)
				{
					nud.Visible = true;

					nud.Minimum = ((data_P_short)v).Minimum;
					nud.Maximum = ((data_P_short)v).Maximum;
					nud.Value = ((data_P_short)v).ValueSafe;
					nud.DecimalPlaces = 0;
					nud.Increment = new decimal(1);
				}
			}

			// This check is outside the type test, so the hysteresis label appears even when the
			// payload type is not recognised.
			if (nud == this.nud_Histereza)
			{
				this.label_Histereza.Visible = true;
			}
		}

		private enum StatusType
		{
			Ok,
			Warning,
			Error
		}

		/// <summary>
		/// Shows a message in the status strip, coloured by its severity.
		/// </summary>
		private void Status(String Text, StatusType type)
		{
			tss_Status.Text = Text;

			switch (type)
			{
				case StatusType.Ok:
					tss_Status.ForeColor = Color.FromArgb(0x32, 0x32, 0x32);
					break;
				case StatusType.Warning:
					tss_Status.ForeColor = Color.DarkBlue;
					break;
				case StatusType.Error:
					tss_Status.ForeColor = Color.DarkRed;
					break;
			}
		}

		#region Rysownaie bitmapy poglądowej

		/// <summary>
		/// Value applied to cells while the left button is dragged; MouseDown sets it, and MouseUp
		/// and MouseLeave clear it.
		/// </summary>
		private data_P_Regulator.eTempType? Act=null;

		/// <summary>
		/// Redraws the whole grid into a new bitmap on each call; a zero-sized picture box skips
		/// drawing and leaves Klocek as it was.
		/// </summary>
		private void CreateBitmap()
		{
			Size Piksele = pictureBox1.Size;

			if (Reg == null)
				return;

			if (Piksele.Width < 1 || Piksele.Height < 1)
				return;

			Bitmap map = new Bitmap(Piksele.Width, Piksele.Height);

			// At the designer size of 888x223, this gives (888-4-120)/48 = 15 px wide and
			// (223-4-20)/7 = 28 px high, using integer division.
			Klocek = new Size((Piksele.Width - 4 - LabWeek) / 48, (Piksele.Height - 4 - LabHour) / 7);

			Graphics graph = Graphics.FromImage(map);

			Color ColorHi = Color.FromArgb(0xD2, 0xC8, 0x00);
			Color ColorLo = Color.FromArgb(0x00, 0x62, 0xD2);

			//Klockowanie:

			for (int d = 0; d < 7; d++)
			{
				for (int h = 0; h < 48; h++)
				{
					Brush B;

					// Hi cells are yellow; any other value is drawn in the Lo blue.
					if (Reg[(data_P_Regulator.eDay)d][(data_P_Regulator.eHour)h] == data_P_Regulator.eTempType.Hi)
						B = new SolidBrush(ColorHi);
					else
						B = new SolidBrush(ColorLo);

					// For example, with 15 px cells, column h=0 starts at x = 0 + 1 + 120 = 121
					// and is 13 px wide, leaving a gap between cells.
					Rectangle rect = new Rectangle(Klocek.Width * h + 1 + LabWeek, Klocek.Height * d + 1 + LabHour, Klocek.Width - 2, Klocek.Height - 2);
					graph.FillRectangle(B, rect);

					// Semi-transparent white top and left edges and black bottom and right edges
					// give each cell a raised look.
					graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
					graph.DrawLine(new Pen(Color.FromArgb(150, 255, 255, 255), 1), rect.X + 1, rect.Y + 1, rect.X + rect.Width, rect.Y + 1);
					graph.DrawLine(new Pen(Color.FromArgb(150, 255, 255, 255), 1), rect.X + 1, rect.Y + 1, rect.X + 1, rect.Y + rect.Height);
					graph.DrawLine(new Pen(Color.FromArgb(150, 000, 000, 000), 1), rect.Right - 1, rect.Y + 1, rect.Right - 1, rect.Bottom - 1);
					graph.DrawLine(new Pen(Color.FromArgb(150, 000, 000, 000), 1), rect.X + 1, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
					graph.DrawRectangle(new Pen(Color.FromArgb(100, 100, 100), 1), rect.X, rect.Y, rect.Width, rect.Height);
				}
			}

			//Wypełnienie dla labelek:

			graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;
			sf.LineAlignment = StringAlignment.Far;

			for (int h = 0; h < 48; h++)
			{
				// Each hour label spans two columns, so labels 0 to 23 run across the 48 slots.
				if ((h % 2) == 0)
				{
					RectangleF RectLabHour = new RectangleF(LabWeek + (Klocek.Width * h), 0, Klocek.Width * 2, LabHour);
					graph.FillRectangle(new SolidBrush(Color.FromKnownColor(KnownColor.Control)),
						RectLabHour.X + 1, RectLabHour.Y + 1, RectLabHour.Width - 2, RectLabHour.Height - 2);

					graph.DrawString((h/2).ToString(), new Font("Arial", 10.0F, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), RectLabHour, sf);
				}
			}

			//Tekst Labelek:

			sf.LineAlignment = StringAlignment.Center;
			sf.Alignment = StringAlignment.Far;

			for (int d = 0; d < 7; d++)
			{
				// One right-aligned day name for each row, placed at the same height as that day's
				// cells.
				RectangleF RectLabWeek = new RectangleF(0, LabHour + (Klocek.Height * d), LabWeek, Klocek.Height);
				graph.FillRectangle(new SolidBrush(Color.FromKnownColor(KnownColor.Control)),
					RectLabWeek.X + 1, RectLabWeek.Y + 1, RectLabWeek.Width - 2, RectLabWeek.Height - 2);

				graph.DrawString(data_P_Regulator.DayToString((data_P_Regulator.eDay)d),
					new Font("Arial", 12.0F, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), RectLabWeek, sf);
			}
			graph.Dispose();
			// The picture box gets the new bitmap before the old one is disposed, so it never
			// shows a disposed image.
			Image stary = pictureBox1.Image;
			pictureBox1.Image = map;
			if (stary != null) stary.Dispose();
		}

		private data_P_Regulator.sDayHour? GetDayHoureAtPos(Point P)
		{
			return GetDayHoureAtPos(P.X, P.Y);
		}

		/// <summary>
		/// Converts pixels to a cell by integer division; with 15x28 cells, (200,60) gives hour
		/// (200-120)/15 = 5 and day (60-20)/28 = 1. Points on or left of x=120 or above y=20 return
		/// null.
		/// </summary>
		private data_P_Regulator.sDayHour? GetDayHoureAtPos(Int32 X, Int32 Y)
		{
			if ((X > LabWeek) && (Y > LabHour) && ((Y - LabHour) / Klocek.Height >=0) && (((Y - LabHour) / Klocek.Height) <= 6) &&
				((X - LabWeek) / Klocek.Width >= 0) && (((X - LabWeek) / Klocek.Width) <= 47))
			{
				return new data_P_Regulator.sDayHour()
				{
					Day = (data_P_Regulator.eDay)((Y - LabHour) / Klocek.Height),
					Hour = (data_P_Regulator.eHour)((X - LabWeek) / Klocek.Width)
				};
			}
			else
				return null;
		}

		/// <summary>
		/// Hit-tests only the day-name column, giving the row's day for whole-day menu actions.
		/// </summary>
		private data_P_Regulator.eDay? GetDayAtPosLabel(Point P)
		{
			if ((P.X > 0) && (P.X < LabWeek) && (P.Y > LabHour) && ((P.Y - LabHour) / Klocek.Height >= 0) &&
				(((P.Y - LabHour) / Klocek.Height) <= 6))
			{
				return (data_P_Regulator.eDay)((P.Y - LabHour) / Klocek.Height);
			}
			else
				return null;
		}

		private void pictureBox1_SizeChanged(object sender, EventArgs e)
		{
			// Resizing recomputes Klocek and the bitmap, so hit tests stay in step with what is
			// drawn.
			CreateBitmap();
		}

		private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
		{
			data_P_Regulator.sDayHour? P = GetDayHoureAtPos(e.X, e.Y);

			if (P != null)
			{
				if (e.Button == MouseButtons.Left)
				{
					// A left click flips the cell and stores the new value in Act, so dragging
					// paints every cell it crosses with that same value.
					if (Reg[P.Value] == data_P_Regulator.eTempType.Lo)
					{
						Reg[P.Value] = data_P_Regulator.eTempType.Hi;
						Act = data_P_Regulator.eTempType.Hi;
					}
					else
					{
						Reg[P.Value] = data_P_Regulator.eTempType.Lo;
						Act = data_P_Regulator.eTempType.Lo;
					}

					CreateBitmap();
				}
			}
		}

		private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
		{
			Act = null;
		}

		private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
		{
			data_P_Regulator.sDayHour? P = GetDayHoureAtPos(e.X, e.Y);

			if (P != null)
			{
				if (e.Button == MouseButtons.Left && Act != null)
				{
					// The grid is redrawn only when a cell actually changes, which avoids a full
					// redraw on every mouse move.
					if (Reg[P.Value] != Act.Value)
					{
						Reg[P.Value] = Act.Value;

						CreateBitmap();
					}
				}
				
				// The hover readout updates whatever the button state is.
				label1.Text = "Dzień: " + data_P_Regulator.DayToString(P.Value.Day);
				label1.Text += ", Godzina: " + data_P_Regulator.HourToString(P.Value.Hour);
			}
			else
			{
				label1.Text = "<------------>";
			}
		}

		private void pictureBox1_MouseLeave(object sender, EventArgs e)
		{
			// Clearing Act stops a drag from painting again if the pointer comes back in with the
			// button still held.
			Act = null;
			label1.Text = "<------------>";
		}

		#endregion

		private void cms_Regulator_Opening(object sender, CancelEventArgs e)
		{
			// The cursor's screen position is converted to picture box coordinates so the
			// day-label hit test can use it.
			data_P_Regulator.eDay? PDay = GetDayAtPosLabel(pictureBox1.PointToClient(MousePosition));

			if (PDay != null)
			{
				cms_Regulator.Tag = PDay.Value;

				tsmi_ToHi.Text = data_P_Regulator.DayToString(PDay.Value) + " - Temperatura wyższa";
				tsmi_ToLo.Text = data_P_Regulator.DayToString(PDay.Value) + " - Temperatura niższa";
				tsmi_Revert.Text = data_P_Regulator.DayToString(PDay.Value) + " - Odwróć";
			}
			else
			{
				cms_Regulator.Tag = null;
				// Outside the day labels the menu is cancelled, so it opens only over a day name;
				// Tag carries the chosen day to the click handlers.
				e.Cancel = true;
			}
		}

		private void tsmi_ToHi_Click(object sender, EventArgs e)
		{
			if (cms_Regulator.Tag != null)
			{
				data_P_Regulator.eDay Day = (data_P_Regulator.eDay)cms_Regulator.Tag;
				// Sets every slot of the tagged day in the local Reg; nothing reaches the
				// controller until Save.
				Reg[Day].AllToHi();

				CreateBitmap();
			}
		}

		private void tsmi_ToLo_Click(object sender, EventArgs e)
		{
			if (cms_Regulator.Tag != null)
			{
				data_P_Regulator.eDay Day = (data_P_Regulator.eDay)cms_Regulator.Tag;
				Reg[Day].AllToLo();

				CreateBitmap();
			}
		}

		private void tsmi_Revert_Click(object sender, EventArgs e)
		{
			if (cms_Regulator.Tag != null)
			{
				data_P_Regulator.eDay Day = (data_P_Regulator.eDay)cms_Regulator.Tag;
				Reg[Day].AllRev();

				CreateBitmap();
			}
		}

		/// <summary>
		/// Third byte of the schedule register for each comboBox1 index, in eProgramator order;
		/// loads use it with 0x01 and saves with 0x02.
		/// </summary>
		private Byte[] Cmd3Reg = { 0x18, 0x19, 0x1A, 0x1B, 0x1C, 0x57, 0x53 };

		private void btn_Load_Click(object sender, EventArgs e)
		{
			// The boxes stay hidden until their replies arrive and setValue shows them.
			this.nud_Hi.Visible = false;
			this.nud_Lo.Visible = false;
			this.nud_Histereza.Visible = false;
			this.label_Histereza.Visible = false;

			switch (this.comboBox1.SelectedIndex)
			{
				case 0:
					this.labHi.Text = "Temperatura zadana [°C]";
					this.labLo.Text = "Temperatura obniżona [°C]";
					break;

				case 1:
					this.labHi.Text = "Temperatura zadana CWU [°C]";
					this.labLo.Text = "Temperatura obniżona CWU [°C]";
					break;

				case 2:
					this.labHi.Text = "Temperatura zadana (Automatycznie)";
					this.labLo.Text = "Temperatura obniżona [°C]";
					break;

				case 3:
					this.labHi.Text = "Temperatura dzienna [°C]";
					this.labLo.Text = "Temperatura nocna [°C]";
					this.label_Histereza.Text = "Histereza [°C]";
					break;

				case 4:
					this.labHi.Text = "Pompa aktywna";
					this.labLo.Text = "Pompa nieaktywna ";
					break;

				case 5:
					this.labHi.Text = "Temperatura dzienna [°C]";
					this.labLo.Text = "Temperatura nocna [°C]";
					this.label_Histereza.Text = "Histereza [°C]";
					break;

				case 6:
					this.labHi.Text = "Tryb lato";
					this.labLo.Text = "Tryb Normalny";
					break;
			}

			Status("Wczytywanie danych programatora...", StatusType.Ok);

			// If no command is known for this id, nothing is sent and the controls stay enabled.
			Command.cCommand Cmd = Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, Cmd3Reg[this.comboBox1.SelectedIndex]));

			if (Cmd != null)
			{
				ecoal.SendNow(Cmd, IDT);

				// Types 4 and 6 read only the schedule, so their boxes stay hidden.
				switch (this.comboBox1.SelectedIndex)
				{
					case 0:
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x28)), IDT);
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x29)), IDT);
						break;

					case 1:
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x11)), IDT);
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x1d)), IDT);
						break;

					case 2:
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x29)), IDT);
						break;

					case 3:
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x21)), IDT);
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x20)), IDT);
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x50)), IDT);
						break;

					case 5:
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x54)), IDT);
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x55)), IDT);
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x56)), IDT);
						break;
				}

				// These stay disabled until the schedule reply re-enables them in
				// ecoal_CommandCompletedEvent.
				this.btn_Load.Enabled = false;
				this.btn_Save.Enabled = false;
				this.comboBox1.Enabled = false;
			}
		}

		private void btn_Save_Click(object sender, EventArgs e)
		{
			Status("Zapisywanie danych programatora...", StatusType.Ok);

			// The schedule write carries the whole local Reg as its payload.
			Command.cCommand Cmd = Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, Cmd3Reg[this.comboBox1.SelectedIndex]));

			if (Cmd != null)
			{
				Cmd.SndData = Reg;

				ecoal.SendNow(Cmd, IDT);

				switch (this.comboBox1.SelectedIndex)
				{
					case 4:
						//Programator PPOB nie ma zmiennych do wysłania.
						break;

					case 0:
						// The decimal-to-Int16 cast truncates toward zero; setValue gives short
						// setpoints zero decimal places, so the value is normally whole.
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x28),
							new data_P_short((Int16)this.nud_Hi.Value)), IDT);

						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x29),
							new data_P_short((Int16)this.nud_Lo.Value)), IDT);
						break;

					case 1:
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x11),
							new data_P_short((Int16)this.nud_Hi.Value)), IDT);

						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x1d),
							new data_P_short((Int16)this.nud_Lo.Value)), IDT);
						break;

					case 2:
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x29),
							new data_P_short((Int16)this.nud_Lo.Value)), IDT);
						break;

					// Types 3 and 5 store their setpoints as doubles, matching the data_P_double
					// replies that setValue handled.
					case 3:
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x20),
							new data_P_double((Double)this.nud_Hi.Value)), IDT);

						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x21),
							new data_P_double((Double)this.nud_Lo.Value)), IDT);

						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x50),
							new data_P_double((Double)this.nud_Histereza.Value)), IDT);
						break;

					case 5:
						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x54),
							new data_P_double((Double)this.nud_Hi.Value)), IDT);

						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x55),
							new data_P_double((Double)this.nud_Lo.Value)), IDT);

						ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x56),
							new data_P_double((Double)this.nud_Histereza.Value)), IDT);
						break;
				}
			}
		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing the type reloads from the controller right away, which discards any unsaved
			// edits to Reg.
			this.btn_Load_Click(null, null);
		}

		private void btn_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	
	}
}
