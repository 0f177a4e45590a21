/*
 * Uploads the newest WWW page to the controller in a chain of commands, each sent only after the
 * previous one completes. The send click downloads the page and sends the start command
 * (5,0x20,0). Each completed reply then sends the next chunk (5,0x20,1), or the end command
 * (5,0x20,2) once every byte is acknowledged. Field page marks an upload in progress, and sent
 * counts acknowledged bytes. A one-second timer refreshes both version labels and enables sending
 * only when a newer page is known and no upload is running.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using eCoalBase;
using Command = eCoalBase.Command;
using Data = eCoalBase.Data;
using VeroComponents.Controls;

namespace solroLin.Flash
{
  /// <summary>
  /// Aktualizacja strony WWW w sterowniku. Pokazuje wersję strony w sterowniku i najnowszą na
  /// stronie producenta (AutoVersionCheck) i wysyła najnowszą stronę, pobraną spod
  /// "&lt;LinkAddress&gt;www/eCoalWWW_&lt;wersja&gt;.html", do sterownika komendami:
  /// (5,0x20,0) wersja strony (4 bajty) i UInt32 rozmiar, (5,0x20,1) kolejne fragmenty po kolei:
  /// UInt32 przesunięcie i najwyżej 256 bajtów, (5,0x20,2) koniec: sterownik zastępuje stronę
  /// i od tej pory podaje jej wersję (GetWWWVersion).
  /// </summary>
  public class frm_UpgradeWWW : Form
  {
    private IContainer components;
    private GroupBox groupBox1;
    private Label label1;
    private Label lab_Current;
    private Label label2;
    private Label lab_Available;
    private ProgressBar progressBar1;
    private Label lab_Status;
    private XPButton btn_Send;
    private XPButton btn_Close;
    private Timer tm_Refresh;
    private eCoal ecoal;
    private cVersionControl autoVersionCheck;
    /// <summary>
    /// The prefix plus the timestamp keeps this window's command IDs apart from those of other
    /// windows.
    /// </summary>
    private readonly string IDT = "frm_UpgradeWWW" + DateTime.Now.ToString("yyyyMMddHHmmssfffff");
    private const int ChunkSize = 256;
    // Strona w trakcie wysyłania (null, gdy nic nie jest wysyłane) i liczba bajtów już przyjętych.
    private byte[] page;
    private int sent;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new Container();
      this.groupBox1 = new GroupBox();
      this.label1 = new Label();
      this.lab_Current = new Label();
      this.label2 = new Label();
      this.lab_Available = new Label();
      this.progressBar1 = new ProgressBar();
      this.lab_Status = new Label();
      this.btn_Send = new XPButton();
      this.btn_Close = new XPButton();
      this.tm_Refresh = new Timer(this.components);
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.lab_Current);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.lab_Available);
      this.groupBox1.Controls.Add(this.progressBar1);
      this.groupBox1.Controls.Add(this.lab_Status);
      this.groupBox1.Location = new Point(0, -6);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(360, 182);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(8, 17);
      this.label1.Name = "label1";
      this.label1.Text = "Wersja strony WWW w sterowniku:";
      // 
      // lab_Current
      // 
      this.lab_Current.BorderStyle = BorderStyle.Fixed3D;
      this.lab_Current.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      this.lab_Current.Location = new Point(8, 34);
      this.lab_Current.Name = "lab_Current";
      this.lab_Current.Size = new Size(344, 24);
      this.lab_Current.Text = "-";
      this.lab_Current.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new Point(8, 66);
      this.label2.Name = "label2";
      this.label2.Text = "Najnowsza wersja na stronie producenta:";
      // 
      // lab_Available
      // 
      this.lab_Available.BorderStyle = BorderStyle.Fixed3D;
      this.lab_Available.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      this.lab_Available.Location = new Point(8, 83);
      this.lab_Available.Name = "lab_Available";
      this.lab_Available.Size = new Size(344, 24);
      this.lab_Available.Text = "-";
      this.lab_Available.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // progressBar1
      // 
      this.progressBar1.Location = new Point(8, 120);
      this.progressBar1.Name = "progressBar1";
      this.progressBar1.Size = new Size(344, 20);
      // 
      // lab_Status
      // 
      this.lab_Status.Location = new Point(8, 146);
      this.lab_Status.Name = "lab_Status";
      this.lab_Status.Size = new Size(344, 30);
      this.lab_Status.Text = "";
      // 
      // btn_Send
      // 
      this.btn_Send.AdjustImageLocation = new Point(0, 0);
      this.btn_Send.BtnShape = emunType.BtnShape.Rectangle;
      this.btn_Send.BtnStyle = emunType.XPStyle.Default;
      this.btn_Send.Enabled = false;
      this.btn_Send.Image = solroLin.Properties.Resources.stock_top;
      this.btn_Send.ImageAlign = ContentAlignment.MiddleLeft;
      this.btn_Send.Location = new Point(8, 184);
      this.btn_Send.Name = "btn_Send";
      this.btn_Send.Size = new Size(248, 23);
      this.btn_Send.TabIndex = 0;
      this.btn_Send.Text = "Wyślij najnowszą stronę do sterownika";
      this.btn_Send.UseVisualStyleBackColor = true;
      this.btn_Send.Click += new EventHandler(this.btn_Send_Click);
      // 
      // btn_Close
      // 
      this.btn_Close.AdjustImageLocation = new Point(0, 0);
      this.btn_Close.BtnShape = emunType.BtnShape.Rectangle;
      this.btn_Close.BtnStyle = emunType.XPStyle.Default;
      this.btn_Close.DialogResult = DialogResult.Cancel;
      this.btn_Close.Image = solroLin.Properties.Resources.stock_right;
      this.btn_Close.ImageAlign = ContentAlignment.MiddleLeft;
      this.btn_Close.Location = new Point(264, 184);
      this.btn_Close.Name = "btn_Close";
      this.btn_Close.Size = new Size(88, 23);
      this.btn_Close.TabIndex = 1;
      this.btn_Close.Text = "Zamknij";
      this.btn_Close.UseVisualStyleBackColor = true;
      this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
      // 
      // tm_Refresh
      // 
      this.tm_Refresh.Interval = 1000;
      this.tm_Refresh.Tick += new EventHandler(this.tm_Refresh_Tick);
      // 
      // frm_UpgradeWWW
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.CancelButton = this.btn_Close;
      this.ClientSize = new Size(360, 215);
      this.Controls.Add(this.btn_Send);
      this.Controls.Add(this.btn_Close);
      this.Controls.Add(this.groupBox1);
      this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "frm_UpgradeWWW";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Aktualizacja strony WWW w sterowniku";
      this.FormClosing += new FormClosingEventHandler(this.frm_UpgradeWWW_FormClosing);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
    }

    public frm_UpgradeWWW(eCoal ecoal)
    {
      InitializeComponent();
      this.ecoal = ecoal;
      ecoal.CommandCompleted += new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
      // The timer keeps refreshing the labels, because the versions from the vendor's site can
      // arrive after the window opens.
      tm_Refresh.Enabled = true;
    }

    /// <summary>
    /// Wersje z frm_Main. Okno jest już pokazane, gdy to pole zostaje ustawione, więc etykiety
    /// odświeżają się od razu, a potem co sekundę (wersje ze strony producenta przychodzą z opóźnieniem).
    /// </summary>
    public cVersionControl AutoVersionCheck
    {
      get { return autoVersionCheck; }
      set
      {
        autoVersionCheck = value;
        tm_Refresh_Tick(null, null);
      }
    }

    private void frm_UpgradeWWW_FormClosing(object sender, FormClosingEventArgs e)
    {
      tm_Refresh.Enabled = false;
      // Przerwane wysyłanie zostawia w sterowniku starą stronę: bez komendy końca nowa nie jest przyjęta.
      ecoal.CommandCompleted -= new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
    }

    private void tm_Refresh_Tick(object sender, EventArgs e)
    {
      // If the version object is missing or a version is still unknown, the label shows
      // "nieznana".
      Version current = autoVersionCheck == null ? null : autoVersionCheck.WWWVersion_Current;
      Version available = autoVersionCheck == null ? null : autoVersionCheck.WWWVersion_Available;
      lab_Current.Text = current == null ? "nieznana" : current.ToString();
      lab_Available.Text = available == null ? "nieznana" : available.ToString();
      if (current != null && available != null)
      {
        // A newer version on the site gives a red background; an equal or older one gives green.
        lab_Available.BackColor = available > current ? Color.FromArgb(255, 200, 200) : Color.FromArgb(200, 255, 200);
      }
      else
      {
        lab_Available.BackColor = SystemColors.Control;
      }
      // Sending is blocked while page is set, so a second upload cannot start before the first
      // ends or fails.
      btn_Send.Enabled = available != null && page == null;
    }

    private void btn_Send_Click(object sender, EventArgs e)
    {
      // This is never null here, because the button is enabled only when an available version
      // exists.
      Version v = autoVersionCheck.WWWVersion_Available;
      string url = Static.mainConfig.CFG.GetValue("Service", "LinkAddress", "https://go.vendor.example/link/") + "www/eCoalWWW_" + v.ToString() + ".html";
      byte[] b;
      try
      {
        using (WebClient wc = new WebClient())
        {
          // The download blocks the UI thread. On failure the message is shown and page stays
          // null, so no upload starts.
          b = wc.DownloadData(url);
        }
      }
      catch (Exception ex)
      {
        lab_Status.Text = "Nie udało się pobrać strony: " + ex.Message;
        return;
      }

      // page is set before the start command, so the reply handler accepts answers and the timer
      // keeps Send disabled.
      page = b;
      sent = 0;
      btn_Send.Enabled = false;
      progressBar1.Minimum = 0;
      progressBar1.Maximum = page.Length;
      progressBar1.Value = 0;
      lab_Status.Text = "Wysyłanie strony " + v.ToString() + " (" + page.Length.ToString() + " bajtów)...";

      // The start payload is 8 bytes: 4 version bytes followed by the page length as a UInt32 in
      // machine byte order.
      byte[] start = new byte[8];
      new Data.data_Version() { Value = v }.GetBytes().CopyTo(start, 0);
      BitConverter.GetBytes((uint)page.Length).CopyTo(start, 4);
      ecoal.SendNow(Command.cCommand.GetCmd(5, 0x20, 0, new data_Bytes(start)), IDT);
    }

    /// <summary>Kolejny fragment strony idzie dopiero po potwierdzeniu poprzedniego.</summary>
    private void ecoal_CommandCompleted(object sender, eCoal.CommandCompletedEventArgs args)
    {
      Command.cCommand c = args.Command;
      // This skips replies from other windows and other commands. It also skips the GetWWWVersion
      // reply, which arrives after page is cleared.
      if (c.ID != IDT || page == null || c.Cmd1 != 5 || c.Cmd2 != 0x20) return;
      if (c.Status != Command.eCommandStatus.Executed)
      {
        // Clearing page ends the upload, and the immediate refresh enables Send again.
        page = null;
        lab_Status.Text = "Sterownik nie przyjął strony: " + c.NakErrorsString;
        tm_Refresh_Tick(null, null);
        return;
      }

      // The start reply (Cmd3 0) adds nothing, so the first chunk begins at offset 0. A chunk
      // reply adds its payload minus the 4-byte offset prefix.
      if (c.Cmd3 == 1) sent += c.SndData.GetBytes().Length - 4;
      progressBar1.Value = sent;
      if (c.Cmd3 == 2)
      {
        page = null;
        lab_Status.Text = "Strona WWW wysłana do sterownika.";
        // cVersionControl odczytuje z odpowiedzi nową wersję strony.
        ecoal.SendNow(Command.cCommand.GetCmd(Command.eCommandName.GetWWWVersion), IDT);
        return;
      }

      // For a 600-byte page: 256 bytes at offset 0, 256 at offset 256, and 88 at offset 512; then
      // sent equals 600 and the end command follows.
      if (sent < page.Length)
      {
        int n = Math.Min(ChunkSize, page.Length - sent);
        byte[] chunk = new byte[n + 4];
        BitConverter.GetBytes((uint)sent).CopyTo(chunk, 0);
        Array.Copy(page, sent, chunk, 4, n);
        ecoal.SendNow(Command.cCommand.GetCmd(5, 0x20, 1, new data_Bytes(chunk)), IDT);
      }
      else
      {
        // An empty page skips the chunks: the start reply leads straight to the end command.
        ecoal.SendNow(Command.cCommand.GetCmd(5, 0x20, 2), IDT);
      }
    }

    private void btn_Close_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>Dane komendy wysyłane bez zmian.</summary>
    private class data_Bytes : Data.IBaseData
    {
      /// <summary>
      /// Keeps the caller's array itself; GetBytes returns that same array.
      /// </summary>
      private byte[] bytes;

      public data_Bytes(byte[] bytes)
      {
        this.bytes = bytes;
      }

      public byte[] GetBytes()
      {
        return bytes;
      }

      public void SetBytes(byte[] data)
      {
        bytes = data;
      }
    }
  }
}
