/*
 * Copies a chosen date range of archive files from the controller's memory card through a
 * cFileListDownloader, optionally saves them to a folder, and optionally uploads the downloader's
 * zip over FTP. The constructor wires the downloader's events. The Start click checks the inputs,
 * queues seven files per day and starts the downloader. Each file state change redraws the list,
 * and the completion handler runs UploadFile. The Abort flag is shared between the Abort click and
 * the upload loop, and SetProgressBar's DoEvents lets that click be handled while the upload runs.
 * The save folder is read from the configuration at construction and written back on close.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Collections.Generic;
using eCoalBase;
using eCoalBase.FileOperation;
using static eCoalBase.Static;
using GlacialComponents.Controls;

namespace solroLin.Archiwum
{
	/// <summary>
	/// This window copies archive files for a date range from the controller's card, saves them,
	/// and can send them by FTP.
	/// </summary>
	public class frm_ExportArchToFile : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only used here to build the downloader.
		/// </summary>
		private eCoal ecoal;
		/// <summary>
		/// Owned by this form and reused across runs; Start clears its list before queuing a new
		/// range.
		/// </summary>
		private cFileListDownloader downloader;
		/// <summary>
		/// Set by the Abort click, cleared by each Start, and read before every chunk in
		/// UploadFile.
		/// </summary>
		private bool Abort;
		#region Kontrolki
		private System.Windows.Forms.DateTimePicker dtp_From;
		private System.Windows.Forms.DateTimePicker dtp_To;
		private System.Windows.Forms.TextBox txt_Path;
		private VeroComponents.Controls.XPButton btn_SelectPath;
		private VeroComponents.Controls.VeroGlacialList gl_FileList;
		private VeroComponents.Controls.XPButton btn_Start;
		private System.Windows.Forms.ProgressBar progressBar1;

		private System.Windows.Forms.CheckBox check_SaveArch;
		private System.Windows.Forms.CheckBox check_SendFile;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox gb_Main;
		private System.Windows.Forms.TextBox txt_Mail;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txt_Desc;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox gb_SaveFile;
		private System.Windows.Forms.GroupBox gb_SendFile;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lab_Status;
		private VeroComponents.Controls.XPButton btn_Close;

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private VeroComponents.Controls.XPButton btn_Abort;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.ComponentModel.IContainer components;
		#endregion

		public frm_ExportArchToFile(eCoal ecoal)
		{
			this.ecoal = ecoal;
			downloader = new cFileListDownloader(ecoal);
			// These four handlers are how the form learns how a run ended; the last three each
			// undo the control lock that Start sets.
			downloader.FileStateChange += new eCoalBase.FileOperation.cFileListDownloader.GenericEventHandler<EventArgs>(downloader_FileStateChange);
			downloader.OperationComplette += new cFileListDownloader.GenericEventHandler<EventArgs>(downloader_OperationComplette);
			downloader.OperationAbort += new cFileListDownloader.GenericEventHandler<EventArgs>(downloader_OperationAbort);
			downloader.FileSaveError += new cFileListDownloader.GenericEventHandler<cFileListDownloader.FileSaveErrorAgrs>(downloader_FileSaveError);

			InitializeComponent();
			// This must follow InitializeComponent, because the checkboxes and group boxes only
			// exist after it. It makes both groups match the checkboxes' starting states.
			check_CheckedChanged(null, null);

			dtp_From.Value = System.DateTime.Now.Date;
			// The end is one second before the next midnight, so the default range covers exactly
			// today, which is one day of files.
			dtp_To.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
			// The saved folder replaces the designer default; FormClosing writes it back.
			txt_Path.Text = mainConfig.CFG.GetValue("archive.path", "PathToLocal", "");
		}

		/// <summary>
		/// A save error ends the run, so the controls are restored here as they are on abort or
		/// completion.
		/// </summary>
		private void downloader_FileSaveError(object sender, cFileListDownloader.FileSaveErrorAgrs args)
		{
			SetStatus("Brak możliwości zapisania pliku ! Błąd: " + args.ErrorText, eLogType.Error);
			
			// The same restore block appears in three handlers, so a change to the locked controls
			// must be made in each.
			progressBar1.Value = 0;
			gb_Main.Enabled = true;
			btn_Start.Enabled = true;
			btn_Abort.Enabled = false;
		}

		/// <summary>
		/// Reports the abort as Info rather than Error and unlocks the same controls as completion
		/// does.
		/// </summary>
		private void downloader_OperationAbort(object sender, EventArgs args)
		{
			SetStatus("Operacja przerwana.", eLogType.Info);
			progressBar1.Value = 0;
			gb_Main.Enabled = true;
			btn_Start.Enabled = true;
			btn_Abort.Enabled = false;
		}

		private void downloader_OperationComplette(object sender, EventArgs args)
		{
			// The upload happens only when sending was chosen and the downloader produced a
			// non-empty zip.
			bool wyslano = true;
			// wyslano stays true when nothing is uploaded, so the completion message still shows.
			// It turns false only when UploadFile returns false on abort or when a WebException or
			// IOException is caught; any other exception leaves the handler.
			if (check_SendFile.Checked && downloader.ZipData != null && downloader.ZipData.Length > 0)
			{
				SetStatus("Wysyłanie danych na serwer... ", eLogType.Info);
				// The remote name carries the local time to the second and the product version, so
				// each upload gets its own name.
				try
				{
					wyslano = UploadFile("FTP_LOGIN", "FTP_PASSWORD", downloader.ZipData, "ARCH_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + System.Windows.Forms.Application.ProductVersion + ".zip");
				}
				catch (Exception ex) when (ex is WebException || ex is IOException)
				{
					SetStatus("Błąd wysyłania: " + ex.Message, eLogType.Error);
					wyslano = false;
				}
			}

			// A failed or aborted upload keeps its own message.
			if (wyslano) SetStatus("Operacja zakończona.", eLogType.Info);
			// The bar is reset because both the download and the upload write to it.
			progressBar1.Value = 0;
			gb_Main.Enabled = true;
			btn_Start.Enabled = true;
			btn_Abort.Enabled = false;
		}

		private void downloader_FileStateChange(object sender, EventArgs args)
		{
			RefreshList();
		}

		/// <summary>
		/// The path is written back whether or not it changed.
		/// </summary>
		private void frm_ExportArchToFile_FormClosing(object sender, FormClosingEventArgs e)
		{
			mainConfig.CFG.SetValue("archive.path", "PathToLocal", txt_Path.Text);
			// The downloader belongs to this form and is disposed when the form closes.
			downloader.Dispose();
		}

		private void RefreshList()
		{
			// This is called on every file state change and rebuilds the whole list from the
			// downloader.
			SetStatus("Kopiowanie pliku z karty pamięci... " + downloader.CurrentFile + " [" + downloader[downloader.Index].PercentComplette.ToString() + " %]", eLogType.Info);
			// The bar shows the downloader's overall percentage, while the status line shows the
			// current file's percentage.
			progressBar1.Value = downloader.PercentComplette;

			// Rebuilding from scratch keeps the rows in the downloader's order, which is the
			// seven-per-day order queued in Start.
			gl_FileList.Items.Clear();

			for (int Q = 0; Q < downloader.Count; Q++)
			{
				GlacialComponents.Controls.GLItem gl_item;
				gl_item = gl_FileList.Items.Add("");
				// Sub-item 0 is the file column and sub-item 1 the status column, matching the two
				// columns built in InitializeComponent.
				gl_item.SubItems[0].Text = downloader[Q].RemoteFile;

				// A state not named here keeps an empty status cell and the default row colour.
				switch (downloader[Q].Status)
				{
					case cFileListDownloader.eState.WaitForConnect:
						gl_item.SubItems[1].Text = "Czeka...";
						break;
					case cFileListDownloader.eState.Download:
						gl_item.SubItems[1].Text = "Pobieram...";
						gl_item.BackColor = System.Drawing.Color.FromArgb(200, 200, 255);
						// This keeps the file that is currently downloading scrolled into view.
						gl_FileList.EnsureVisible(Q);
						break;
					case cFileListDownloader.eState.Ok:
						gl_item.SubItems[1].Text = "Ok";
						gl_item.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
						break;
					// All four error states share one grey row and one message.
					case cFileListDownloader.eState.NoPath:
					case cFileListDownloader.eState.NoConnect:
					case cFileListDownloader.eState.FileErr:
					case cFileListDownloader.eState.NoReadFile:
						gl_item.SubItems[1].Text = "Błąd lub brak pliku.";
						gl_item.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
						break;
				}

				// The percentage is appended after the switch, and only for the file that is
				// downloading.
				if (downloader[Q].Status == cFileListDownloader.eState.Download)
					gl_item.SubItems[1].Text += " " + downloader[Q].PercentComplette.ToString() + " %";
			}

			gl_FileList.InvalidateF();
		}

		/// <summary>
		/// Error gives a pink label, Info the normal control colour, and any other type the tooltip
		/// colour.
		/// </summary>
		private void SetStatus(string Text, eLogType Type)
		{
			lab_Status.Text = Text;

			switch (Type)
			{
				case eLogType.Error: lab_Status.BackColor = System.Drawing.Color.FromArgb(255, 200, 200);
					break;
				case eLogType.Info: lab_Status.BackColor = SystemColors.Control;
					break;
				default: lab_Status.BackColor = SystemColors.Info;
					break;
			}
		}

		private void btn_Start_Click(object sender, EventArgs e)
		{
			// The flag is reset for each run; otherwise an earlier abort would stop the next
			// upload at once.
			Abort = false;

			#region Sprawdzenie czy podano opis i email

			//Sprawdzamy czy podano prawidłowe dane
			if (check_SendFile.Checked && string.IsNullOrEmpty(txt_Desc.Text))
			{
				MessageBox.Show("Proszę umieścić komentarz w polu opis !", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txt_Desc.Focus();
				return;
			}

			if (check_SendFile.Checked && string.IsNullOrEmpty(txt_Mail.Text))
			{
				MessageBox.Show("Proszę podać adres e-mail !", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txt_Mail.Focus();
				return;
			}
			#endregion

			// Locks the range and options for the run and enables only Abort. The abort,
			// save-error and completion handlers reverse this.
			gb_Main.Enabled = false;
			btn_Start.Enabled = false;
			btn_Abort.Enabled = true;

			SetStatus("Przygotowywanie do kopiowania...", eLogType.Info);
			// Files from a previous run are dropped before the new range is queued.
			downloader.Clear();

			// The options are copied into the downloader before any file is queued or the run
			// starts.
			downloader.ZIP_Description = txt_Desc.Text;
			downloader.ZIP_EMail = txt_Mail.Text;
			downloader.SavePath = txt_Path.Text;
			downloader.SaveEnable = check_SaveArch.Checked;

			// TotalDays is fractional, and the loop below runs while Q < ilosc, so any part of a
			// day counts as a whole day. From 1st 00:00 to 3rd 23:59:59 gives about 2.99999, which
			// queues days 1, 2 and 3. Only a positive span queues anything.
			double ilosc = (dtp_To.Value - dtp_From.Value).TotalDays;

			// A zero or negative span, such as To earlier than From, queues nothing and does not
			// start the downloader.
			if (ilosc > 0)
			{
				#region Utworzenie tablicy nazw plików.
				// Each day adds seven files in a fixed order: analog, memory, changes, alarms,
				// status, bandwidth, access. The list therefore always holds 7 × days entries.
				for (int Q = 0; Q < ilosc; Q++)
				{
					// The day is From plus Q days, keeping From's time of day. GetFileName gives
					// the name on the card and GetFileNameLocal the name used when saving.
					downloader.Add(new cFileListDownloader.cFile(cArchiwumAnalog.GetFileName(dtp_From.Value.AddDays(Q)), cArchiwumAnalog.GetFileNameLocal(dtp_From.Value.AddDays(Q))));
					downloader.Add(new cFileListDownloader.cFile(cArchiveMemory.GetFileName(dtp_From.Value.AddDays(Q)), cArchiveMemory.GetFileNameLocal(dtp_From.Value.AddDays(Q))));
					downloader.Add(new cFileListDownloader.cFile(cArchiveChanges.GetFileName(dtp_From.Value.AddDays(Q)), cArchiveChanges.GetFileNameLocal(dtp_From.Value.AddDays(Q))));
					downloader.Add(new cFileListDownloader.cFile(cArchiwumAlarmow.GetFileName(dtp_From.Value.AddDays(Q)), cArchiwumAlarmow.GetFileNameLocal(dtp_From.Value.AddDays(Q))));
					downloader.Add(new cFileListDownloader.cFile(cArchiveStatus.GetFileName(dtp_From.Value.AddDays(Q)), cArchiveStatus.GetFileNameLocal(dtp_From.Value.AddDays(Q))));
					downloader.Add(new cFileListDownloader.cFile(cArchiveBandwidth.GetFileName(dtp_From.Value.AddDays(Q)), cArchiveBandwidth.GetFileNameLocal(dtp_From.Value.AddDays(Q))));
					downloader.Add(new cFileListDownloader.cFile(cArchiveAccess.GetFileName(dtp_From.Value.AddDays(Q)), cArchiveAccess.GetFileNameLocal(dtp_From.Value.AddDays(Q))));
				}
				#endregion

				// Progress, completion, abort and save errors come back through the handlers wired
				// in the constructor.
				downloader.Start();
			}
		}

		/// <summary>
		/// Called only from UploadFile, where total is the zip length, which the completion handler
		/// requires to be above zero.
		/// </summary>
		private void SetProgressBar(int current, int total)
		{
			int p;
			// Truncating percent of done bytes: 4096 of 10000 gives 40. The result is clamped to
			// the 0..100 range set on the bar.
			p = (int)(((double)current / (double)total) * 100);

			// The range is set again on each call so it no longer depends on what earlier progress
			// updates left.
			progressBar1.Minimum = 0;
			progressBar1.Maximum = 100;

			if (p < 0)
				progressBar1.Value = 0;
			else if (p > 100)
				progressBar1.Value = 100;
			else
				progressBar1.Value = p;

			progressBar1.Invalidate();

			// This runs queued window messages, such as a click on Abort, so the Abort flag can
			// change between chunks.
			Application.DoEvents();
		}

		/// <summary>
		/// Sends data to the configured FTP base address plus remotefile, using passive binary mode
		/// without keep-alive. It checks Abort before each chunk, returns false after an abort and
		/// its delete, and returns true once the server's final response is read. Network and
		/// stream exceptions go to the caller.
		/// </summary>
		private bool UploadFile(string Login, string Pass, byte[] data, string remotefile)
		{
			FtpWebRequest f = (FtpWebRequest)WebRequest.Create(mainConfig.CFG.GetValue("Service", "ArchiveFtp", "ftp://upload.example/") + remotefile);
			f.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
			f.Credentials = new NetworkCredential(Login, Pass);
			f.UsePassive = true;
			f.UseBinary = true;
			f.KeepAlive = false;

			// The upload goes out in 4 KB chunks, or as one write if the data is smaller. The last
			// chunk shrinks to fit below. For 10000 bytes the writes are 4096, 4096 and 1808, and
			// ptr ends exactly at data.Length.
			int size = Math.Min(4 * 1024, data.Length);
			int ptr = 0;

			Stream ftpstream = f.GetRequestStream();

			try
			{
				while (ptr < data.Length)
				{
					if (Abort)
					{
						SetStatus("Operacja została przerwana", eLogType.Info);
						// The transfer is cancelled and the part already sent removed, so no cut
						// archive stays on the server.
						f.Abort();
						// The delete request reuses the upload's address and credentials. If the
						// delete fails, its exception goes to the caller instead of returning
						// false.
						FtpWebRequest usun = (FtpWebRequest)WebRequest.Create(f.RequestUri);
						usun.Method = System.Net.WebRequestMethods.Ftp.DeleteFile;
						usun.Credentials = f.Credentials;
						usun.GetResponse().Close();
						return false;
					}
					else
					{
						ftpstream.Write(data, ptr, size);
						ptr += size;

						SetProgressBar(ptr, data.Length);

						if (data.Length - ptr < size)
							size = data.Length - ptr;
					}
				}
			}
			finally
			{
				ftpstream.Close();
			}
			// Reading the response completes the upload, so a server rejection shows up here as a
			// WebException.
			f.GetResponse().Close();
			return true;
		}

		/// <summary>
		/// Shared by both checkboxes. The arguments are not read, so the constructor passes nulls.
		/// </summary>
		private void check_CheckedChanged(object sender, EventArgs e)
		{
			gb_SaveFile.Enabled = check_SaveArch.Checked;
			gb_SendFile.Enabled = check_SendFile.Checked;
		}

		/// <summary>
		/// The dialog opens at the current path. Cancelling leaves the text unchanged.
		/// </summary>
		private void btn_SelectPath_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.FolderBrowserDialog f = new System.Windows.Forms.FolderBrowserDialog();
			f.Description = "Wskaż miejsce zapisu danych z karty pamięci.";
			f.SelectedPath = txt_Path.Text;

			if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				txt_Path.Text = f.SelectedPath;
			
			f.Dispose();
		}

		/// <summary>
		/// Closing raises FormClosing, which saves the path and disposes the downloader.
		/// </summary>
		private void btn_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The flag stops the upload loop in this form, and the call stops the downloader.
		/// </summary>
		private void btn_Abort_Click(object sender, EventArgs e)
		{
			Abort = true;
			downloader.Abort();
		}

		#region TO ZROBIŁ VISUAL

		/// <summary>
		/// Releases the designer's components. The downloader is disposed in FormClosing instead.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((this.components != null))
					this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Saving starts checked, sending unchecked and Abort disabled. The path
		/// default here is replaced by the saved value in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			GlacialComponents.Controls.GLColumn gL = new GlacialComponents.Controls.GLColumn();
			GlacialComponents.Controls.GLColumn gL2 = new GlacialComponents.Controls.GLColumn();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ExportArchToFile));
			this.dtp_From = new System.Windows.Forms.DateTimePicker();
			this.dtp_To = new System.Windows.Forms.DateTimePicker();
			this.txt_Path = new System.Windows.Forms.TextBox();
			this.btn_SelectPath = new VeroComponents.Controls.XPButton();
			this.gl_FileList = new VeroComponents.Controls.VeroGlacialList();
			this.btn_Start = new VeroComponents.Controls.XPButton();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.check_SaveArch = new System.Windows.Forms.CheckBox();
			this.check_SendFile = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.gb_Main = new System.Windows.Forms.GroupBox();
			this.gb_SaveFile = new System.Windows.Forms.GroupBox();
			this.gb_SendFile = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txt_Mail = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txt_Desc = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lab_Status = new System.Windows.Forms.Label();
			this.btn_Close = new VeroComponents.Controls.XPButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btn_Abort = new VeroComponents.Controls.XPButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.gb_Main.SuspendLayout();
			this.gb_SaveFile.SuspendLayout();
			this.gb_SendFile.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// dtp_From
			// 
			this.dtp_From.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtp_From.Location = new System.Drawing.Point(91, 16);
			this.dtp_From.Name = "dtp_From";
			this.dtp_From.Size = new System.Drawing.Size(233, 21);
			this.dtp_From.TabIndex = 1;
			// 
			// dtp_To
			// 
			this.dtp_To.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtp_To.Location = new System.Drawing.Point(91, 40);
			this.dtp_To.Name = "dtp_To";
			this.dtp_To.Size = new System.Drawing.Size(233, 21);
			this.dtp_To.TabIndex = 3;
			// 
			// txt_Path
			// 
			this.txt_Path.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txt_Path.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
			this.txt_Path.Location = new System.Drawing.Point(8, 24);
			this.txt_Path.Name = "txt_Path";
			this.txt_Path.Size = new System.Drawing.Size(400, 21);
			this.txt_Path.TabIndex = 0;
			this.txt_Path.Text = "c:\\";
			// 
			// btn_SelectPath
			// 
			this.btn_SelectPath.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btn_SelectPath.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
			this.btn_SelectPath.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Office2007;
			this.btn_SelectPath.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btn_SelectPath.Image = solroLin.Properties.Resources.document_open;
			this.btn_SelectPath.Location = new System.Drawing.Point(416, 24);
			this.btn_SelectPath.Name = "btn_SelectPath";
			this.btn_SelectPath.Size = new System.Drawing.Size(30, 22);
			this.btn_SelectPath.TabIndex = 1;
			this.btn_SelectPath.Tag = "";
			this.btn_SelectPath.Text = "Wybierz katalog";
			this.btn_SelectPath.Click += new System.EventHandler(this.btn_SelectPath_Click);
			// 
			// gl_FileList
			// 
			this.gl_FileList.AutoHeight = false;
			this.gl_FileList.AutoWidthColumn = 0;
			this.gl_FileList.BackColor = System.Drawing.SystemColors.Window;
			gL.Name = "cl_File";
			gL.Text = "Plik";
			gL.Width = 393;
			gL2.Name = "cl_State";
			gL2.Text = "Status";
			gL2.Width = 50;
			this.gl_FileList.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            gL,
            gL2});
			this.gl_FileList.ControlStyle = GlacialComponents.Controls.GLControlStyles.SuperFlat;
			this.gl_FileList.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridDashed;
			this.gl_FileList.HotTrackingColor = System.Drawing.SystemColors.HotTrack;
			this.gl_FileList.ImageList = null;
			this.gl_FileList.Location = new System.Drawing.Point(8, 32);
			this.gl_FileList.Name = "gl_FileList";
			this.gl_FileList.SelectedTextColor = System.Drawing.Color.Black;
			this.gl_FileList.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.gl_FileList.Size = new System.Drawing.Size(448, 384);
			this.gl_FileList.SuperFlatHeaderColor = System.Drawing.Color.LightSteelBlue;
			this.gl_FileList.TabIndex = 1;
			this.gl_FileList.Text = "veroGlacialList1";
			this.gl_FileList.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			// 
			// btn_Start
			// 
			this.btn_Start.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btn_Start.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
			this.btn_Start.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Office2007;
			this.btn_Start.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btn_Start.Image = solroLin.Properties.Resources.Get;
			this.btn_Start.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Start.Location = new System.Drawing.Point(8, 19);
			this.btn_Start.Name = "btn_Start";
			this.btn_Start.Size = new System.Drawing.Size(224, 32);
			this.btn_Start.TabIndex = 0;
			this.btn_Start.Tag = "";
			this.btn_Start.Text = "Start";
			this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(8, 56);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(928, 16);
			this.progressBar1.TabIndex = 1;
			// 
			// check_SaveArch
			// 
			this.check_SaveArch.AutoSize = true;
			this.check_SaveArch.Checked = true;
			this.check_SaveArch.CheckState = System.Windows.Forms.CheckState.Checked;
			this.check_SaveArch.Location = new System.Drawing.Point(16, 80);
			this.check_SaveArch.Name = "check_SaveArch";
			this.check_SaveArch.Size = new System.Drawing.Size(191, 17);
			this.check_SaveArch.TabIndex = 4;
			this.check_SaveArch.Text = "Zapisz w podanej lokalizacji:";
			this.check_SaveArch.UseVisualStyleBackColor = true;
			this.check_SaveArch.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
			// 
			// check_SendFile
			// 
			this.check_SendFile.AutoSize = true;
			this.check_SendFile.Location = new System.Drawing.Point(16, 144);
			this.check_SendFile.Name = "check_SendFile";
			this.check_SendFile.Size = new System.Drawing.Size(236, 17);
			this.check_SendFile.TabIndex = 6;
			this.check_SendFile.Text = "Wyślij dane do firmy ExampleSoft";
			this.check_SendFile.UseVisualStyleBackColor = true;
			this.check_SendFile.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 24);
			this.label1.TabIndex = 2;
			this.label1.Text = "Zakres do:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 24);
			this.label3.TabIndex = 0;
			this.label3.Text = "Zakres od:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gb_Main
			// 
			this.gb_Main.Controls.Add(this.check_SaveArch);
			this.gb_Main.Controls.Add(this.gb_SaveFile);
			this.gb_Main.Controls.Add(this.check_SendFile);
			this.gb_Main.Controls.Add(this.gb_SendFile);
			this.gb_Main.Controls.Add(this.label3);
			this.gb_Main.Controls.Add(this.label1);
			this.gb_Main.Controls.Add(this.dtp_To);
			this.gb_Main.Controls.Add(this.dtp_From);
			this.gb_Main.Location = new System.Drawing.Point(0, -6);
			this.gb_Main.Name = "gb_Main";
			this.gb_Main.Size = new System.Drawing.Size(472, 358);
			this.gb_Main.TabIndex = 0;
			this.gb_Main.TabStop = false;
			// 
			// gb_SaveFile
			// 
			this.gb_SaveFile.Controls.Add(this.btn_SelectPath);
			this.gb_SaveFile.Controls.Add(this.txt_Path);
			this.gb_SaveFile.Location = new System.Drawing.Point(8, 80);
			this.gb_SaveFile.Name = "gb_SaveFile";
			this.gb_SaveFile.Size = new System.Drawing.Size(456, 56);
			this.gb_SaveFile.TabIndex = 5;
			this.gb_SaveFile.TabStop = false;
			// 
			// gb_SendFile
			// 
			this.gb_SendFile.Controls.Add(this.label4);
			this.gb_SendFile.Controls.Add(this.txt_Mail);
			this.gb_SendFile.Controls.Add(this.label7);
			this.gb_SendFile.Controls.Add(this.txt_Desc);
			this.gb_SendFile.Controls.Add(this.label5);
			this.gb_SendFile.Location = new System.Drawing.Point(8, 144);
			this.gb_SendFile.Name = "gb_SendFile";
			this.gb_SendFile.Size = new System.Drawing.Size(456, 208);
			this.gb_SendFile.TabIndex = 0;
			this.gb_SendFile.TabStop = false;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label4.Location = new System.Drawing.Point(8, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(440, 56);
			this.label4.TabIndex = 0;
			this.label4.Text = "UWAGA !\r\nTa opcja służy do wysłania archiwum z karty pamięci na serwer firmy Examp" +
				"leSoft (producenta sterownika).\r\n";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt_Mail
			// 
			this.txt_Mail.Location = new System.Drawing.Point(8, 176);
			this.txt_Mail.Name = "txt_Mail";
			this.txt_Mail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_Mail.Size = new System.Drawing.Size(440, 21);
			this.txt_Mail.TabIndex = 3;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 160);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(85, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "Adres e-mail:";
			// 
			// txt_Desc
			// 
			this.txt_Desc.Location = new System.Drawing.Point(8, 104);
			this.txt_Desc.Multiline = true;
			this.txt_Desc.Name = "txt_Desc";
			this.txt_Desc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_Desc.Size = new System.Drawing.Size(440, 56);
			this.txt_Desc.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 88);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(37, 13);
			this.label5.TabIndex = 1;
			this.label5.Text = "Opis:";
			// 
			// lab_Status
			// 
			this.lab_Status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lab_Status.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lab_Status.Location = new System.Drawing.Point(8, 24);
			this.lab_Status.Name = "lab_Status";
			this.lab_Status.Size = new System.Drawing.Size(928, 24);
			this.lab_Status.TabIndex = 0;
			this.lab_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_Close
			// 
			this.btn_Close.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btn_Close.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
			this.btn_Close.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Office2007;
			this.btn_Close.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btn_Close.Image = solroLin.Properties.Resources.gtk_cancel;
			this.btn_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Close.Location = new System.Drawing.Point(816, 504);
			this.btn_Close.Name = "btn_Close";
			this.btn_Close.Size = new System.Drawing.Size(120, 22);
			this.btn_Close.TabIndex = 4;
			this.btn_Close.Tag = "";
			this.btn_Close.Text = "Zamknij";
			this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lab_Status);
			this.groupBox1.Controls.Add(this.progressBar1);
			this.groupBox1.Location = new System.Drawing.Point(0, 416);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(944, 80);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Status";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.gl_FileList);
			this.groupBox2.Location = new System.Drawing.Point(480, -6);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(464, 422);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(170, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Lista plików do skopiowania:";
			// 
			// btn_Abort
			// 
			this.btn_Abort.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btn_Abort.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
			this.btn_Abort.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Office2007;
			this.btn_Abort.Enabled = false;
			this.btn_Abort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btn_Abort.Image = solroLin.Properties.Resources.gtk_cancel;
			this.btn_Abort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Abort.Location = new System.Drawing.Point(240, 19);
			this.btn_Abort.Name = "btn_Abort";
			this.btn_Abort.Size = new System.Drawing.Size(224, 32);
			this.btn_Abort.TabIndex = 1;
			this.btn_Abort.Tag = "";
			this.btn_Abort.Text = "Przerwij";
			this.btn_Abort.Click += new System.EventHandler(this.btn_Abort_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.btn_Start);
			this.groupBox3.Controls.Add(this.btn_Abort);
			this.groupBox3.Location = new System.Drawing.Point(0, 352);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(472, 64);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			// 
			// frm_ExportArchToFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(944, 535);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btn_Close);
			this.Controls.Add(this.gb_Main);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frm_ExportArchToFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Kopiuj okres danych z karty pamięci";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_ExportArchToFile_FormClosing);
			this.gb_Main.ResumeLayout(false);
			this.gb_Main.PerformLayout();
			this.gb_SaveFile.ResumeLayout(false);
			this.gb_SaveFile.PerformLayout();
			this.gb_SendFile.ResumeLayout(false);
			this.gb_SendFile.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
