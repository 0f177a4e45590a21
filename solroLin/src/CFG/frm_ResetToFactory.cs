/*
 * Shows a warning that all controller settings will be replaced by factory or service settings,
 * sends the matching restore command once the user confirms, and reports the controller's answer.
 * The constructor subscribes to ecoal.CommandCompleted and FormClosing unsubscribes, so replies
 * reach the form only while it is open. After the answer arrives, the done flag turns the restore
 * button into a close button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using eCoalBase;
using eCoalBase.Command;
using XPButton = VeroComponents.Controls.XPButton;

namespace solroLin.CFG
{
  /// <summary>
  /// Przywraca w sterowniku ustawienia fabryczne (albo serwisowe) po ostrzeżeniu.
  /// </summary>
  public class frm_ResetToFactory : Form
  {
    private IContainer components;
    private Label lab_Warning;
    private Label lab_Status;
    private XPButton btn_Restore;
    private XPButton btn_Cancel;

    /// <summary>Znacznik komend tego okna; odpowiedzi na komendy innych okien są pomijane.</summary>
    private string IDT = DateTime.Now.ToString("yyyyMMddHHmmssfffff");
    private eCoal ecoal;
    private bool serwisowe;
    /// <summary>Odpowiedź przyszła: przycisk "Przywróć" stał się przyciskiem "Zamknij".</summary>
    private bool done;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new Container();
      this.lab_Warning = new Label();
      this.lab_Status = new Label();
      this.btn_Restore = new XPButton();
      this.btn_Cancel = new XPButton();
      this.SuspendLayout();
      // 
      // lab_Warning
      // 
      this.lab_Warning.Location = new Point(12, 12);
      this.lab_Warning.Name = "lab_Warning";
      this.lab_Warning.Size = new Size(312, 72);
      this.lab_Warning.TabIndex = 0;
      this.lab_Warning.Text = "Uwaga !";
      // 
      // lab_Status
      // 
      this.lab_Status.BorderStyle = BorderStyle.Fixed3D;
      this.lab_Status.Location = new Point(12, 88);
      this.lab_Status.Name = "lab_Status";
      this.lab_Status.Size = new Size(312, 28);
      this.lab_Status.TabIndex = 1;
      this.lab_Status.Text = "-";
      this.lab_Status.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // btn_Restore
      // 
      this.btn_Restore.Location = new Point(144, 124);
      this.btn_Restore.Name = "btn_Restore";
      this.btn_Restore.Size = new Size(88, 23);
      this.btn_Restore.TabIndex = 2;
      this.btn_Restore.Text = "Przywróć";
      this.btn_Restore.Click += new EventHandler(this.btn_Restore_Click);
      // 
      // btn_Cancel
      // 
      this.btn_Cancel.DialogResult = DialogResult.Cancel;
      this.btn_Cancel.Location = new Point(236, 124);
      this.btn_Cancel.Name = "btn_Cancel";
      this.btn_Cancel.Size = new Size(88, 23);
      this.btn_Cancel.TabIndex = 3;
      this.btn_Cancel.Text = "Anuluj";
      // 
      // frm_ResetToFactory
      // 
      this.AutoScaleDimensions = new SizeF(7F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btn_Cancel;
      this.ClientSize = new Size(336, 155);
      this.Controls.Add(this.lab_Warning);
      this.Controls.Add(this.lab_Status);
      this.Controls.Add(this.btn_Restore);
      this.Controls.Add(this.btn_Cancel);
      this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frm_ResetToFactory";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Przywracanie ustawień";
      this.FormClosing += new FormClosingEventHandler(this.frm_ResetToFactory_FormClosing);
      this.ResumeLayout(false);
    }

    /// <param name="serwisowe">true: ustawienia serwisowe, false: fabryczne.</param>
    public frm_ResetToFactory(eCoal ecoal, bool serwisowe)
    {
      InitializeComponent();

      this.ecoal = ecoal;
      this.serwisowe = serwisowe;
      // Holds the instrumental form of the word ("serwisowymi" or "fabrycznymi") so it fits the
      // sentence in the warning text.
      string co = serwisowe ? "serwisowymi" : "fabrycznymi";
      this.Text = serwisowe ? "Przywracanie ustawień serwisowych" : "Przywracanie ustawień fabrycznych";
      lab_Warning.Text = "Uwaga ! Wszystkie ustawienia sterownika zostaną zastąpione ustawieniami " + co + ".\r\n\r\nCzy przywrócić ustawienia " + (serwisowe ? "serwisowe" : "fabryczne") + " ?";

      // The handler is removed in FormClosing, so a closed form no longer receives ecoal's command
      // results.
      ecoal.CommandCompleted += new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
    }

    private void frm_ResetToFactory_FormClosing(object sender, FormClosingEventArgs e)
    {
      ecoal.CommandCompleted -= new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
    }

    private void btn_Restore_Click(object sender, EventArgs e)
    {
      // A second click after the answer arrives only closes the window and sends nothing.
      if (done)
      {
        this.Close();
        return;
      }
      // The button stays disabled until the answer, so a repeated click cannot send the command
      // twice.
      btn_Restore.Enabled = false;
      lab_Status.Text = "Wysyłanie...";
      // IDT tags the command so the handler below recognises its reply.
      ecoal.SendNow(cCommand.GetCmd(serwisowe ? eCommandName.EventRemFromServiceParams : eCommandName.EventRemFromFactoryParams), IDT);
    }

    private void ecoal_CommandCompleted(object sender, eCoal.CommandCompletedEventArgs args)
    {
      if (args.Command.ID != IDT)
        return;
      if (args.Command.Status == eCommandStatus.Executed)
      {
        lab_Status.Text = "Ustawienia zostały przywrócone.";
        lab_Status.BackColor = Color.FromArgb(150, 255, 150);
      }
      else
      {
        // On any status other than Executed, the controller's error text is shown on a red
        // background.
        lab_Status.Text = args.Command.NakErrorsString;
        lab_Status.BackColor = Color.FromArgb(255, 150, 150);
      }
      done = true;
      btn_Restore.Text = "Zamknij";
      btn_Restore.Enabled = true;
      btn_Cancel.Visible = false;
      // Escape now triggers btn_Restore, which closes the window because done is set.
      this.CancelButton = btn_Restore;
    }
  }
}
