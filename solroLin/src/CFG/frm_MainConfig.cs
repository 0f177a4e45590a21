/*
 * Edits the current controller connection and two program options. The constructor fills the type
 * and serial-port lists and copies Static.mainConfig.Connection into the fields. EnableFields
 * switches between the Ethernet fields and the RS232 port as the type changes. OK checks only the
 * fields of the chosen type, puts the new values into a Clone assigned back to
 * Static.mainConfig.Connection, sets the options, saves and closes with DialogResult.OK. Cancel
 * closes without touching the configuration.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using eCoalBase;
using sConnection = eCoalBase.CFG.mainConfig.sConnection;
using XPButton = VeroComponents.Controls.XPButton;

namespace solroLin.CFG
{
  /// <summary>
  /// Ustawienia połączenia ze sterownikiem (Static.mainConfig.Connection) i ustawienia programu.
  /// OK zapisuje je w Static.mainConfig i w pliku konfiguracji.
  /// </summary>
  public class frm_MainConfig : Form
  {
    private IContainer components;
    private GroupBox gb_Connection;
    private Label lab_Name;
    private TextBox tb_Name;
    private Label lab_Type;
    private ComboBox cb_Type;
    private Label lab_IP;
    private TextBox tb_IP;
    private Label lab_Port;
    private TextBox tb_Port;
    private Label lab_User;
    private TextBox tb_User;
    private Label lab_Pass;
    private TextBox tb_Pass;
    private Label lab_RS232;
    private ComboBox cb_RS232;
    private GroupBox gb_Program;
    private CheckBox chk_ShowSplashScreen;
    private CheckBox chk_AutoCheckUpdates;
    private XPButton btn_OK;
    private XPButton btn_Cancel;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new Container();
      this.gb_Connection = new GroupBox();
      this.lab_Name = new Label();
      this.tb_Name = new TextBox();
      this.lab_Type = new Label();
      this.cb_Type = new ComboBox();
      this.lab_IP = new Label();
      this.tb_IP = new TextBox();
      this.lab_Port = new Label();
      this.tb_Port = new TextBox();
      this.lab_User = new Label();
      this.tb_User = new TextBox();
      this.lab_Pass = new Label();
      this.tb_Pass = new TextBox();
      this.lab_RS232 = new Label();
      this.cb_RS232 = new ComboBox();
      this.gb_Program = new GroupBox();
      this.chk_ShowSplashScreen = new CheckBox();
      this.chk_AutoCheckUpdates = new CheckBox();
      this.btn_OK = new XPButton();
      this.btn_Cancel = new XPButton();
      this.gb_Connection.SuspendLayout();
      this.gb_Program.SuspendLayout();
      this.SuspendLayout();
      // 
      // gb_Connection
      // 
      this.gb_Connection.Controls.Add(this.lab_Name);
      this.gb_Connection.Controls.Add(this.tb_Name);
      this.gb_Connection.Controls.Add(this.lab_Type);
      this.gb_Connection.Controls.Add(this.cb_Type);
      this.gb_Connection.Controls.Add(this.lab_IP);
      this.gb_Connection.Controls.Add(this.tb_IP);
      this.gb_Connection.Controls.Add(this.lab_Port);
      this.gb_Connection.Controls.Add(this.tb_Port);
      this.gb_Connection.Controls.Add(this.lab_User);
      this.gb_Connection.Controls.Add(this.tb_User);
      this.gb_Connection.Controls.Add(this.lab_Pass);
      this.gb_Connection.Controls.Add(this.tb_Pass);
      this.gb_Connection.Controls.Add(this.lab_RS232);
      this.gb_Connection.Controls.Add(this.cb_RS232);
      this.gb_Connection.Location = new Point(8, 8);
      this.gb_Connection.Name = "gb_Connection";
      this.gb_Connection.Size = new Size(304, 216);
      this.gb_Connection.TabIndex = 0;
      this.gb_Connection.TabStop = false;
      this.gb_Connection.Text = "Połączenie ze sterownikiem";
      // 
      // lab_Name
      // 
      this.lab_Name.Location = new Point(8, 24);
      this.lab_Name.Name = "lab_Name";
      this.lab_Name.Size = new Size(120, 21);
      this.lab_Name.TabIndex = 0;
      this.lab_Name.Text = "Nazwa:";
      this.lab_Name.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tb_Name
      // 
      this.tb_Name.Location = new Point(136, 24);
      this.tb_Name.Name = "tb_Name";
      this.tb_Name.Size = new Size(160, 21);
      this.tb_Name.TabIndex = 1;
      // 
      // lab_Type
      // 
      this.lab_Type.Location = new Point(8, 50);
      this.lab_Type.Name = "lab_Type";
      this.lab_Type.Size = new Size(120, 21);
      this.lab_Type.TabIndex = 2;
      this.lab_Type.Text = "Rodzaj połączenia:";
      this.lab_Type.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cb_Type
      // 
      this.cb_Type.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cb_Type.Location = new Point(136, 50);
      this.cb_Type.Name = "cb_Type";
      this.cb_Type.Size = new Size(160, 21);
      this.cb_Type.TabIndex = 3;
      this.cb_Type.SelectedIndexChanged += new EventHandler(this.cb_Type_SelectedIndexChanged);
      // 
      // lab_IP
      // 
      this.lab_IP.Location = new Point(8, 76);
      this.lab_IP.Name = "lab_IP";
      this.lab_IP.Size = new Size(120, 21);
      this.lab_IP.TabIndex = 4;
      this.lab_IP.Text = "Adres IP:";
      this.lab_IP.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tb_IP
      // 
      this.tb_IP.Location = new Point(136, 76);
      this.tb_IP.Name = "tb_IP";
      this.tb_IP.Size = new Size(160, 21);
      this.tb_IP.TabIndex = 5;
      // 
      // lab_Port
      // 
      this.lab_Port.Location = new Point(8, 102);
      this.lab_Port.Name = "lab_Port";
      this.lab_Port.Size = new Size(120, 21);
      this.lab_Port.TabIndex = 6;
      this.lab_Port.Text = "Port:";
      this.lab_Port.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tb_Port
      // 
      this.tb_Port.Location = new Point(136, 102);
      this.tb_Port.Name = "tb_Port";
      this.tb_Port.Size = new Size(160, 21);
      this.tb_Port.TabIndex = 7;
      // 
      // lab_User
      // 
      this.lab_User.Location = new Point(8, 128);
      this.lab_User.Name = "lab_User";
      this.lab_User.Size = new Size(120, 21);
      this.lab_User.TabIndex = 8;
      this.lab_User.Text = "Login:";
      this.lab_User.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tb_User
      // 
      this.tb_User.Location = new Point(136, 128);
      this.tb_User.Name = "tb_User";
      this.tb_User.Size = new Size(160, 21);
      this.tb_User.TabIndex = 9;
      // 
      // lab_Pass
      // 
      this.lab_Pass.Location = new Point(8, 154);
      this.lab_Pass.Name = "lab_Pass";
      this.lab_Pass.Size = new Size(120, 21);
      this.lab_Pass.TabIndex = 10;
      this.lab_Pass.Text = "Hasło:";
      this.lab_Pass.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tb_Pass
      // 
      this.tb_Pass.Location = new Point(136, 154);
      this.tb_Pass.Name = "tb_Pass";
      this.tb_Pass.PasswordChar = '*';
      this.tb_Pass.Size = new Size(160, 21);
      this.tb_Pass.TabIndex = 11;
      // 
      // lab_RS232
      // 
      this.lab_RS232.Location = new Point(8, 180);
      this.lab_RS232.Name = "lab_RS232";
      this.lab_RS232.Size = new Size(120, 21);
      this.lab_RS232.TabIndex = 12;
      this.lab_RS232.Text = "Port RS232:";
      this.lab_RS232.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cb_RS232
      // 
      this.cb_RS232.Location = new Point(136, 180);
      this.cb_RS232.Name = "cb_RS232";
      this.cb_RS232.Size = new Size(160, 21);
      this.cb_RS232.TabIndex = 13;
      // 
      // gb_Program
      // 
      this.gb_Program.Controls.Add(this.chk_ShowSplashScreen);
      this.gb_Program.Controls.Add(this.chk_AutoCheckUpdates);
      this.gb_Program.Location = new Point(8, 232);
      this.gb_Program.Name = "gb_Program";
      this.gb_Program.Size = new Size(304, 72);
      this.gb_Program.TabIndex = 1;
      this.gb_Program.TabStop = false;
      this.gb_Program.Text = "Program";
      // 
      // chk_ShowSplashScreen
      // 
      this.chk_ShowSplashScreen.Location = new Point(8, 20);
      this.chk_ShowSplashScreen.Name = "chk_ShowSplashScreen";
      this.chk_ShowSplashScreen.Size = new Size(288, 20);
      this.chk_ShowSplashScreen.TabIndex = 0;
      this.chk_ShowSplashScreen.Text = "Pokazuj ekran powitalny";
      // 
      // chk_AutoCheckUpdates
      // 
      this.chk_AutoCheckUpdates.Location = new Point(8, 44);
      this.chk_AutoCheckUpdates.Name = "chk_AutoCheckUpdates";
      this.chk_AutoCheckUpdates.Size = new Size(288, 20);
      this.chk_AutoCheckUpdates.TabIndex = 1;
      this.chk_AutoCheckUpdates.Text = "Automatycznie sprawdzaj aktualizacje";
      // 
      // btn_OK
      // 
      this.btn_OK.Location = new Point(136, 312);
      this.btn_OK.Name = "btn_OK";
      this.btn_OK.Size = new Size(84, 23);
      this.btn_OK.TabIndex = 2;
      this.btn_OK.Text = "OK";
      this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
      // 
      // btn_Cancel
      // 
      this.btn_Cancel.DialogResult = DialogResult.Cancel;
      this.btn_Cancel.Location = new Point(228, 312);
      this.btn_Cancel.Name = "btn_Cancel";
      this.btn_Cancel.Size = new Size(84, 23);
      this.btn_Cancel.TabIndex = 3;
      this.btn_Cancel.Text = "Anuluj";
      // 
      // frm_MainConfig
      // 
      this.AcceptButton = this.btn_OK;
      this.AutoScaleDimensions = new SizeF(7F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btn_Cancel;
      this.ClientSize = new Size(320, 343);
      this.Controls.Add(this.gb_Connection);
      this.Controls.Add(this.gb_Program);
      this.Controls.Add(this.btn_OK);
      this.Controls.Add(this.btn_Cancel);
      this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frm_MainConfig";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Konfiguracja";
      this.gb_Connection.ResumeLayout(false);
      this.gb_Connection.PerformLayout();
      this.gb_Program.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    public frm_MainConfig()
    {
      InitializeComponent();

      // Pozycje listy w kolejności wyliczenia: SelectedIndex jest wartością eConnectionType.
      foreach (sConnection.eConnectionType t in Enum.GetValues(typeof(sConnection.eConnectionType)))
        cb_Type.Items.Add(t.ToString());
      try
      {
        // Any exception from listing ports is swallowed, so the form still opens, with an empty
        // list.
        cb_RS232.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
      }
      catch
      {
        // Bez listy portów nazwę urządzenia wpisuje się ręcznie.
      }

      sConnection c = Static.mainConfig.Connection;
      tb_Name.Text = c.ConnectionName;
      // Valid only while eConnectionType values run 0, 1, 2... in declaration order, matching the
      // item order added above.
      cb_Type.SelectedIndex = (int)c.ConnectionType;
      tb_IP.Text = c.ETH_IP;
      tb_Port.Text = c.ETH_Port.ToString();
      tb_User.Text = c.ETH_User;
      tb_Pass.Text = c.ETH_Pass;
      cb_RS232.Text = c.RS232_Port;

      chk_ShowSplashScreen.Checked = Static.mainConfig.Main.ShowSplashScreen;
      chk_AutoCheckUpdates.Checked = Static.mainConfig.Main.AutoCheckUpdates;
      // Makes the enabled fields match the loaded type even if no SelectedIndexChanged fired
      // above.
      EnableFields();
    }

    private bool IsEthernet
    {
      // Any type other than Ethernet counts as serial here, both for EnableFields and for the
      // checks in btn_OK_Click.
      get { return cb_Type.SelectedIndex == (int)sConnection.eConnectionType.Ethernet; }
    }

    private void EnableFields()
    {
      tb_IP.Enabled = IsEthernet;
      tb_Port.Enabled = IsEthernet;
      tb_User.Enabled = IsEthernet;
      tb_Pass.Enabled = IsEthernet;
      cb_RS232.Enabled = !IsEthernet;
    }

    private void cb_Type_SelectedIndexChanged(object sender, EventArgs e)
    {
      EnableFields();
    }

    /// <summary>Adres w postaci a.b.c.d.</summary>
    private static bool IsIPv4(string s)
    {
      IPAddress ip;
      return IPAddress.TryParse(s, out ip) && ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && s.Split('.').Length == 4;
    }

    private void btn_OK_Click(object sender, EventArgs e)
    {
      int port;
      if (IsEthernet)
      {
        if (!IsIPv4(tb_IP.Text.Trim()))
        {
          MessageBox.Show("Niepoprawny adres IP.", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          tb_IP.Focus();
          return;
        }
        // The port must be 1 to 65535; "0", "70000" or "abc" keeps the dialog open with focus on
        // the field.
        if (!int.TryParse(tb_Port.Text.Trim(), out port) || port < 1 || port > 65535)
        {
          MessageBox.Show("Numer portu musi być liczbą od 1 do 65535.", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          tb_Port.Focus();
          return;
        }
      }
      else
      {
        if (cb_RS232.Text.Trim() == "")
        {
          MessageBox.Show("Podaj port RS232.", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          cb_RS232.Focus();
          return;
        }
        // Pola Ethernetu są nieaktywne; niepoprawny port zostawia poprzednią wartość.
        if (!int.TryParse(tb_Port.Text.Trim(), out port) || port < 1 || port > 65535)
          port = Static.mainConfig.Connection.ETH_Port;
      }

      // All changes go into the clone, which replaces Static.mainConfig.Connection only after
      // every field is set; the cloned object is not modified here.
      sConnection c = (sConnection)Static.mainConfig.Connection.Clone();
      c.ConnectionName = tb_Name.Text.Trim();
      c.ConnectionType = (sConnection.eConnectionType)cb_Type.SelectedIndex;
      // An invalid IP can only reach this point in serial mode, and it keeps the previous ETH_IP
      // instead of overwriting it.
      if (IsIPv4(tb_IP.Text.Trim()))
        c.ETH_IP = tb_IP.Text.Trim();
      c.ETH_Port = port;
      // Login and password are stored untrimmed, unlike the other text fields.
      c.ETH_User = tb_User.Text;
      c.ETH_Pass = tb_Pass.Text;
      c.RS232_Port = cb_RS232.Text.Trim();
      Static.mainConfig.Connection = c;
      Static.mainConfig.Main.ShowSplashScreen = chk_ShowSplashScreen.Checked;
      Static.mainConfig.Main.AutoCheckUpdates = chk_AutoCheckUpdates.Checked;
      // Runs only after both the connection and the two options have been set.
      Static.mainConfig.Save();

      // Callers can test for DialogResult.OK to know the settings were saved.
      this.DialogResult = DialogResult.OK;
      this.Close();
    }
  }
}
