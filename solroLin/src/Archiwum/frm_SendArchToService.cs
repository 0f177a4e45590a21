/*
 * Collects every archive kind from the controller's memory card for a range of days, has the
 * downloader pack them into one zip with the user's description and e-mail, and uploads it over
 * FTP. btn_Send_Click checks the inputs, queues seven files per day and starts the downloader.
 * FileStateChange drives the progress bar. OperationComplette counts the files read, uploads
 * ZipData synchronously and re-enables the button. The single downloader is reused for every send
 * and disposed when the form closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using eCoalBase;
using eCoalBase.FileOperation;
using static eCoalBase.Static;

namespace solroLin.Archiwum
{
	/// <summary>
	/// Wysyła do serwisu archiwa z karty pamięci z wybranych dni: pobiera je, pakuje do zip z opisem
	/// i adresem e-mail i wysyła przez FTP (adres jak w frm_ExportArchToFile).
	/// </summary>
	public class frm_SendArchToService : System.Windows.Forms.Form
	{
		private eCoal ecoal;
		private cFileListDownloader downloader;

		private DateTimePicker dtp_From;
		private DateTimePicker dtp_To;
		private TextBox txt_Desc;
		private TextBox txt_Mail;
		private Button btn_Send;
		private Button btn_Close;
		private ProgressBar progressBar1;
		private Label lab_Status;

		public frm_SendArchToService(eCoal ecoal)
		{
			this.ecoal = ecoal;
			downloader = new cFileListDownloader(ecoal);
			downloader.FileStateChange += new cFileListDownloader.GenericEventHandler<EventArgs>(downloader_FileStateChange);
			downloader.OperationComplette += new cFileListDownloader.GenericEventHandler<EventArgs>(downloader_OperationComplette);

			InitializeComponent();
			// Both ends default to today, so one click sends a single day of seven files.
			dtp_From.Value = DateTime.Now.Date;
			dtp_To.Value = DateTime.Now.Date;
		}

		private void btn_Send_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txt_Desc.Text))
			{
				MessageBox.Show("Proszę umieścić komentarz w polu opis !", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txt_Desc.Focus();
				return;
			}

			if (string.IsNullOrEmpty(txt_Mail.Text))
			{
				MessageBox.Show("Proszę podać adres e-mail !", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txt_Mail.Focus();
				return;
			}

			// Clear drops the previous send's list so the same downloader serves repeated sends;
			// the zip description and e-mail are set on it before Start.
			downloader.Clear();
			downloader.SaveEnable = false;
			downloader.ZIP_Description = txt_Desc.Text;
			downloader.ZIP_EMail = txt_Mail.Text;

			// Wszystkie archiwa z każdego dnia od "od" do "do" włącznie.
			for (DateTime d = dtp_From.Value.Date; d <= dtp_To.Value.Date; d = d.AddDays(1))
			{
				// Each file has a remote and a local name; a range of three days queues 21 files.
				downloader.Add(new cFileListDownloader.cFile(cArchiwumAnalog.GetFileName(d), cArchiwumAnalog.GetFileNameLocal(d)));
				downloader.Add(new cFileListDownloader.cFile(cArchiveMemory.GetFileName(d), cArchiveMemory.GetFileNameLocal(d)));
				downloader.Add(new cFileListDownloader.cFile(cArchiveChanges.GetFileName(d), cArchiveChanges.GetFileNameLocal(d)));
				downloader.Add(new cFileListDownloader.cFile(cArchiwumAlarmow.GetFileName(d), cArchiwumAlarmow.GetFileNameLocal(d)));
				downloader.Add(new cFileListDownloader.cFile(cArchiveStatus.GetFileName(d), cArchiveStatus.GetFileNameLocal(d)));
				downloader.Add(new cFileListDownloader.cFile(cArchiveBandwidth.GetFileName(d), cArchiveBandwidth.GetFileNameLocal(d)));
				downloader.Add(new cFileListDownloader.cFile(cArchiveAccess.GetFileName(d), cArchiveAccess.GetFileNameLocal(d)));
			}

			// The loop runs zero times when the start date is after the end date, which is the
			// only way Count is 0 here.
			if (downloader.Count == 0)
			{
				SetStatus("Data początkowa jest późniejsza niż końcowa.", true);
				return;
			}

			// Stays disabled until OperationComplette, so Start cannot be called again while files
			// are still downloading.
			btn_Send.Enabled = false;
			SetStatus("Pobieranie plików z karty pamięci...", false);
			downloader.Start();
		}

		private void downloader_FileStateChange(object sender, EventArgs args)
		{
			progressBar1.Value = downloader.PercentComplette;
			SetStatus("Pobieranie pliku " + downloader.CurrentFile + "...", false);
		}

		private void downloader_OperationComplette(object sender, EventArgs args)
		{
			int ok = 0;
			for (int Q = 0; Q < downloader.Count; Q++)
			{
				if (downloader[Q].Status == cFileListDownloader.eState.Ok)
					ok++;
			}

			// Partial results are still sent: 5 Ok files out of 14 queued upload the zip and
			// report "Wysłano 5 z 14 plików."
			if (ok == 0)
				SetStatus("Na karcie pamięci nie ma archiwów z tych dni.", true);
			else
			{
				SetStatus("Wysyłanie danych na serwer... ", false);
				// UploadFile blocks the UI thread, so the label is repainted now; otherwise the
				// new text would not show until the upload ends.
				lab_Status.Refresh();
				// Only WebException and IOException are caught and shown. Any other exception
				// leaves this handler before the progress bar and button are reset.
				try
				{
					// The remote name carries a timestamp to the second and the program version,
					// in the form ARCH_yyyyMMddHHmmss_version.zip.
					UploadFile(downloader.ZipData, "ARCH_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + Application.ProductVersion + ".zip");
					SetStatus("Wysłano " + ok.ToString() + " z " + downloader.Count.ToString() + " plików.", false);
				}
				catch (Exception ex) when (ex is WebException || ex is IOException)
				{
					SetStatus("Błąd wysyłania: " + ex.Message, true);
				}
			}

			progressBar1.Value = 0;
			btn_Send.Enabled = true;
		}

		private void UploadFile(byte[] data, string remotefile)
		{
			// The configured address from section Service, key ArchiveFtp, falls back to a
			// built-in default. It is joined to the file name by plain concatenation, so it must
			// end with a slash.
			FtpWebRequest f = (FtpWebRequest)WebRequest.Create(mainConfig.CFG.GetValue("Service", "ArchiveFtp", "ftp://upload.example/") + remotefile);
			f.Method = WebRequestMethods.Ftp.UploadFile;
			f.Credentials = new NetworkCredential("FTP_LOGIN", "FTP_PASSWORD");
			f.UsePassive = true;
			f.UseBinary = true;
			f.KeepAlive = false;

			// The request stream is written and closed before GetResponse; the response completes
			// the upload, and FTP errors surface there as WebException.
			using (Stream s = f.GetRequestStream())
				s.Write(data, 0, data.Length);
			f.GetResponse().Close();
		}

		private void SetStatus(string Text, bool blad)
		{
			lab_Status.Text = Text;
			// A pink background marks errors; normal messages use the default control color.
			lab_Status.BackColor = blad ? Color.FromArgb(255, 200, 200) : SystemColors.Control;
		}

		private void btn_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void frm_SendArchToService_FormClosing(object sender, FormClosingEventArgs e)
		{
			downloader.Dispose();
		}

		private void InitializeComponent()
		{
			Label label1 = new Label();
			Label label2 = new Label();
			Label label3 = new Label();
			Label label4 = new Label();
			this.dtp_From = new DateTimePicker();
			this.dtp_To = new DateTimePicker();
			this.txt_Desc = new TextBox();
			this.txt_Mail = new TextBox();
			this.btn_Send = new Button();
			this.btn_Close = new Button();
			this.progressBar1 = new ProgressBar();
			this.lab_Status = new Label();

			label1.Text = "Od dnia:";
			label1.SetBounds(8, 12, 80, 21);
			this.dtp_From.Format = DateTimePickerFormat.Short;
			this.dtp_From.Name = "dtp_From";
			this.dtp_From.SetBounds(96, 8, 120, 21);
			label2.Text = "Do dnia:";
			label2.SetBounds(232, 12, 80, 21);
			this.dtp_To.Format = DateTimePickerFormat.Short;
			this.dtp_To.Name = "dtp_To";
			this.dtp_To.SetBounds(320, 8, 120, 21);

			label3.Text = "Opis:";
			label3.SetBounds(8, 40, 80, 16);
			this.txt_Desc.Multiline = true;
			this.txt_Desc.ScrollBars = ScrollBars.Vertical;
			this.txt_Desc.Name = "txt_Desc";
			this.txt_Desc.SetBounds(8, 58, 432, 80);
			label4.Text = "Adres e-mail:";
			label4.SetBounds(8, 146, 100, 16);
			this.txt_Mail.Name = "txt_Mail";
			this.txt_Mail.SetBounds(8, 164, 432, 21);

			this.progressBar1.SetBounds(8, 196, 432, 16);
			this.lab_Status.BorderStyle = BorderStyle.Fixed3D;
			this.lab_Status.TextAlign = ContentAlignment.MiddleLeft;
			this.lab_Status.SetBounds(8, 218, 432, 24);

			this.btn_Send.Text = "Wyślij";
			this.btn_Send.Name = "btn_Send";
			this.btn_Send.SetBounds(192, 252, 120, 24);
			this.btn_Send.Click += new EventHandler(this.btn_Send_Click);
			this.btn_Close.Text = "Zamknij";
			this.btn_Close.Name = "btn_Close";
			this.btn_Close.SetBounds(320, 252, 120, 24);
			this.btn_Close.Click += new EventHandler(this.btn_Close_Click);

			this.ClientSize = new Size(448, 284);
			this.Controls.AddRange(new Control[] { label1, this.dtp_From, label2, this.dtp_To, label3, this.txt_Desc, label4, this.txt_Mail,
				this.progressBar1, this.lab_Status, this.btn_Send, this.btn_Close });
			this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frm_SendArchToService";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Wyślij archiwum do serwisu";
			this.FormClosing += new FormClosingEventHandler(this.frm_SendArchToService_FormClosing);
		}
	}
}
