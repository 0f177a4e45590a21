/*
 * Runs the self-update window: the constructor reads the service address and a link hash from a
 * config file in the user's application data folder, and Download fetches a small XML manifest
 * built from them. The manifest's file address is then downloaded in the background to a fixed
 * file in the temp folder, with the progress bar following it. On success the completion handler
 * starts the downloaded program and exits; on any failure it shows the error and re-enables the
 * button. In auto mode a one-shot timer starts Download without a click.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;

namespace Updater
{
	public class frm_Main : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label lab_Status;
		private System.Windows.Forms.Button btn_CheckAndDownload;
		private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Path segment that picks the manifest; the download address is LinkAddress, then this
        /// value, then "/Updater".
        /// </summary>
        private string UpdateHashXmlPC;
        private string LinkAddress;
		private System.Windows.Forms.Timer tm;
		
	   /// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Kod generowany przez Projektanta formularzy systemu Windows

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Main));
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.lab_Status = new System.Windows.Forms.Label();
			this.btn_CheckAndDownload = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(8, 80);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(520, 24);
			this.progressBar1.TabIndex = 1;
			// 
			// lab_Status
			// 
			this.lab_Status.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.lab_Status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lab_Status.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lab_Status.Location = new System.Drawing.Point(8, 16);
			this.lab_Status.Name = "lab_Status";
			this.lab_Status.Size = new System.Drawing.Size(520, 48);
			this.lab_Status.TabIndex = 2;
			this.lab_Status.Text = "Status";
			this.lab_Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btn_CheckAndDownload
			// 
			this.btn_CheckAndDownload.Location = new System.Drawing.Point(280, 120);
			this.btn_CheckAndDownload.Name = "btn_CheckAndDownload";
			this.btn_CheckAndDownload.Size = new System.Drawing.Size(240, 24);
			this.btn_CheckAndDownload.TabIndex = 4;
			this.btn_CheckAndDownload.Text = "Pobierz najnowszą wersje";
			this.btn_CheckAndDownload.UseVisualStyleBackColor = true;
			this.btn_CheckAndDownload.Click += new System.EventHandler(this.btn_CheckAndDownload_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btn_CheckAndDownload);
			this.groupBox1.Controls.Add(this.lab_Status);
			this.groupBox1.Controls.Add(this.progressBar1);
			this.groupBox1.Location = new System.Drawing.Point(0, -6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(536, 158);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			// 
			// frm_Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(536, 152);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frm_Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Aktualizator oprogramowania";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		string exefile = "";

		public frm_Main(bool Auto)
		{
			InitializeComponent();
			VeroComponents.Xml.XmlConfig xml = new VeroComponents.Xml.XmlConfig(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "eCoal.pl\\config.xml"));
            // With this false, a missing key only yields the default passed below; nothing is
            // written to the config file.
            xml.CreateIfMissing = false;
            UpdateHashXmlPC = xml.GetValue("Service", "UpdateHashXmlPC", "UPDATE_LINK_HASH_PLACEHOLDER");
            LinkAddress = xml.GetValue("Service", "LinkAddress", "https://go.vendor.example/link/");
            exefile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dalleMexUpdate.exe");
			// The timer lets the constructor return and the form appear before the download
			// begins.
			if (Auto)
			{
				tm = new Timer();
				tm.Interval = 200;
				tm.Tick += new EventHandler(tm_Tick);
				tm.Enabled = true;
			}
		}

		private void tm_Tick(object sender, EventArgs e)
		{
			// Stopped first so the tick runs only once.
			tm.Enabled=false;
			Download();
		}

        private void Download()
        {
            // Blocks a second download while one runs; the catch block or the completion handler
            // turns it back on.
            btn_CheckAndDownload.Enabled = false;
            WebClient client = new WebClient();

            try
            {
                byte[] xmlBytes = client.DownloadData(LinkAddress + UpdateHashXmlPC + "/Updater");
                MemoryStream ms = new MemoryStream(xmlBytes);

                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.Load(ms);
                ms.Dispose();

                // Indexing [0] throws when the manifest lacks the element; the catch below reports
                // it.
                string plik = xmlDoc.GetElementsByTagName("file")[0].InnerText;
                string hash = xmlDoc.GetElementsByTagName("hash")[0].InnerText;

                client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(client_DownloadFileCompleted);
                client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                // The file address uses the hash read from the manifest, not the configured one:
                // config hash "a" reads the manifest at LinkAddress + "a/Updater", and a manifest
                // hash "b" then downloads LinkAddress + "b/Updater".
                UriBuilder builder = new UriBuilder(LinkAddress + hash + "/Updater");
            
                lab_Status.Text = "Ściągam wersje: " + xmlDoc.GetElementsByTagName("version")[0].InnerText;

                client.DownloadFileAsync(builder.Uri, exefile);
            }
            catch (Exception ex)
            {
                // Only disposed here on failure; after a started download the completion handler
                // disposes it.
                client.Dispose();
                MessageBox.Show("Wystąpił błąd podczas pobierania pliku: \n\n" + ex.ToString(), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btn_CheckAndDownload.Enabled = true;
            }
        }

		private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			// ProgressPercentage runs 0 to 100, matching the progress bar's default range.
			this.progressBar1.Value = e.ProgressPercentage;
		}

		private void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			if (!e.Cancelled)
			{
				if (e.Error == null)
				{
					System.Diagnostics.Process proces = new System.Diagnostics.Process();

					proces.StartInfo.WorkingDirectory = System.IO.Path.GetTempPath();
					proces.StartInfo.FileName = exefile;
					proces.Start();
					// The new program is started before this window exits.
					Application.Exit();
				}
				else
				{
					MessageBox.Show("Wystąpił błąd podczas pobierania pliku: \n\n" + e.Error.ToString(), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			// Reached on every path, including after a cancel or an error, so the button can start
			// a retry.
			this.btn_CheckAndDownload.Enabled = true;
			((WebClient)sender).Dispose();
		}

		private void btn_CheckAndDownload_Click(object sender, System.EventArgs e)
		{
			lab_Status.Text = "Sprawdzanie pliku...";
			Download();
		}

		
	}
}
