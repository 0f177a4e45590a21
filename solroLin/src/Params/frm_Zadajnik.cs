using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using eCoalBase;
using eCoalBase.Command;
using eCoalBase.Data;
using XPButton = VeroComponents.Controls.XPButton;

namespace solroLin.Params
{
  /// <summary>
  /// Małe okno nastaw jednego obiegu, otwierane pod przyciskiem na schemacie: temperatura zadana,
  /// obniżona, korekta i ręczne obniżenie. Odczytuje je ze sterownika, a "Zapisz" wysyła wszystkie
  /// cztery i zamyka okno, gdy sterownik przyjął każdą.
  /// </summary>
  public class frm_Zadajnik : Form
  {
    private IContainer components;
    private Label lab_Zadana;
    private NumericUpDown nud_Zadana;
    private Label lab_Obnizona;
    private NumericUpDown nud_Obnizona;
    private Label lab_Korekcja;
    private NumericUpDown nud_Korekcja;
    private CheckBox chk_ObnizenieReczne;
    private Label lab_Status;
    private XPButton btn_Save;
    private XPButton btn_Cancel;

    /// <summary>Znacznik komend tego okna; odpowiedzi na komendy innych okien są pomijane.</summary>
    private string IDT = DateTime.Now.ToString("yyyyMMddHHmmssfffff");
    private eCoal ecoal;
    /// <summary>Adresy odczytu (1,0,n): zadana, obniżona, korekta, obniżenie ręczne.</summary>
    private CId[] cids;
    private bool jednoMiejsce;
    /// <summary>Liczba odpowiedzi, na które okno jeszcze czeka (odczyt albo zapis).</summary>
    private int pending;
    private bool saving;
    /// <summary>Pierwsza komenda bieżącego odczytu lub zapisu, której sterownik nie wykonał.</summary>
    private cCommand refused;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new Container();
      this.lab_Zadana = new Label();
      this.nud_Zadana = new NumericUpDown();
      this.lab_Obnizona = new Label();
      this.nud_Obnizona = new NumericUpDown();
      this.lab_Korekcja = new Label();
      this.nud_Korekcja = new NumericUpDown();
      this.chk_ObnizenieReczne = new CheckBox();
      this.lab_Status = new Label();
      this.btn_Save = new XPButton();
      this.btn_Cancel = new XPButton();
      ((ISupportInitialize)(this.nud_Zadana)).BeginInit();
      ((ISupportInitialize)(this.nud_Obnizona)).BeginInit();
      ((ISupportInitialize)(this.nud_Korekcja)).BeginInit();
      this.SuspendLayout();
      // 
      // lab_Zadana
      // 
      this.lab_Zadana.Location = new Point(8, 8);
      this.lab_Zadana.Name = "lab_Zadana";
      this.lab_Zadana.Size = new Size(160, 21);
      this.lab_Zadana.TabIndex = 0;
      this.lab_Zadana.Text = "Temperatura zadana:";
      this.lab_Zadana.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // nud_Zadana
      // 
      this.nud_Zadana.Location = new Point(176, 8);
      this.nud_Zadana.Name = "nud_Zadana";
      this.nud_Zadana.Size = new Size(72, 21);
      this.nud_Zadana.TabIndex = 1;
      // 
      // lab_Obnizona
      // 
      this.lab_Obnizona.Location = new Point(8, 36);
      this.lab_Obnizona.Name = "lab_Obnizona";
      this.lab_Obnizona.Size = new Size(160, 21);
      this.lab_Obnizona.TabIndex = 2;
      this.lab_Obnizona.Text = "Temperatura obniżona:";
      this.lab_Obnizona.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // nud_Obnizona
      // 
      this.nud_Obnizona.Location = new Point(176, 36);
      this.nud_Obnizona.Name = "nud_Obnizona";
      this.nud_Obnizona.Size = new Size(72, 21);
      this.nud_Obnizona.TabIndex = 3;
      // 
      // lab_Korekcja
      // 
      this.lab_Korekcja.Location = new Point(8, 64);
      this.lab_Korekcja.Name = "lab_Korekcja";
      this.lab_Korekcja.Size = new Size(160, 21);
      this.lab_Korekcja.TabIndex = 4;
      this.lab_Korekcja.Text = "Korekta:";
      this.lab_Korekcja.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // nud_Korekcja
      // 
      this.nud_Korekcja.Location = new Point(176, 64);
      this.nud_Korekcja.Name = "nud_Korekcja";
      this.nud_Korekcja.Size = new Size(72, 21);
      this.nud_Korekcja.TabIndex = 5;
      // 
      // chk_ObnizenieReczne
      // 
      this.chk_ObnizenieReczne.Location = new Point(8, 92);
      this.chk_ObnizenieReczne.Name = "chk_ObnizenieReczne";
      this.chk_ObnizenieReczne.Size = new Size(240, 21);
      this.chk_ObnizenieReczne.TabIndex = 6;
      this.chk_ObnizenieReczne.Text = "Obniżenie ręczne";
      // 
      // lab_Status
      // 
      this.lab_Status.ForeColor = Color.DarkRed;
      this.lab_Status.Location = new Point(8, 118);
      this.lab_Status.Name = "lab_Status";
      this.lab_Status.Size = new Size(240, 46);
      this.lab_Status.TabIndex = 7;
      this.lab_Status.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // btn_Save
      // 
      this.btn_Save.Enabled = false;
      this.btn_Save.Location = new Point(88, 170);
      this.btn_Save.Name = "btn_Save";
      this.btn_Save.Size = new Size(76, 23);
      this.btn_Save.TabIndex = 8;
      this.btn_Save.Text = "Zapisz";
      this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
      // 
      // btn_Cancel
      // 
      this.btn_Cancel.DialogResult = DialogResult.Cancel;
      this.btn_Cancel.Location = new Point(172, 170);
      this.btn_Cancel.Name = "btn_Cancel";
      this.btn_Cancel.Size = new Size(76, 23);
      this.btn_Cancel.TabIndex = 9;
      this.btn_Cancel.Text = "Anuluj";
      // 
      // frm_Zadajnik
      // 
      this.AutoScaleDimensions = new SizeF(7F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btn_Cancel;
      this.ClientSize = new Size(256, 201);
      this.Controls.Add(this.lab_Zadana);
      this.Controls.Add(this.nud_Zadana);
      this.Controls.Add(this.lab_Obnizona);
      this.Controls.Add(this.nud_Obnizona);
      this.Controls.Add(this.lab_Korekcja);
      this.Controls.Add(this.nud_Korekcja);
      this.Controls.Add(this.chk_ObnizenieReczne);
      this.Controls.Add(this.lab_Status);
      this.Controls.Add(this.btn_Save);
      this.Controls.Add(this.btn_Cancel);
      this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frm_Zadajnik";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.Manual;
      this.Text = "Nastawy";
      this.FormClosing += new FormClosingEventHandler(this.frm_Zadajnik_FormClosing);
      ((ISupportInitialize)(this.nud_Zadana)).EndInit();
      ((ISupportInitialize)(this.nud_Obnizona)).EndInit();
      ((ISupportInitialize)(this.nud_Korekcja)).EndInit();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Pokazuje okno nastaw pod przyciskiem button. Podane adresy są adresami odczytu (1,0,n);
    /// jednoMiejsce: temperatury z jednym miejscem po przecinku (data_P_double).
    /// </summary>
    public static void Show(IWin32Window owner, Control button, eCoal ecoal, CId zadana, CId zadanaObnizona, CId korekcja, CId obnizenieReczne, bool jednoMiejsce)
    {
      // The order is fixed: indexes 0..2 feed the three numeric fields and index 3 the checkbox,
      // in reads, writes and Caption.
      using (frm_Zadajnik frm = new frm_Zadajnik(ecoal, new CId[] { zadana, zadanaObnizona, korekcja, obnizenieReczne }, jednoMiejsce))
      {
        // Tuż pod przyciskiem, w granicach ekranu.
        Point p = button.PointToScreen(new Point(0, button.Height));
        Rectangle wa = Screen.FromControl(button).WorkingArea;
        // If the window would pass the bottom of the working area, it goes above the button
        // instead.
        if (p.Y + frm.Height > wa.Bottom)
          p.Y = button.PointToScreen(Point.Empty).Y - frm.Height;
        // The position is then clamped to the working area. With Right 1920, width 256 and X 1800,
        // X becomes 1664.
        p.X = Math.Max(wa.Left, Math.Min(p.X, wa.Right - frm.Width));
        p.Y = Math.Max(wa.Top, Math.Min(p.Y, wa.Bottom - frm.Height));
        frm.Location = p;
        frm.ShowDialog(owner);
      }
    }

    private frm_Zadajnik(eCoal ecoal, CId[] cids, bool jednoMiejsce)
    {
      InitializeComponent();

      this.ecoal = ecoal;
      this.cids = cids;
      this.jednoMiejsce = jednoMiejsce;
      // Temperatures get one decimal place and a 0.1 step. Otherwise the fields keep whole-number
      // steps.
      if (jednoMiejsce)
      {
        foreach (NumericUpDown nud in new NumericUpDown[] { nud_Zadana, nud_Obnizona, nud_Korekcja })
        {
          nud.DecimalPlaces = 1;
          nud.Increment = 0.1M;
        }
      }
      // The inputs stay disabled until every read has been answered.
      SetInputsEnabled(false);

      ecoal.CommandCompleted += new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);

      // Odczyt czterech nastaw.
      lab_Status.Text = "Odczyt nastaw ze sterownika...";
      refused = null;
      // The counter is set before any command is sent, so every reply finds it ready.
      pending = cids.Length;
      foreach (CId cid in cids)
        ecoal.SendNow(cCommand.GetCmd(cid), IDT);
    }

