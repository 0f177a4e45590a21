/*
 * Shows the program version and, when given a cVersionControl, the controller's program and
 * web-page versions as they are when the window is built; these values are not refreshed later.
 * With ms above 0 the window becomes a borderless white splash screen without the OK button,
 * closed by a timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using eCoalBase;
using XPButton = VeroComponents.Controls.XPButton;

namespace solroLin
{
  /// <summary>
  /// Okno "O programie": nazwa i wersja programu oraz wersje programu i strony WWW sterownika.
  /// Z ms > 0 jest ekranem powitalnym bez ramki, który sam zamyka się po ms milisekundach.
  /// </summary>
  public class frm_About : Form
  {
    private IContainer components;
    private Panel pnl_Frame;
    private Label lab_Name;
    private Label lab_AppVersion;
    private Label lab_DeviceVersion;
    private Label lab_WWWVersion;
    private XPButton btn_OK;
    private Timer tm_Close;

    /// <summary>
    /// Disposing components also disposes tm_Close, which was created inside that container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new Container();
      this.pnl_Frame = new Panel();
      this.lab_Name = new Label();
      this.lab_AppVersion = new Label();
      this.lab_DeviceVersion = new Label();
      this.lab_WWWVersion = new Label();
      this.btn_OK = new XPButton();
      this.tm_Close = new Timer(this.components);
      this.pnl_Frame.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_Frame
      // 
      this.pnl_Frame.BorderStyle = BorderStyle.FixedSingle;
      this.pnl_Frame.Controls.Add(this.lab_Name);
      this.pnl_Frame.Controls.Add(this.lab_AppVersion);
      this.pnl_Frame.Controls.Add(this.lab_DeviceVersion);
      this.pnl_Frame.Controls.Add(this.lab_WWWVersion);
      this.pnl_Frame.Location = new Point(8, 8);
      this.pnl_Frame.Name = "pnl_Frame";
      this.pnl_Frame.Size = new Size(304, 136);
      this.pnl_Frame.TabIndex = 0;
      // 
      // lab_Name
      // 
      this.lab_Name.Font = new Font("Arial", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      this.lab_Name.Location = new Point(8, 8);
      this.lab_Name.Name = "lab_Name";
      this.lab_Name.Size = new Size(286, 40);
      this.lab_Name.TabIndex = 0;
      this.lab_Name.Text = "solroLin";
      this.lab_Name.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // lab_AppVersion
      // 
      this.lab_AppVersion.Location = new Point(8, 56);
      this.lab_AppVersion.Name = "lab_AppVersion";
      this.lab_AppVersion.Size = new Size(286, 20);
      this.lab_AppVersion.TabIndex = 1;
      this.lab_AppVersion.Text = "Wersja programu:";
      this.lab_AppVersion.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // lab_DeviceVersion
      // 
      this.lab_DeviceVersion.Location = new Point(8, 80);
      this.lab_DeviceVersion.Name = "lab_DeviceVersion";
      this.lab_DeviceVersion.Size = new Size(286, 20);
      this.lab_DeviceVersion.TabIndex = 2;
      this.lab_DeviceVersion.Text = "Wersja programu sterownika:";
      this.lab_DeviceVersion.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // lab_WWWVersion
      // 
      this.lab_WWWVersion.Location = new Point(8, 104);
      this.lab_WWWVersion.Name = "lab_WWWVersion";
      this.lab_WWWVersion.Size = new Size(286, 20);
      this.lab_WWWVersion.TabIndex = 3;
      this.lab_WWWVersion.Text = "Wersja strony WWW sterownika:";
      this.lab_WWWVersion.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // btn_OK
      // 
      this.btn_OK.DialogResult = DialogResult.OK;
      this.btn_OK.Location = new Point(120, 152);
      this.btn_OK.Name = "btn_OK";
      this.btn_OK.Size = new Size(80, 23);
      this.btn_OK.TabIndex = 1;
      this.btn_OK.Text = "OK";
      // 
      // tm_Close
      // 
      this.tm_Close.Tick += new EventHandler(this.tm_Close_Tick);
      // 
      // frm_About
      // 
      this.AcceptButton = this.btn_OK;
      this.AutoScaleDimensions = new SizeF(7F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btn_OK;
      this.ClientSize = new Size(320, 184);
      this.Controls.Add(this.btn_OK);
      this.Controls.Add(this.pnl_Frame);
      this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frm_About";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "O programie";
      this.pnl_Frame.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    /// <param name="vc">Wersje sterownika; null, gdy nieznane (ekran powitalny przed połączeniem).</param>
    /// <param name="ms">Powyżej 0: ekran powitalny zamykany po tylu milisekundach; 0: okno z przyciskiem OK.</param>
    public frm_About(cVersionControl vc, int ms)
    {
      // Must run first, because the lines below set texts on the controls it creates.
      InitializeComponent();

      lab_AppVersion.Text = "Wersja programu: " + Application.ProductVersion;
      // A null vc hides both controller rows, leaving only the name and program version.
      if (vc != null)
      {
        lab_DeviceVersion.Text = "Wersja programu sterownika: " + VersionText(vc.DeviceVersion_Current);
        lab_WWWVersion.Text = "Wersja strony WWW sterownika: " + VersionText(vc.WWWVersion_Current);
      }
      else
      {
        lab_DeviceVersion.Visible = false;
        lab_WWWVersion.Visible = false;
      }

      if (ms > 0)
      {
        // Ekran powitalny: bez ramki i przycisku, zamyka się sam.
        btn_OK.Visible = false;
        this.FormBorderStyle = FormBorderStyle.None;
        // Bez wiersza przycisku; liczone z panelu, już przeskalowanego do czcionki.
        this.ClientSize = new Size(pnl_Frame.Right + pnl_Frame.Left, pnl_Frame.Bottom + pnl_Frame.Top);
        this.BackColor = Color.White;
        // The interval is in milliseconds, so ms = 3000 closes the splash screen after 3 s.
        tm_Close.Interval = ms;
        tm_Close.Enabled = true;
      }
    }

    private static string VersionText(Version v)
    {
      // An unread version shows as "nieznana", for example when no version reply has arrived yet.
      return v == null ? "nieznana" : v.ToString();
    }

    private void tm_Close_Tick(object sender, EventArgs e)
    {
      // The timer is stopped first so that Tick cannot fire again while the form is closing.
      tm_Close.Enabled = false;
      this.Close();
    }
  }
}
