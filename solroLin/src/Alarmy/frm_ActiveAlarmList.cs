/*
 * Shows the controller's active alarms in a list. The constructor subscribes to ecoal's
 * CommandCompleted and sends a BatchGetState request at once and then on every timer tick. The
 * handler keeps only replies tagged with this form's IDT and turns them into text lines, and
 * ShowLines rebuilds the list only when that text differs. Closing stops the timer and removes the
 * subscription.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using eCoalBase;
using eCoalBase.Command;
using eCoalBase.Data;
using XPButton = VeroComponents.Controls.XPButton;

namespace solroLin.Alarmy
{
  /// <summary>
  /// Lista aktywnych alarmów sterownika, odświeżana co 2 s ze stanu sterownika (BatchGetState).
  /// </summary>
  public class frm_ActiveAlarmList : Form
  {
    private IContainer components;
    private Label label1;
    private ListBox lb_Alarms;
    private XPButton btn_Close;
    private Timer tm_Refresh;

    /// <summary>Znacznik komend tego okna; odpowiedzi na komendy innych okien są pomijane.</summary>
    private string IDT = DateTime.Now.ToString("yyyyMMddHHmmssfffff");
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
      this.label1 = new Label();
      this.lb_Alarms = new ListBox();
      this.btn_Close = new XPButton();
      this.tm_Refresh = new Timer(this.components);
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(8, 8);
      this.label1.Name = "label1";
      this.label1.Size = new Size(110, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Aktywne alarmy:";
      // 
      // lb_Alarms
      // 
      this.lb_Alarms.HorizontalScrollbar = true;
      this.lb_Alarms.IntegralHeight = false;
      this.lb_Alarms.Location = new Point(8, 28);
      this.lb_Alarms.Name = "lb_Alarms";
      this.lb_Alarms.Size = new Size(344, 144);
      this.lb_Alarms.TabIndex = 1;
      // 
      // btn_Close
      // 
      this.btn_Close.DialogResult = DialogResult.Cancel;
      this.btn_Close.Location = new Point(264, 180);
      this.btn_Close.Name = "btn_Close";
      this.btn_Close.Size = new Size(88, 23);
      this.btn_Close.TabIndex = 2;
      this.btn_Close.Text = "Zamknij";
      this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
      // 
      // tm_Refresh
      // 
      this.tm_Refresh.Interval = 2000;
      this.tm_Refresh.Tick += new EventHandler(this.tm_Refresh_Tick);
      // 
      // frm_ActiveAlarmList
      // 
      this.AutoScaleDimensions = new SizeF(7F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btn_Close;
      this.ClientSize = new Size(360, 211);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.lb_Alarms);
      this.Controls.Add(this.btn_Close);
      this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "frm_ActiveAlarmList";
      this.ShowIcon = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Aktywne alarmy";
      this.FormClosing += new FormClosingEventHandler(this.frm_ActiveAlarmList_FormClosing);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    public frm_ActiveAlarmList(eCoal ecoal)
    {
      InitializeComponent();

      lb_Alarms.Items.Add("Odczyt stanu sterownika...");

      this.ecoal = ecoal;
      ecoal.CommandCompleted += new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);

      // The first request goes out immediately, so the placeholder line is not left up for the
      // full 2000 ms before the timer's first tick.
      tm_Refresh_Tick(null, null);
      tm_Refresh.Enabled = true;
    }

    private void frm_ActiveAlarmList_FormClosing(object sender, FormClosingEventArgs e)
    {
      tm_Refresh.Enabled = false;
      // A new delegate for the same method and target compares equal, so this removes the handler
      // added in the constructor and ecoal stops calling into the closed form.
      ecoal.CommandCompleted -= new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
    }

    private void tm_Refresh_Tick(object sender, EventArgs e)
    {
      ecoal.Send(cCommand.GetCmd(eCommandName.BatchGetState), true, IDT);
    }

    private void ecoal_CommandCompleted(object sender, eCoal.CommandCompletedEventArgs args)
    {
      // Completed commands from every sender arrive here; the IDT tag and the command name pick
      // out this form's own state replies.
      if (args.Command.ID != IDT || args.Command.CommandName != eCommandName.BatchGetState)
        return;

      string[] lines;
      if (args.Command.Status != eCommandStatus.Executed)
      {
        lines = new string[] { "Brak odczytu stanu sterownika: " + args.Command.NakErrorsString };
      }
      else
      {
        eAlarmy[] alarms = ((data_Status)args.Command.RcvData).GetAlarmList();
        if (alarms.Length == 0)
        {
          lines = new string[] { "Sterownik pracuje poprawnie." };
        }
        else
        {
          // One line per alarm, in the order GetAlarmList returns them: two active alarms give two
          // lines.
          lines = new string[alarms.Length];
          for (int i = 0; i < alarms.Length; i++)
            lines[i] = enumText.eAlarmyToString(alarms[i]);
        }
      }
      ShowLines(lines);
    }

    /// <summary>Wypełnia listę tylko wtedy, gdy jej treść się zmieniła.</summary>
    private void ShowLines(string[] lines)
    {
      // For example, the same two alarms on the next tick match item by item and the list is left
      // alone; clearing it every 2 s would reset its scroll position and selection.
      bool same = lines.Length == lb_Alarms.Items.Count;
      for (int i = 0; same && i < lines.Length; i++)
        same = (string)lb_Alarms.Items[i] == lines[i];
      if (same)
        return;
      lb_Alarms.BeginUpdate();
      lb_Alarms.Items.Clear();
      lb_Alarms.Items.AddRange(lines);
      lb_Alarms.EndUpdate();
    }

    private void btn_Close_Click(object sender, EventArgs e)
    {
      this.Close();
    }
  }
}
