/*
 * Offers three controller commands: save the current settings as service settings, restore service
 * settings, and restore factory settings. Each button asks for confirmation through Execute, which
 * sends the command tagged with IDT. It then disables all three buttons until
 * ecoal.CommandCompleted delivers the matching reply. The handler shows the result in lab_Status
 * and enables the buttons again. The handler is subscribed in the constructor and removed in
 * FormClosing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using eCoalBase;
using eCoalBase.Command;
using XPButton = VeroComponents.Controls.XPButton;

namespace solroLin.Params
{
  /// <summary>
  /// Zestawy parametrów sterownika: zapis bieżących ustawień jako serwisowych oraz przywracanie
  /// ustawień serwisowych albo fabrycznych.
  /// </summary>
  public class frm_SetOfParameters : Form
  {
    private IContainer components;
    private GroupBox groupBox1;
    private XPButton btn_SaveToService;
    private XPButton btn_RemFromService;
    private XPButton btn_RemFromFactory;
    private Label lab_Status;
    private XPButton btn_Close;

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
      this.groupBox1 = new GroupBox();
      this.btn_SaveToService = new XPButton();
      this.btn_RemFromService = new XPButton();
      this.btn_RemFromFactory = new XPButton();
      this.lab_Status = new Label();
      this.btn_Close = new XPButton();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.btn_SaveToService);
      this.groupBox1.Controls.Add(this.btn_RemFromService);
      this.groupBox1.Controls.Add(this.btn_RemFromFactory);
      this.groupBox1.Controls.Add(this.lab_Status);
      this.groupBox1.Location = new Point(8, 8);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(320, 160);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Zestawy parametrów sterownika";
      // 
      // btn_SaveToService
      // 
      this.btn_SaveToService.Location = new Point(8, 24);
      this.btn_SaveToService.Name = "btn_SaveToService";
      this.btn_SaveToService.Size = new Size(304, 25);
      this.btn_SaveToService.TabIndex = 0;
      this.btn_SaveToService.Text = "Zapisz bieżące ustawienia jako serwisowe";
      this.btn_SaveToService.Click += new EventHandler(this.btn_SaveToService_Click);
      // 
      // btn_RemFromService
      // 
      this.btn_RemFromService.Location = new Point(8, 56);
      this.btn_RemFromService.Name = "btn_RemFromService";
      this.btn_RemFromService.Size = new Size(304, 25);
      this.btn_RemFromService.TabIndex = 1;
      this.btn_RemFromService.Text = "Przywróć ustawienia serwisowe";
      this.btn_RemFromService.Click += new EventHandler(this.btn_RemFromService_Click);
      // 
      // btn_RemFromFactory
      // 
      this.btn_RemFromFactory.Location = new Point(8, 88);
      this.btn_RemFromFactory.Name = "btn_RemFromFactory";
      this.btn_RemFromFactory.Size = new Size(304, 25);
      this.btn_RemFromFactory.TabIndex = 2;
      this.btn_RemFromFactory.Text = "Przywróć ustawienia fabryczne";
      this.btn_RemFromFactory.Click += new EventHandler(this.btn_RemFromFactory_Click);
      // 
      // lab_Status
      // 
      this.lab_Status.BorderStyle = BorderStyle.Fixed3D;
      this.lab_Status.Location = new Point(8, 122);
      this.lab_Status.Name = "lab_Status";
      this.lab_Status.Size = new Size(304, 28);
      this.lab_Status.TabIndex = 3;
      this.lab_Status.Text = "-";
      this.lab_Status.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // btn_Close
      // 
      this.btn_Close.DialogResult = DialogResult.Cancel;
      this.btn_Close.Location = new Point(240, 176);
      this.btn_Close.Name = "btn_Close";
      this.btn_Close.Size = new Size(88, 23);
      this.btn_Close.TabIndex = 1;
      this.btn_Close.Text = "Zamknij";
      this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
      // 
      // frm_SetOfParameters
      // 
      this.AutoScaleDimensions = new SizeF(7F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btn_Close;
      this.ClientSize = new Size(336, 207);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.btn_Close);
      this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "frm_SetOfParameters";
      this.ShowIcon = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Zestawy parametrów";
      this.FormClosing += new FormClosingEventHandler(this.frm_SetOfParameters_FormClosing);
      this.groupBox1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    public frm_SetOfParameters(eCoal ecoal)
    {
      InitializeComponent();

      this.ecoal = ecoal;
      // Removed again in FormClosing, so a closed window stops receiving ecoal's results.
      ecoal.CommandCompleted += new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
    }

    private void frm_SetOfParameters_FormClosing(object sender, FormClosingEventArgs e)
    {
      ecoal.CommandCompleted -= new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
    }

    /// <summary>
    /// All three command buttons are switched together, so only one command from this window waits
    /// for a reply at a time.
    /// </summary>
    private void SetButtonsEnabled(bool enabled)
    {
      btn_SaveToService.Enabled = enabled;
      btn_RemFromService.Enabled = enabled;
      btn_RemFromFactory.Enabled = enabled;
    }

    /// <summary>Po potwierdzeniu wysyła komendę i czeka na odpowiedź.</summary>
    private void Execute(eCommandName name, string question)
    {
      // Any answer but Yes leaves the controller and the form unchanged.
      if (MessageBox.Show(question, "Uwaga !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        return;
      SetButtonsEnabled(false);
      // Clears the green or red background left by the previous result.
      lab_Status.BackColor = SystemColors.Control;
      lab_Status.Text = "Wysyłanie...";
      // The command carries no data; GetCmd builds it from the name alone.
      ecoal.SendNow(cCommand.GetCmd(name), IDT);
    }

    private void ecoal_CommandCompleted(object sender, eCoal.CommandCompletedEventArgs args)
    {
      if (args.Command.ID != IDT)
        return;
      if (args.Command.Status == eCommandStatus.Executed)
      {
        lab_Status.Text = "Wykonano.";
        lab_Status.BackColor = Color.FromArgb(150, 255, 150);
      }
      else
      {
        // If the command fails, the controller's error text is shown on a red background.
        lab_Status.Text = args.Command.NakErrorsString;
        lab_Status.BackColor = Color.FromArgb(255, 150, 150);
      }
      // The buttons come back after success and after failure alike.
      SetButtonsEnabled(true);
    }

    private void btn_SaveToService_Click(object sender, EventArgs e)
    {
      Execute(eCommandName.EventSaveToServiceParams, "Zapisać bieżące ustawienia sterownika jako serwisowe ?");
    }

    private void btn_RemFromService_Click(object sender, EventArgs e)
    {
      Execute(eCommandName.EventRemFromServiceParams, "Przywrócić ustawienia serwisowe ? Bieżące ustawienia sterownika zostaną zastąpione.");
    }

    private void btn_RemFromFactory_Click(object sender, EventArgs e)
    {
      Execute(eCommandName.EventRemFromFactoryParams, "Przywrócić ustawienia fabryczne ? Bieżące ustawienia sterownika zostaną zastąpione.");
    }

    private void btn_Close_Click(object sender, EventArgs e)
    {
      // btn_Close also has DialogResult Cancel and is the form's CancelButton, so Escape closes
      // the window as well.
      this.Close();
    }
  }
}