    private void frm_Zadajnik_FormClosing(object sender, FormClosingEventArgs e)
    {
      ecoal.CommandCompleted -= new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
    }

    private void SetInputsEnabled(bool enabled)
    {
      nud_Zadana.Enabled = enabled;
      nud_Obnizona.Enabled = enabled;
      nud_Korekcja.Enabled = enabled;
      chk_ObnizenieReczne.Enabled = enabled;
      btn_Save.Enabled = enabled;
    }

    /// <summary>Nazwa nastawy o numerze parametru cmd3 (do opisu błędu).</summary>
    private string Caption(byte cmd3)
    {
      // Matching uses only the parameter number. If two addresses share it, the first one wins.
      if (cmd3 == cids[0].Cmd3) return "Temperatura zadana";
      if (cmd3 == cids[1].Cmd3) return "Temperatura obniżona";
      if (cmd3 == cids[2].Cmd3) return "Korekta";
      if (cmd3 == cids[3].Cmd3) return "Obniżenie ręczne";
      return "Parametr " + cmd3.ToString();
    }

    /// <summary>Ustawia zakres i wartość pola z odpowiedzi na odczyt.</summary>
    private static void SetNud(NumericUpDown nud, IBaseData data)
    {
      decimal min, max, value;
      if (data is data_P_double)
      {
        data_P_double d = (data_P_double)data;
        // Rounding to one place matches DecimalPlaces = 1.
        min = (decimal)Math.Round(d.Minimum, 1);
        max = (decimal)Math.Round(d.Maximum, 1);
        value = (decimal)Math.Round(d.ValueSafe, 1);
      }
      else if (data is data_P_short)
      {
        data_P_short s = (data_P_short)data;
        min = s.Minimum;
        max = s.Maximum;
        value = s.ValueSafe;
      }
      else
        return;
      nud.Minimum = min;
      // NumericUpDown rejects a Value outside its range, so the value is clamped. Maximum is
      // raised to Minimum if the controller reports max < min.
      nud.Maximum = Math.Max(min, max);
      nud.Value = Math.Min(nud.Maximum, Math.Max(nud.Minimum, value));
    }

