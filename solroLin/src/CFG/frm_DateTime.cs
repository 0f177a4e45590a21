/*
 * Shows the controller's date and time in a dialog and lets the user set it. The constructor
 * subscribes to the shared eCoal instance's CommandCompleted event and sends one GetDateTime
 * request at once. The one-second timer then repeats that request. Replies come back only through
 * the event handler, which ignores every command except an executed GetDateTime. It shows the
 * received time and its distance from the PC clock on a green or red label. Both buttons send
 * _P_DateTimeCurrent through the same instance, and FormClosing stops the timer and removes the
 * handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using eCoalBase;
using Command = eCoalBase.Command;
using Data = eCoalBase.Data;
using VeroComponents.Controls;

namespace solroLin.CFG
{
  public class frm_DateTime : Form
  {
    private IContainer components;
    private GroupBox groupBox1;
    private Label label1;
    private XPButton btn_Close;
    private Label lab_DateTime;
    private XPButton btn_SetCurrentTimeDate;
    private Timer tm_Refresh;
    private DateTimePicker dtp_DateTime;
    private XPButton btn_SetDateTime;
    private Label lab_DateTimeStatus;
    private Label label2;
    /// <summary>
    /// Connection passed in by the caller; every request and every reply of this form goes through
    /// it.
    /// </summary>
    private eCoal ecoal;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_DateTime));
      this.groupBox1 = new GroupBox();
      this.label2 = new Label();
      this.lab_DateTimeStatus = new Label();
      this.btn_SetDateTime = new XPButton();
      this.dtp_DateTime = new DateTimePicker();
      this.btn_SetCurrentTimeDate = new XPButton();
      this.lab_DateTime = new Label();
      this.label1 = new Label();
      this.btn_Close = new XPButton();
      this.tm_Refresh = new Timer(this.components);
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.lab_DateTimeStatus);
      this.groupBox1.Controls.Add(this.btn_SetDateTime);
      this.groupBox1.Controls.Add(this.dtp_DateTime);
      this.groupBox1.Controls.Add(this.btn_SetCurrentTimeDate);
      this.groupBox1.Controls.Add(this.lab_DateTime);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Location = new Point(0, -6);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(280, 222);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new Point(8, 136);
      this.label2.Name = "label2";
      this.label2.Size = new Size(109, 13);
      this.label2.TabIndex = 6;
      this.label2.Text = "Ustawianie czasu:";
      // 
      // lab_DateTimeStatus
      // 
      this.lab_DateTimeStatus.BorderStyle = BorderStyle.Fixed3D;
      this.lab_DateTimeStatus.Location = new Point(8, 80);
      this.lab_DateTimeStatus.Name = "lab_DateTimeStatus";
      this.lab_DateTimeStatus.Size = new Size(264, 24);
      this.lab_DateTimeStatus.TabIndex = 5;
      this.lab_DateTimeStatus.Text = "-";
      this.lab_DateTimeStatus.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // btn_SetDateTime
      // 
      this.btn_SetDateTime.AdjustImageLocation = new Point(0, 0);
      this.btn_SetDateTime.BtnShape = emunType.BtnShape.Rectangle;
      this.btn_SetDateTime.BtnStyle = emunType.XPStyle.Default;
      this.btn_SetDateTime.Image = solroLin.Properties.Resources.stock_top;
      this.btn_SetDateTime.ImageAlign = ContentAlignment.MiddleLeft;
      this.btn_SetDateTime.Location = new Point(192, 152);
      this.btn_SetDateTime.Name = "btn_SetDateTime";
      this.btn_SetDateTime.Size = new Size(80, 23);
      this.btn_SetDateTime.TabIndex = 4;
      this.btn_SetDateTime.Text = "Ustaw";
      this.btn_SetDateTime.UseVisualStyleBackColor = true;
      this.btn_SetDateTime.Click += new EventHandler(this.btn_SetDateTime_Click);
      // 
      // dtp_DateTime
      // 
      this.dtp_DateTime.CustomFormat = "HH:mm:ss   dd-MMM-yyyy";
      this.dtp_DateTime.Format = DateTimePickerFormat.Custom;
      this.dtp_DateTime.Location = new Point(8, 152);
      this.dtp_DateTime.Name = "dtp_DateTime";
      this.dtp_DateTime.Size = new Size(176, 21);
      this.dtp_DateTime.TabIndex = 3;
      // 
      // btn_SetCurrentTimeDate
      // 
      this.btn_SetCurrentTimeDate.AdjustImageLocation = new Point(0, 0);
      this.btn_SetCurrentTimeDate.BtnShape = emunType.BtnShape.Rectangle;
      this.btn_SetCurrentTimeDate.BtnStyle = emunType.XPStyle.Default;
      this.btn_SetCurrentTimeDate.ImageAlign = ContentAlignment.MiddleLeft;
      this.btn_SetCurrentTimeDate.Location = new Point(8, 184);
      this.btn_SetCurrentTimeDate.Name = "btn_SetCurrentTimeDate";
      this.btn_SetCurrentTimeDate.Size = new Size(264, 23);
      this.btn_SetCurrentTimeDate.TabIndex = 2;
      this.btn_SetCurrentTimeDate.Text = "Zsynchronizuj z komputerem";
      this.btn_SetCurrentTimeDate.UseVisualStyleBackColor = true;
      this.btn_SetCurrentTimeDate.Click += new EventHandler(this.btn_SetCurrentTimeDate_Click);
      // 
      // lab_DateTime
      // 
      this.lab_DateTime.BorderStyle = BorderStyle.Fixed3D;
      this.lab_DateTime.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      this.lab_DateTime.Location = new Point(8, 40);
      this.lab_DateTime.Name = "lab_DateTime";
      this.lab_DateTime.Size = new Size(264, 32);
      this.lab_DateTime.TabIndex = 1;
      this.lab_DateTime.Text = "10:23:45    10 czerwca 2008";
      this.lab_DateTime.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(8, 17);
      this.label1.Name = "label1";
      this.label1.Size = new Size(154, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Data i czas w sterowniku:";
      // 
      // btn_Close
      // 
      this.btn_Close.AdjustImageLocation = new Point(0, 0);
      this.btn_Close.BtnShape = emunType.BtnShape.Rectangle;
      this.btn_Close.BtnStyle = emunType.XPStyle.Default;
      this.btn_Close.DialogResult = DialogResult.Cancel;
      this.btn_Close.Image = solroLin.Properties.Resources.stock_right;
      this.btn_Close.ImageAlign = ContentAlignment.MiddleLeft;
      this.btn_Close.Location = new Point(176, 224);
      this.btn_Close.Name = "btn_Close";
      this.btn_Close.Size = new Size(91, 23);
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
      // frm_DateTime
      // 
      this.AutoScaleDimensions = new SizeF(7F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btn_Close;
      this.ClientSize = new Size(280, 255);
      this.Controls.Add(this.btn_Close);
      this.Controls.Add(this.groupBox1);
      this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "frm_DateTime";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Data i czas sterownika";
      this.FormClosing += new FormClosingEventHandler(this.frm_DateTime_FormClosing);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// ecoal must not be null, because the subscription below dereferences it.
    /// </summary>
    public frm_DateTime(eCoal ecoal)
    {
      InitializeComponent();

      // Ustaw clicked without editing therefore sends the PC time as it was when the form opened.
      dtp_DateTime.Value = DateTime.Now;

      // Must be set before the first immediate refresh below, which sends through ecoal.
      this.ecoal = ecoal;
      ecoal.CommandCompleted += new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);

      //pobierz dane
      tm_Refresh_Tick(null, null);
      // Interval is 1000 ms, so later requests follow once per second.
      tm_Refresh.Enabled = true;
    }

    private void frm_DateTime_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Stops new time requests once the form is closing.
      tm_Refresh.Enabled = false;
      // Without this the eCoal instance keeps calling the handler of the closed form.
      ecoal.CommandCompleted -= new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
    }



    /// <summary>
    /// Raised for every completed command; only an executed GetDateTime reply updates the labels.
    /// </summary>
    private void ecoal_CommandCompleted(object sender, eCoal.CommandCompletedEventArgs args)
    {
      //wyciągnięcie czasu z modułu
      if (args.Command.Cid == Command.CId.FromCmdName(Command.eCommandName.GetDateTime) &&
          args.Command.Status == Command.eCommandStatus.Executed)
      {
        // The cast relies on an executed GetDateTime always carrying data_P_TimeDate.
        DateTime dt = ((Data.data_P_TimeDate)args.Command.RcvData).DateAndTime;
        lab_DateTime.Text = dt.ToString("HH:mm:ss   dd MMMM yyyy");
        // Absolute difference rounded to whole seconds with the default to-even rounding: a
        // controller 9.4 s behind shows 9 (green), while 9.5 rounds to 10 (red).
        double Rozn = Math.Round(Math.Abs((dt - DateTime.Now).TotalSeconds), 0);
        lab_DateTimeStatus.Text = "Różnica " + Rozn.ToString("0") + " sek.";
        // Rounded differences of 0 to 9 seconds show green, and 10 or more show red.
        if (Rozn < 10)
          lab_DateTimeStatus.BackColor = Color.FromArgb(150, 255, 150);
        else
          lab_DateTimeStatus.BackColor = Color.FromArgb(255, 150, 150);
      }
    }

    private void tm_Refresh_Tick(object sender, EventArgs e)
    {
      //pobieranie czasu z modułu
      ecoal.SendNow(Command.cCommand.GetCmd(Command.eCommandName.GetDateTime));
    }

    private void btn_SetCurrentTimeDate_Click(object sender, EventArgs e)
    {
      // Same command as the Ustaw button, but with no date attached.
      ecoal.SendNow(Command.cCommand.GetCmd(Command.eCommandName._P_DateTimeCurrent));
    }

    private void btn_SetDateTime_Click(object sender, EventArgs e)
    {
      var cmd = Command.cCommand.GetCmd(Command.eCommandName._P_DateTimeCurrent,
        new Data.data_P_TimeDate(dtp_DateTime.Value));
      ecoal.SendNow(cmd);
    }
    private void btn_Close_Click(object sender, EventArgs e)
    {
      // Escape also closes through CancelButton, and either way FormClosing runs the cleanup.
      this.Close();
    }
  }
}
