/*
 * Lets the user fetch one day's archive file of a chosen kind from the controller's memory card
 * and view it. InitializeComponent builds one tab per archive type, each with its own cStrona
 * holding a date picker, a button, a status label, either a chart or a list, and a separate
 * downloader. The button queues a single file in that page's downloader. Its progress and
 * completion events are routed back to the same page, and completion parses the bytes into the
 * chart or list. Closing disposes every page's downloader.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using eCoalBase;
using eCoalBase.FileOperation;

namespace solroLin.Archiwum
{
	/// <summary>
	/// Podgląd archiwów z karty pamięci sterownika: jedna zakładka na rodzaj archiwum. "Pobierz"
	/// pobiera plik wybranego dnia i pokazuje go jako wykres (Logi, Pasmo) albo jako listę.
	/// </summary>
	public class frm_Archive : System.Windows.Forms.Form
	{
		/// <summary>Kontrolki i pobieranie jednej zakładki.</summary>
		private class cStrona
		{
			public cArchiveBase.eArchiveType Typ;
			public DateTimePicker dtp_Dzien;
			public Button btn_Pobierz;
			public Label lab_Status;
			/// <summary>
			/// Set only for Logi and Pasmo pages; every other page has Lista instead, and Pokaz
			/// picks its output by which of the two is non-null.
			/// </summary>
			public Steema.TeeChart.TChart Wykres;
			public ListView Lista;
			public cFileListDownloader Downloader;
		}

		/// <summary>
		/// Colors repeat in turn: data column k gets Kolory[(k - 1) % 8], so column 9 shares the
		/// color of column 1.
		/// </summary>
		private static readonly Color[] Kolory = { Color.SaddleBrown, Color.Orange, Color.Blue, Color.DarkViolet, Color.Teal, Color.Gray, Color.Red, Color.Black };

		private eCoal ecoal;
		private cStrona[] strony;
		private TabControl tab_Archiwa;

		public frm_Archive(eCoal ecoal)
		{
			this.ecoal = ecoal;
			InitializeComponent();
		}

		public void SelectPage(cArchiveBase.eArchiveType t)
		{
			// The tab index equals the enum's numeric value only while eArchiveType values run 0,
			// 1, 2... in the order the tabs are created.
			tab_Archiwa.SelectedIndex = (int)t;
		}

		private static string Tytul(cArchiveBase.eArchiveType t)
		{
			switch (t)
			{
				case cArchiveBase.eArchiveType.Logi: return "Wykres temperatur";
				case cArchiveBase.eArchiveType.Alarm: return "Alarmy i zdarzenia";
				case cArchiveBase.eArchiveType.ParamZmiany: return "Zmiany parametrów";
				case cArchiveBase.eArchiveType.Parametry1: return "Parametry w ciągu dnia";
				case cArchiveBase.eArchiveType.Pasmo: return "Obciążenie łącza internetowego";
				default: return "Statystyka połączeń";
			}
		}

		private void Pobierz(cStrona s)
		{
			s.Downloader.Clear();
			// The file is kept in memory, with an empty local name and saving off; completion
			// reads it from Downloader[0].Data.
			s.Downloader.SaveEnable = false;
			s.Downloader.Add(new cFileListDownloader.cFile(cArchiveBase.GetFileName(s.Typ, s.dtp_Dzien.Value), ""));
			// Both inputs stay disabled until OperationComplette, so a second download cannot
			// start on the same page while one runs.
			s.btn_Pobierz.Enabled = false;
			s.dtp_Dzien.Enabled = false;
			s.Downloader.Start();
		}

		private void downloader_FileStateChange(cStrona s)
		{
			// Index 0 is the only file Pobierz queues.
			SetStatus(s, "Pobieranie pliku " + s.Downloader.CurrentFile + "... " + s.Downloader[0].PercentComplette.ToString() + " %", false);
		}

		private void downloader_OperationComplette(cStrona s)
		{
			s.btn_Pobierz.Enabled = true;
			s.dtp_Dzien.Enabled = true;
			cFileListDownloader.cFile f = s.Downloader[0];

			switch (f.Status)
			{
				case cFileListDownloader.eState.Ok:
					int n = Pokaz(s, f.Data);
					SetStatus(s, "Plik " + f.RemoteFile + ": " + n.ToString() + " wpisów.", false);
					return;
				case cFileListDownloader.eState.NoReadFile:
					SetStatus(s, "Brak pliku " + f.RemoteFile + " na karcie pamięci.", true);
					break;
				case cFileListDownloader.eState.NoConnect:
					SetStatus(s, "Brak połączenia ze sterownikiem.", true);
					break;
				default:
					SetStatus(s, "Błąd odczytu pliku " + f.RemoteFile + ".", true);
					break;
			}
			// Reached for every status other than Ok; passing an empty file clears the series or
			// rows left from a previous day.
			Pokaz(s, new byte[0]);
		}

		/// <summary>Pokazuje linie pliku na wykresie albo liście strony; zwraca liczbę wpisów.</summary>
		private int Pokaz(cStrona s, byte[] data)
		{
			// Column 0 holds the time; data column k feeds series k - 1.
			string[] kolumny = cArchiveBase.GetColumns(s.Typ);
			System.Collections.Generic.List<string[]> linie = cArchiveBase.ReadLines(data);

			if (s.Wykres != null)
			{
				s.Wykres.Series.Clear();
				for (int k = 1; k < kolumny.Length; k++)
				{
					Steema.TeeChart.Styles.Line l = new Steema.TeeChart.Styles.Line();
					l.Title = kolumny[k];
					l.Color = Kolory[(k - 1) % Kolory.Length];
					s.Wykres.Series.Add(l);
				}
				foreach (string[] p in linie)
				{
					double godz, v;
					// A line whose time does not parse adds no points but is still counted in the
					// returned linie.Count.
					if (!cArchiveBase.TryGetHour(p[0], out godz))
						continue;
					// Fields beyond the header are ignored, and an unparsable value skips only its
					// own point: a line with a valid time, one number and one bad field adds a
					// point to the first series only.
					for (int k = 1; k < p.Length && k < kolumny.Length; k++)
					{
						if (cArchiveBase.TryGetValue(p[k], out v))
							s.Wykres.Series[k - 1].Add(godz, v);
					}
				}
				s.Wykres.Invalidate();
			}
			else
			{
				s.Lista.BeginUpdate();
				s.Lista.Items.Clear();
				foreach (string[] p in linie)
					s.Lista.Items.Add(new ListViewItem(p));
				s.Lista.EndUpdate();
			}
			return linie.Count;
		}

		private void SetStatus(cStrona s, string Text, bool blad)
		{
			s.lab_Status.Text = Text;
			s.lab_Status.BackColor = blad ? Color.FromArgb(255, 200, 200) : SystemColors.Control;
		}

		private void frm_Archive_FormClosing(object sender, FormClosingEventArgs e)
		{
			foreach (cStrona s in strony)
				s.Downloader.Dispose();
		}

		/// <summary>
		/// Built in a loop over every eArchiveType value. Each page gets either a chart with a
		/// fixed 0 to 24 hour bottom axis or a detail list with the type's columns. The view is
		/// added before the top panel, so the panel is docked to the top first and the Fill view
		/// takes the rest.
		/// </summary>
		private void InitializeComponent()
		{
			this.tab_Archiwa = new System.Windows.Forms.TabControl();
			this.tab_Archiwa.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tab_Archiwa.Name = "tab_Archiwa";

			// Jedna zakładka na każdy rodzaj archiwum, w kolejności eArchiveType (SelectPage).
			Array typy = Enum.GetValues(typeof(cArchiveBase.eArchiveType));
			strony = new cStrona[typy.Length];
			for (int Q = 0; Q < typy.Length; Q++)
			{
				cStrona s = new cStrona();
				s.Typ = (cArchiveBase.eArchiveType)typy.GetValue(Q);
				strony[Q] = s;

				Label lab_Dzien = new Label();
				lab_Dzien.Text = "Dzień:";
				lab_Dzien.TextAlign = ContentAlignment.MiddleRight;
				lab_Dzien.SetBounds(4, 8, 48, 21);

				s.dtp_Dzien = new DateTimePicker();
				s.dtp_Dzien.Format = DateTimePickerFormat.Short;
				s.dtp_Dzien.Value = DateTime.Now.Date;
				s.dtp_Dzien.SetBounds(56, 8, 120, 21);

				s.btn_Pobierz = new Button();
				s.btn_Pobierz.Text = "Pobierz";
				s.btn_Pobierz.SetBounds(184, 7, 96, 23);
				s.btn_Pobierz.Click += delegate { Pobierz(s); };

				s.lab_Status = new Label();
				s.lab_Status.BorderStyle = BorderStyle.Fixed3D;
				s.lab_Status.TextAlign = ContentAlignment.MiddleLeft;
				s.lab_Status.SetBounds(288, 8, 580, 21);
				s.lab_Status.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

				Panel pn_Gora = new Panel();
				pn_Gora.Dock = DockStyle.Top;
				pn_Gora.Height = 36;
				pn_Gora.Controls.AddRange(new Control[] { lab_Dzien, s.dtp_Dzien, s.btn_Pobierz, s.lab_Status });

				Control widok;
				if (s.Typ == cArchiveBase.eArchiveType.Logi || s.Typ == cArchiveBase.eArchiveType.Pasmo)
				{
					s.Wykres = new Steema.TeeChart.TChart();
					s.Wykres.Axes.Bottom.AutomaticMinimum = false;
					s.Wykres.Axes.Bottom.AutomaticMaximum = false;
					s.Wykres.Axes.Bottom.Minimum = 0;
					s.Wykres.Axes.Bottom.Maximum = 24;
					s.Wykres.Axes.Bottom.Labels.ValueFormat = "0' h'";
					s.Wykres.Walls.Back.Brush.Color = Color.White;
					widok = s.Wykres;
				}
				else
				{
					s.Lista = new ListView();
					s.Lista.View = View.Details;
					s.Lista.FullRowSelect = true;
					s.Lista.GridLines = true;
					string[] kolumny = cArchiveBase.GetColumns(s.Typ);
					// Ostatnia kolumna (opis, użytkownik...) dostaje resztę szerokości.
					for (int k = 0; k < kolumny.Length; k++)
						s.Lista.Columns.Add(kolumny[k], k < kolumny.Length - 1 ? 140 : 400);
					widok = s.Lista;
				}
				widok.Dock = DockStyle.Fill;

				TabPage page = new TabPage(Tytul(s.Typ));
				page.Controls.Add(widok);
				page.Controls.Add(pn_Gora);
				this.tab_Archiwa.TabPages.Add(page);

				s.Downloader = new cFileListDownloader(ecoal);
				s.Downloader.FileStateChange += delegate { downloader_FileStateChange(s); };
				s.Downloader.OperationComplette += delegate { downloader_OperationComplette(s); };
			}

			this.ClientSize = new System.Drawing.Size(900, 560);
			this.Controls.Add(this.tab_Archiwa);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Name = "frm_Archive";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Archiwum";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Archive_FormClosing);
		}
	}
}