    private void ecoal_CommandCompleted(object sender, eCoal.CommandCompletedEventArgs args)
    {
      cCommand cmd = args.Command;
      // pending <= 0 drops late replies after a batch has already finished.
      if (cmd.ID != IDT || pending <= 0)
        return;
      pending--;

      if (cmd.Status != eCommandStatus.Executed)
      {
        // Only the first refusal is kept for the message, but every reply is still counted.
        if (refused == null)
          refused = cmd;
      }
      else if (cmd.Cmd1 == 1)
      {
        if (cmd.Cid == cids[0]) SetNud(nud_Zadana, cmd.RcvData);
        else if (cmd.Cid == cids[1]) SetNud(nud_Obnizona, cmd.RcvData);
        else if (cmd.Cid == cids[2]) SetNud(nud_Korekcja, cmd.RcvData);
        else if (cmd.Cid == cids[3] && cmd.RcvData is data_P_bool) chk_ObnizenieReczne.Checked = ((data_P_bool)cmd.RcvData).Value;
      }

      // Nothing is decided until the last reply of the batch arrives.
      if (pending > 0)
        return;

      if (!saving)
      {
        // Koniec odczytu: bez kompletu nastaw zapis jest niedostępny.
        if (refused != null)
        {
          lab_Status.Text = "Nie odczytano: " + Caption(refused.Cmd3) + ". " + refused.NakErrorsString;
        }
        else
        {
          lab_Status.Text = "";
          SetInputsEnabled(true);
        }
        return;
      }

      // Koniec zapisu.
      saving = false;
      // After a refused write, the inputs come back on to allow another try. The other writes of
      // the batch were still sent.
      if (refused != null)
      {
        lab_Status.Text = Caption(refused.Cmd3) + ": " + refused.NakErrorsString;
        SetInputsEnabled(true);
      }
      else
      {
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
    }

    private void btn_Save_Click(object sender, EventArgs e)
    {
      SetInputsEnabled(false);
      lab_Status.Text = "Zapisywanie...";
      refused = null;
      saving = true;
      // Four writes: the three numeric settings and the checkbox.
      pending = 4;

      NumericUpDown[] nuds = new NumericUpDown[] { nud_Zadana, nud_Obnizona, nud_Korekcja };
      for (int i = 0; i < 3; i++)
      {
        IBaseData data;
        if (jednoMiejsce)
          data = new data_P_double((double)nuds[i].Value);
        else
          data = new data_P_short((short)nuds[i].Value);
        // A write address (2,0,n) reuses the parameter number n of the read address (1,0,n).
        ecoal.SendNow(cCommand.GetCmd(new CId(2, 0, cids[i].Cmd3), data), IDT);
      }
      ecoal.SendNow(cCommand.GetCmd(new CId(2, 0, cids[3].Cmd3), new data_P_bool(chk_ObnizenieReczne.Checked)), IDT);
    }
  }
}
