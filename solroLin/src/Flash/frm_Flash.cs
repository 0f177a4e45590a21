/*
 * Runs the controller firmware update. When flashing is possible, the constructor subscribes to
 * the connection's flash, error and command-completed events and asks the device for its versions.
 * A flash click loads a file from disk, from a URL or as the newest online build, and checks it
 * against the PC version. After the user confirms, the parameters are read as a backup. That
 * read's completion saves them and starts ecoal.Flash, and the FinishOK flash state writes them
 * back. While an operation runs, groupBox1 is disabled, and FormClosing and FinishOperation treat
 * that as the in-progress flag. All progress goes into a colored, owner-drawn log list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using eCoalBase;
using flash = eCoalBase.cFlash;
using eCoalBase.Command;
using eCoalBase.Parametr;


namespace solroLin.Flash
{
	public partial class frm_Flash : Form
	{
		private eCoal ecoal;
		/// <summary>
		/// The file picked by the last flash click, or null if loading failed. BackupData and the
		/// backup completion pass it to ecoal.Flash later.
		/// </summary>
		private flash.cFlashFile FF;
		/// <summary>
		/// Set from the GetProgramVersion reply and null until then. NewVersion stays null unless
		/// the automatic update check found a file.
		/// </summary>
		private System.Version CurrVersion = null;
		private System.Version NewVersion = null;
		private cParamListHandling ParamList = null;
		/// <summary>
		/// A timestamp of 19 characters used as the command ID. ecoal_CommandCompleted ignores
		/// replies whose ID differs, so commands sent elsewhere are not handled here.
		/// </summary>
		private string IDT =  System.DateTime.Now.ToString("yyyyMMddHHmmssfffff");
		/// <summary>
		/// Set when the device reports a version below 0.0.2.0. RestoreData then sends one extra
		/// command, and after success the update notes page is opened.
		/// </summary>
		private bool UpdateTo2 = false;
		/// <summary>
		/// True when parameters were read before flashing, so FinishOK restores them instead of
		/// finishing at once.
		/// </summary>
		private bool IsBackup = false;
		public frm_Flash(eCoal ecoal)
		{
			InitializeComponent();
			// The handler ignores its arguments, so calling it with nulls brings the text boxes in
			// line with the designer's default radio button.
			rad_CheckedChanged(null, null);
			// The list is OwnerDrawFixed, so items show no text unless this handler is attached.
			listBox1.DrawItem += new DrawItemEventHandler(listBox1_DrawItem);

            this.ecoal = ecoal;
			
			// Without flashing, no events are subscribed and ParamList stays null. FormClosing
			// returns early in that case, so it never touches ParamList.
			if (ecoal.FlashPosible)
			{
				this.ecoal.FlashEvent += new eCoal.GenericEventHandler<flash.ChangeStateEventArgs>(ecoal_FlashEvent);
				this.ecoal.ErrorMainEvent += new eCoal.GenericEventHandler<eCoal.ErrorMainArgs>(ecoal_ErrorMainEvent);
				this.ecoal.CommandCompleted += new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);

				ParamList = new eCoalBase.Parametr.cParamListHandling(this.ecoal);
				ParamList.OperationCompleted += new cParamListHandling.GenericEventHandler<EventArgs>(ParamList_OperationCompleted);
				ParamList.ParamChanged += new cParamListHandling.GenericEventHandler<EventArgs>(ParamList_ParamChanged);

				// The online check runs synchronously while the form is built. NewVersion is set
				// only when a file comes back.
				if (Static.mainConfig.Main.AutoCheckUpdates)
				{
					flash.cFlashFile ff = flash.CheckNewVersion();
					if (ff != null) NewVersion = ff.version;
				}

				// The replies arrive later through ecoal_CommandCompleted and are matched by IDT.
				LoadFromDevice();
			}
			else
			{
				groupBox1.Enabled = false;
				string s = "Aktualizacja oprogramowania sterownika jest możliwa tylko poprzez kabel RS232 !";
				AddText(s, eLogType.Error);
				MessageBox.Show(s, "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		void ecoal_ErrorMainEvent(object sender, eCoal.ErrorMainArgs args)
		{
			AddText("Wystąpił błąd podczas komunikacji: " + args.ex.ToString(), eLogType.Error);
		}

		/// <summary>
		/// Handles only executed commands that carry this form's IDT. A version reply that is not a
		/// valid version string throws and is logged instead.
		/// </summary>
		void ecoal_CommandCompleted(object sender, eCoal.CommandCompletedEventArgs args)
		{
			if (args.Command.Status == eCoalBase.Command.eCommandStatus.Executed)
			{
				if (args.Command.ID == IDT)
				{
					if (args.Command.CommandName == eCommandName.GetProgramVersion)
					{// getVersion
						try
						{
							CurrVersion = new Version(args.Command.RcvData.ToString());
							lab_CurrVersion.Text = "Wersja odczytana ze sterownika: " + args.Command.RcvData.ToString();
							if (CurrVersion < new Version("0.0.2.0"))
							{
								UpdateTo2 = true;
								MessageBox.Show("Uwaga ! Ze względu na spore modyfikację oprogramowania (dodanie nowych możliwości), po aktualizacji należy ponownie przejrzeć ustawienia i dostosować je do własnych potrzeb !", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
							// When NewVersion is null, Version's less-than operator returns false,
							// so the label reports that no updates are available.
							if (CurrVersion < NewVersion)
							{
								lab_NewVerInfo.Text = "Dostępna jest nowsza wersja oprogramowania: " + NewVersion.ToString();
								lab_NewVerInfo.BackColor = System.Drawing.Color.FromArgb(255, 200, 200);
							}
							else
							{
								lab_NewVerInfo.Text = "Brak dostępnych aktualizacji.";
								lab_NewVerInfo.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
							}
						}
						catch
						{
							AddText("Nie można odczytać wersji: " + args.Command.RcvData.ToString(), eLogType.Error);
						}
					}

					// A command with Cid 2,0,20, sent under IDT, causes an immediate Restart once
					// it has been executed.
					if (args.Command.Cid == new eCoalBase.Command.CId(2, 0, 20) && args.Command.Status == eCoalBase.Command.eCommandStatus.Executed)
					{
						ecoal.SendNow(cCommand.GetCmd(eCommandName.Restart));
					}
				}
			}
		}

		/// <summary>
		/// A disabled group means an operation is running. The user must confirm the abort, and
		/// FlashExit runs before the handlers are removed. Removing with new delegate instances
		/// works because delegates compare by target and method.
		/// </summary>
		private void frm_Flash_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!ecoal.FlashPosible) return;
			if (!groupBox1.Enabled)
			{
				if (MessageBox.Show("Trwa programowanie sterownika. Chcesz przerwać ten proces ?", "Uwaga !", MessageBoxButtons.YesNo, MessageBoxIcon.Error) != System.Windows.Forms.DialogResult.Yes)
				{
					e.Cancel = true;
				}
				else
				{
					ecoal.FlashExit();
					ParamList.OperationCompleted -= new cParamListHandling.GenericEventHandler<EventArgs>(ParamList_OperationCompleted);
					ParamList.ParamChanged -= new cParamListHandling.GenericEventHandler<EventArgs>(ParamList_ParamChanged);
					ecoal.ErrorMainEvent -= new eCoal.GenericEventHandler<eCoal.ErrorMainArgs>(ecoal_ErrorMainEvent);
					ecoal.FlashEvent -= new eCoal.GenericEventHandler<flash.ChangeStateEventArgs>(ecoal_FlashEvent);
					ecoal.CommandCompleted -= new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
				}
			}
			else
			{
				ParamList.OperationCompleted -= new cParamListHandling.GenericEventHandler<EventArgs>(ParamList_OperationCompleted);
				ParamList.ParamChanged -= new cParamListHandling.GenericEventHandler<EventArgs>(ParamList_ParamChanged);
				ecoal.ErrorMainEvent -= new eCoal.GenericEventHandler<eCoal.ErrorMainArgs>(ecoal_ErrorMainEvent);
				ecoal.FlashEvent -= new eCoal.GenericEventHandler<flash.ChangeStateEventArgs>(ecoal_FlashEvent);
				ecoal.CommandCompleted -= new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
			}			
		}

		private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
		{
			// Background and focus are drawn even when Index is -1, which happens for an empty
			// list.
			e.DrawBackground();

			if (e.Index >= 0)
			{
				lbItem item = (lbItem)listBox1.Items[e.Index];
				using (SolidBrush b = new SolidBrush(item.color))
					e.Graphics.DrawString(item.text, e.Font, b, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height));
			}

			e.DrawFocusRectangle();
		}

	
		/// <summary>
		/// One log entry, holding the text and the color AddText chose for it.
		/// </summary>
		private class lbItem
		{
			public string text;
			public Color color;
		}

		/// <summary>
		/// While bootloading, the bar counts pages. For example, CurrentPage 50 of PagesCount 200
		/// fills a quarter. CurrentPage above PagesCount would make the Value setter throw. Every
		/// other state resets the bar to 0 of 1 and logs a line.
		/// </summary>
		private void ecoal_FlashEvent(object sender, flash.ChangeStateEventArgs args)
		{
			if (args.NewState == flash.eState.Bootloading)
			{
				progressBar1.Minimum = 0;
				progressBar1.Maximum = args.PagesCount;
				progressBar1.Value = args.CurrentPage;
			}
			else
			{
				progressBar1.Minimum = 0;
				progressBar1.Maximum = 1;
				progressBar1.Value = 0;

				switch (args.NewState)
				{
					case flash.eState.Reset:
						AddText("Reset sterownika."); break;
					case flash.eState.WaitForDevice:
						AddText("");
						AddText("Oczekiwanie na sterownik...");
						break;
					case flash.eState.FlashMode:
						AddText("Sterownik przeszedł w tryb programowania."); break;
					case flash.eState.PreBuldinng:
						AddText("Inicjacja bootloadera."); break;
					case flash.eState.StartBootloading:
						AddText("Rozpoczęcie wgrywania oprogramowania."); break;
					case flash.eState.FinishOK:
						AddText("Aktualizacja oprogramowania zakończyła się sukcesem.", eLogType.Ok);
						// With a backup taken, success is reported only after RestoreData has
						// written the parameters back.
						if (IsBackup) RestoreData();
						else FinishOperation(true, "");
						break;
					case flash.eState.FinishWrongCRC:
						FinishOperation(false, "Błąd sumy kontrolnej.");
						break;
					case flash.eState.FinishTimeout:
						FinishOperation(false, "Minął czas oczekiwania na odpowiedź ze sterownika.");
						break;
				}
			}
		}

		/// <summary>
		/// Logs in black as Info.
		/// </summary>
		void AddText(string txt)
		{
			AddText(txt, eLogType.Info);
		}

		enum eLogType
		{
			Info,
			FileInfo,
			Warning,
			Ok,
			BackupRestore,
			Error,
			Finish
		}

		/// <summary>
		/// Info and any unlisted type fall through to black.
		/// </summary>
		void AddText(string txt, eLogType logType)
		{
			Color c = Color.Black;

			switch (logType)
			{
				case eLogType.FileInfo: c = Color.FromArgb(0, 128, 128); break;
				case eLogType.BackupRestore: c = Color.FromArgb(128, 0, 128); break;
				case eLogType.Ok: c = Color.FromArgb(0, 128, 0); break;
				case eLogType.Warning: c = Color.FromArgb(218, 215, 5); break;
				case eLogType.Error: c = Color.Red; break;
				case eLogType.Finish: c = Color.Blue; break;
			}

			lbItem item = new lbItem();
			item.color = c;
            item.text = txt;

            listBox1.Items.Add(item);
			// Selecting the newest item scrolls it into view, and clearing the selection then
			// leaves nothing highlighted.
			listBox1.SetSelected(listBox1.Items.Count - 1, true);
			listBox1.ClearSelected();
		}

		void LoadFromDevice()
		{
			// All three requests carry IDT, but only the GetProgramVersion reply is processed.
			ecoal.SendNow(cCommand.GetCmd(eCommandName.GetProgramVersion), IDT);
			ecoal.SendNow(cCommand.GetCmd(eCommandName.GetWWWVersion), IDT);
			ecoal.SendNow(cCommand.GetCmd(eCommandName.GetBootVersion), IDT);
		}

		private void btn_Flash_Click(object sender, EventArgs e)
		{
			// Only the file from the chosen source is offered; a failed load leaves none.
			FF = null;
			// The radio buttons share one group, so only one source branch runs.
			if (rad_File.Checked)
			{
				if (txt_File.Text == "")
				{
					MessageBox.Show("Nie określono pliku !", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Error);
					txt_File.Focus();
					return;
				}

				AddText("");
				AddText("Wgrywam plik: " + txt_File.Text);

				if (File.Exists(txt_File.Text))
				{
					FF = flash.LoadFlashFile(txt_File.Text);
				}
				else
				{
					// A missing file does not return here. FF stays null, so the checks below are
					// skipped.
					AddText("Brak pliku lub plik nie jest poprawnym programem.", eLogType.Error);
				}
			}

			if (rad_URL.Checked)
			{
				if (txt_URL.Text == "")
				{
					MessageBox.Show("Nie podano adresu pliku !", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Error);
					txt_URL.Focus();
					return;
				}

				AddText("");
				AddText("Próba ściągnięcia pliku...");

				try
				{
					FF = flash.DownloadFlashFile(txt_URL.Text);
				}
				catch (Exception ex)
				{
					AddText("Błąd podczas ściągania pliku." + ex.ToString(), eLogType.Error);
				}
			}

			if (rad_NewNet.Checked)
			{

				AddText("");
				AddText("Próba ściągnięcia pliku...");

				try
				{
					// The newest build is requested by the application's product version prefixed
					// with eCoalApp_.
					FF = flash.DownloadNewFlashFile("eCoalApp_" + Application.ProductVersion);
				}
				catch
				{
					AddText("Błąd podczas ściągania pliku.", eLogType.Error);
				}
			}

			if (FF != null)
			{
				DisplayInfoAboutFlash(FF);
				if (FF.versionPC > new Version(Application.ProductVersion))
				{
					MessageBox.Show("Wersja oprogramowania, którą chcesz zaprogramować sterownik nie współpracuje z Twoją wersja programu na PC. Proszę najpierw zaktualizować program PC.", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Error);
					AddText("Konieczna aktualizacja oprogramowania PC.", eLogType.Error);
					return;
				}

				string msg = "Uwaga ! Operacja uaktualnienia oprogramowania może być niebezpieczna i może prowadzić do unieruchomienia sterownika.\n\n" +
					(CurrVersion != null ? ("Aktualna wersja to: " + CurrVersion.ToString() + "\n") : "") +
					"Aktualizacja do wersji: " + FF.version.ToString() + "\n\nCzy chcesz wykonać aktualizację ?";

				// Button2 is the default, so pressing Enter answers No and nothing is flashed.
				if (MessageBox.Show(msg, "Uwaga !", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
				{
					// Flashing does not start here. BackupData or the backup read's completion
					// starts it.
					BackupData();
				}
				else
				{
					AddText("");
					AddText("Użytkownik przerwał proces aktualizacji.", eLogType.Error);
				}
			}
		}

		/// <summary>
		/// Writes the file's metadata into the log. The size line appears only for non-empty data,
		/// and each description line is logged separately with a leading space.
		/// </summary>
		private void DisplayInfoAboutFlash(flash.cFlashFile ff)
		{
			AddText("Informacje pliku:", eLogType.FileInfo);
			AddText("Nazwa\t\t: " + ff.Name, eLogType.FileInfo);
			AddText("Wersja\t: " + ff.version.ToString(), eLogType.FileInfo);
			AddText("Data\t\t: " + ff.Date.ToString(), eLogType.FileInfo);
			if (ff.versionPC != null)
			{
				AddText("Wersja PC\t: " + ff.versionPC.ToString(), eLogType.FileInfo);
			}
			if (ff.Data.Length > 0)
			{
				AddText("Rozmiar\t: " + ff.Data.Length.ToString() + " bajtów", eLogType.FileInfo);
			}

			AddText("Opis:", eLogType.FileInfo);
			for (int i = 0; i < ff.Description.Split('\n').Length; i++)
			{
				AddText(" " + ff.Description.Split('\n')[i], eLogType.FileInfo);
			}
		}

		private void FinishOperation(bool Success, string Komunikat)
		{
			// Re-enabling the group ends the in-progress state, so the form closes again without
			// asking.
			groupBox1.Enabled = true;

			if (Success)
			{
				AddText("**************************************************", eLogType.Finish);
				AddText("Operacja zakończona sukcesem.", eLogType.Finish);
				MessageBox.Show("Aktualizacja oprogramowania sterownika zakończyła się sukcesem.", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Information);

                try 
                {
                    // Opened only when the device started below 0.0.2.0. Any failure to start the
                    // browser is ignored.
                    if (UpdateTo2)
                    {
                        System.Diagnostics.Process.Start("http://go.controller-vendor.example/link/update-notes");
                    }
                }
                catch { }
			}
			else
			{
				// On failure, the log lists the power-cycle steps after which the update should
				// start again.
				AddText(Komunikat, eLogType.Error);
				AddText(" 1. Wyłącz sterownik.", eLogType.Error);
				AddText(" 2. Odczekaj 2 sekundy", eLogType.Error);
				AddText(" 3. Włącz sterownik.", eLogType.Error);
				AddText(" 4. Aktualizacja oprogramowania powinna rozpocząć się ponownie.", eLogType.Error);
			}
		}

		void ParamList_ParamChanged(object sender, EventArgs args)
		{
			this.progressBar1.Minimum = 0;
			this.progressBar1.Maximum = 100;
			// PercentageOfCompletion is truncated onto the 0 to 100 bar, so 42.7 shows as 42.
			this.progressBar1.Value = (int)ParamList.PercentageOfCompletion;
		}

		void ParamList_OperationCompleted(object sender, EventArgs args)
		{
			// Read mode means the pre-flash backup has finished. It is saved to a file, and
			// flashing of FF starts only after that.
			if (ParamList.Mode == eCoalBase.Parametr.eMode.Read)
			{
				AddText("Kopia zapasowa wykonana.", eLogType.BackupRestore);

				// The timestamp in the name keeps backups taken in different seconds from
				// overwriting each other.
				string filename = System.IO.Path.Combine(Program.AppDataPath, "Kopia_Parametrow_" + System.DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".ecp");
				ParamList.ParamList.Info.Nazwa = "Automatyczna kopia zapasowa";
				ParamList.ParamList.Info.Opis = "Kopia parametrów wykonana automatycznie dnia: " + System.DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss") + ", przed wykonaniem aktualizacji oprogramowania sterownika.";
				ParamList.SaveToFile(filename);
				ecoal.Flash(FF);
			}

			// Write mode means the restore after FinishOK has finished. Success needs every
			// parameter confirmed. Example: 118 confirmed of 120 logs the manual-restore advice
			// and finishes nothing.
			if (ParamList.Mode == eCoalBase.Parametr.eMode.Write)
			{
				int confirmed = ParamList.ParamList.CountByStatus(eCoalBase.Parametr.eParamStatus.confirmed);
				int total = ParamList.ParamList.Count;

				if (confirmed != total)
				{
					AddText("");
					AddText("Uwaga ! Nie udało się zapisać wszystkich parametrów.", eLogType.Error);
					AddText("Proszę powtórzyć operacje korzystając z opcji Import/Eksport parametrów.", eLogType.Error);
					AddText("");
				}
				else
				{
					AddText("Kopia zapasowa przywrócona.", eLogType.BackupRestore);
					// The consistency check carries IDT, so its completion is seen by
					// ecoal_CommandCompleted.
					ecoal.SendNow(cCommand.GetCmd(eCommandName.CMD_PARAM_CONSISTENCY_CHK), IDT);
					ecoal.Send(cCommand.GetCmd(eCommandName.GetParamStatus));
					AddText("");
					FinishOperation(true, "");
				}
				// Re-enabled in both outcomes, because the partial-failure branch never calls
				// FinishOperation.
				groupBox1.Enabled = true;
			}
		}

		/// <summary>
		/// When connected, the backup read runs and its completion continues in
		/// ParamList_OperationCompleted. With no connection, the user may flash without a backup,
		/// and IsBackup false makes FinishOK finish directly. Any other status does nothing and
		/// leaves the group enabled.
		/// </summary>
		private void BackupData()
		{
			if (ecoal.ConnectionStatus == eConnectionStatus.Connected)
			{
				groupBox1.Enabled = false;

				IsBackup = true;
				AddText("");
				AddText("Wykonywanie kopii zapasowej ustawień.", eLogType.BackupRestore);

				ParamList.ReadAll(true);
			}
			else if (ecoal.ConnectionStatus == eConnectionStatus.NoConnection)
			{
				if (MessageBox.Show("Uwaga ! Nie można połączyć się ze sterownikiem w celu wykonania kopii parametrów ! Wykonaj kopie parametrów ręcznie.\nCzy chcesz kontynuować bez wykonania kopii parametrów ?",
					"Uwaga !", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
				{
					groupBox1.Enabled = false;

					IsBackup = false;
					ecoal.Flash(FF);
				}
			}
		}

		/// <summary>
		/// Polls the device until it is connected again, then writes the backed-up parameters. The
		/// result arrives in ParamList_OperationCompleted in Write mode.
		/// </summary>
		private void RestoreData()
		{
			AddText("");
			AddText("Oczekiwanie na sterownik.", eLogType.BackupRestore);

			// 100 tries of 100 ms each, so the wait lasts at most about 10 seconds and sleeps the
			// calling thread.
			const int loops = 100;
			for (int i = 0; (ecoal.ConnectionStatus != eConnectionStatus.Connected) && (i < loops); i++)
			{
				ecoal.Send(cCommand.GetCmd(eCommandName.GetProgramVersion), true);
				System.Threading.Thread.Sleep(100);
			}

			if (ecoal.ConnectionStatus == eConnectionStatus.Connected)
			{
				if (UpdateTo2)
				{
					// Sent before the restore, and only for devices that started below 0.0.2.0.
					ecoal.SendNow(cCommand.GetCmd((eCommandName)0x50013, new eCoalBase.Data.data_P_OneByte(1)), IDT);
				}

				AddText("Przywracanie ustawień z kopii zapasowej.", eLogType.BackupRestore);
				ParamList.WriteAll(true);
			}
			else
			{
				FinishOperation(false, "Brak połączenia ze sterownikiem ! ");
				if (MessageBox.Show("Aby sterownik działał poprawnie należy przywrócić wszystkie parametry. Spróbować ponownie ?", "Uwaga !", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
				{
					// Each retry repeats the full wait of up to 10 seconds.
					RestoreData();
				}
				else
				{
					FinishOperation(false, "Spróbuj przywrócić kopię parametrów ręcznie !");
				}
			}
		}

		/// <summary>
		/// The dialog opens at the current path. Choosing a file selects rad_File, whose change
		/// handler enables txt_File.
		/// </summary>
		private void btn_SelectFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog fd = new OpenFileDialog();
			fd.Filter = "Plik eCoal Flash (*.ecf)|*.ecf";
			fd.FileName = txt_File.Text;
			if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				txt_File.Text = fd.FileName;
				rad_File.Checked = true;
			}
			fd.Dispose();
		}

		/// <summary>
		/// Shared by all three radio buttons. The version label is enabled only for the
		/// newest-online option.
		/// </summary>
		private void rad_CheckedChanged(object sender, EventArgs e)
		{
			this.txt_File.Enabled = rad_File.Checked;
			this.txt_URL.Enabled = rad_URL.Checked;
			this.lab_NewVerInfo.Enabled = this.rad_NewNet.Checked;
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://controller-vendor.example/?pd=8");
		}

		private void btn_Close_Click(object sender, EventArgs e)
		{
			// Close passes through frm_Flash_FormClosing, which may cancel it during an operation.
			this.Close();
		}

		/// <summary>
		/// Shows the full text of an entry, such as a long exception message that the list row cuts
		/// off.
		/// </summary>
		private void listBox1_DoubleClick(object sender, EventArgs e)
		{
			if (listBox1.SelectedItem != null)
			{
				try
				{
					MessageBox.Show((listBox1.SelectedItem as lbItem).text, "Komunikat");
				}
				catch { }
			}
		}
	}
}
