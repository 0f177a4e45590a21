namespace solroLin
{
  partial class frm_Main
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
      {
      if (disposing && (components != null))
        {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    #region Windows Form Designer generated code

    private void InitializeComponent()
      {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Main));
      this.tm_Timer1000 = new System.Windows.Forms.Timer(this.components);
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.tss_Connect = new System.Windows.Forms.ToolStripStatusLabel();
      this.tss_Space = new System.Windows.Forms.ToolStripStatusLabel();
      this.tss_VersionDevice = new System.Windows.Forms.ToolStripStatusLabel();
      this.tss_VersionApp = new System.Windows.Forms.ToolStripStatusLabel();
      this.tss_VersionWWW = new System.Windows.Forms.ToolStripStatusLabel();
      this.tss_Alarm = new System.Windows.Forms.ToolStripStatusLabel();
      this.tss_DateTime = new System.Windows.Forms.ToolStripStatusLabel();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.tsmi_Program = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_CommConfig = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_SpeedConnect = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_SpeedConnectEdit = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_Upgrade = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_UpgradeWWW = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_EnableServiceMode = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_Close = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_dalleMex = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Mode = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_OnOff_Dmuchawa = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_OnOff_Podajnik = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_OnOff_PompaCO = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_OnOff_PompaCWU = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_OnOff_PompaMiesz = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
      this.resetCzasuPracyPodajnikaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Config = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_DateTime = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_ParamUser = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_ParamService = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_RegulatorSettings = new System.Windows.Forms.ToolStripMenuItem();
      this.tygodniowyprogramatortempCOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tygodniowyprogramatortempCWUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tygodniowyprogramatorpogodowyCOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tygodniowyprogramatorpompyobiegowejToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tygodniowyprogramatorpokojowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tygodniowyProgramatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tygodniowyProgramatorTrybuAutoLatoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_ParamsImportExport = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_KrzywaGrzania = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_InternetSetings = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Language = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Language0 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Language1 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Language2 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Language3 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_Calibrate = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_RestoreParamService = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_RestoreParamFactory = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_SaveParamServie = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Archiwum = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Chart = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_ArchiveAlarms = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_ArchiveParams = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_ParamsInDay = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_SetOfParameters = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_BandwidthArchive = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Access = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_ExportArchToFile = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_SendByEmail = new System.Windows.Forms.ToolStripMenuItem();
      this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_HomePage = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_ZD = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_LinkInstructions = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_About = new System.Windows.Forms.ToolStripMenuItem();
      this.ni_Update = new System.Windows.Forms.NotifyIcon(this.components);
      this.btn_CO = new VeroComponents.Controls.XPButton();
      this.btn_CWU = new VeroComponents.Controls.XPButton();
      this.pb_MocDmuchawy = new System.Windows.Forms.ProgressBar();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.btn_ResetTime = new VeroComponents.Controls.XPButton();
      this.btn_RegPokojowy = new VeroComponents.Controls.XPButton();
      this.btn_RegPodl = new VeroComponents.Controls.XPButton();
      this.check_ReadStatus = new System.Windows.Forms.CheckBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.tm_Timer250 = new System.Windows.Forms.Timer(this.components);
      this.statusStrip1.SuspendLayout();
      this.menuStrip1.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // tm_Timer1000
      // 
      this.tm_Timer1000.Interval = 1000;
      this.tm_Timer1000.Tick += new System.EventHandler(this.tm_Timer1000_Tick);
      // 
      // statusStrip1
      // 
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tss_Connect,
            this.tss_Space,
            this.tss_VersionDevice,
            this.tss_VersionApp,
            this.tss_VersionWWW,
            this.tss_Alarm,
            this.tss_DateTime});
      this.statusStrip1.Location = new System.Drawing.Point(0, 654);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.ShowItemToolTips = true;
      this.statusStrip1.Size = new System.Drawing.Size(1024, 22);
      this.statusStrip1.TabIndex = 10;
      this.statusStrip1.Text = "statusStrip1";
      // 
      // tss_Connect
      // 
      this.tss_Connect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tss_Connect.Name = "tss_Connect";
      this.tss_Connect.Size = new System.Drawing.Size(154, 17);
      this.tss_Connect.Text = "Stan połączenia: nieznany";
      // 
      // tss_Space
      // 
      this.tss_Space.Name = "tss_Space";
      this.tss_Space.Size = new System.Drawing.Size(10, 17);
      this.tss_Space.Text = " ";
      // 
      // tss_VersionDevice
      // 
      this.tss_VersionDevice.Name = "tss_VersionDevice";
      this.tss_VersionDevice.Size = new System.Drawing.Size(10, 17);
      this.tss_VersionDevice.Text = " ";
      this.tss_VersionDevice.Click += new System.EventHandler(this.tss_VersionDevice_Click);
      // 
      // tss_VersionApp
      // 
      this.tss_VersionApp.Name = "tss_VersionApp";
      this.tss_VersionApp.Size = new System.Drawing.Size(10, 17);
      this.tss_VersionApp.Text = " ";
      this.tss_VersionApp.Click += new System.EventHandler(this.tss_VersionApp_Click);
      // 
      // tss_VersionWWW
      // 
      this.tss_VersionWWW.Name = "tss_VersionWWW";
      this.tss_VersionWWW.Size = new System.Drawing.Size(10, 17);
      this.tss_VersionWWW.Text = " ";
      this.tss_VersionWWW.Click += new System.EventHandler(this.tss_VersionWWW_Click);
      // 
      // tss_Alarm
      // 
      this.tss_Alarm.Name = "tss_Alarm";
      this.tss_Alarm.Size = new System.Drawing.Size(629, 17);
      this.tss_Alarm.Spring = true;
      this.tss_Alarm.Text = "-";
      this.tss_Alarm.Click += new System.EventHandler(this.tss_Alarm_Click);
      // 
      // tss_DateTime
      // 
      this.tss_DateTime.Name = "tss_DateTime";
      this.tss_DateTime.Size = new System.Drawing.Size(186, 17);
      this.tss_DateTime.Text = "Czas w sterowniku: <nie odczytany>";
      this.tss_DateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.tss_DateTime.Click += new System.EventHandler(this.tsmi_DateTime_Click);
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Program,
            this.tsmi_dalleMex,
            this.tsmi_Config,
            this.tsmi_Archiwum,
            this.pomocToolStripMenuItem});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
      this.menuStrip1.TabIndex = 35;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // tsmi_Program
      // 
      this.tsmi_Program.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_CommConfig,
            this.tsmi_SpeedConnect,
            this.toolStripMenuItem9,
            this.tsmi_Upgrade,
            this.tsmi_UpgradeWWW,
            this.tsmi_EnableServiceMode,
            this.toolStripMenuItem1,
            this.tsmi_Close});
      this.tsmi_Program.Name = "tsmi_Program";
      this.tsmi_Program.Size = new System.Drawing.Size(59, 20);
      this.tsmi_Program.Text = "Program";
      // 
      // tsmi_CommConfig
      // 
      this.tsmi_CommConfig.Image = global::solroLin.Properties.Resources.applications_system;
      this.tsmi_CommConfig.Name = "tsmi_CommConfig";
      this.tsmi_CommConfig.Size = new System.Drawing.Size(269, 22);
      this.tsmi_CommConfig.Text = "Konfiguracja programu / połączenia";
      this.tsmi_CommConfig.Click += new System.EventHandler(this.tsmi_CommConfig_Click);
      // 
      // tsmi_SpeedConnect
      // 
      this.tsmi_SpeedConnect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6,
            this.tsmi_SpeedConnectEdit});
      this.tsmi_SpeedConnect.Image = global::solroLin.Properties.Resources.gnome_session_switch;
      this.tsmi_SpeedConnect.Name = "tsmi_SpeedConnect";
      this.tsmi_SpeedConnect.Size = new System.Drawing.Size(269, 22);
      this.tsmi_SpeedConnect.Text = "Zdefiniowane połączenia";
      // 
      // toolStripMenuItem6
      // 
      this.toolStripMenuItem6.Name = "toolStripMenuItem6";
      this.toolStripMenuItem6.Size = new System.Drawing.Size(127, 6);
      // 
      // tsmi_SpeedConnectEdit
      // 
      this.tsmi_SpeedConnectEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tsmi_SpeedConnectEdit.Image = global::solroLin.Properties.Resources.stock_text_justify;
      this.tsmi_SpeedConnectEdit.Name = "tsmi_SpeedConnectEdit";
      this.tsmi_SpeedConnectEdit.Size = new System.Drawing.Size(130, 22);
      this.tsmi_SpeedConnectEdit.Text = "Zarządzaj";
      // 
      // toolStripMenuItem9
      // 
      this.toolStripMenuItem9.Name = "toolStripMenuItem9";
      this.toolStripMenuItem9.Size = new System.Drawing.Size(266, 6);
      // 
      // tsmi_Upgrade
      // 
      this.tsmi_Upgrade.Image = global::solroLin.Properties.Resources.reload;
      this.tsmi_Upgrade.Name = "tsmi_Upgrade";
      this.tsmi_Upgrade.Size = new System.Drawing.Size(269, 22);
      this.tsmi_Upgrade.Text = "Aktualizacja oprogramowania sterownika";
      this.tsmi_Upgrade.Visible = false;
      this.tsmi_Upgrade.Click += new System.EventHandler(this.tsmi_Upgrade_Click);
      // 
      // tsmi_UpgradeWWW
      // 
      this.tsmi_UpgradeWWW.Image = global::solroLin.Properties.Resources.reload;
      this.tsmi_UpgradeWWW.Name = "tsmi_UpgradeWWW";
      this.tsmi_UpgradeWWW.Size = new System.Drawing.Size(269, 22);
      this.tsmi_UpgradeWWW.Text = "Aktualizacja strony WWW w sterowniku";
      this.tsmi_UpgradeWWW.Visible = false;
      this.tsmi_UpgradeWWW.Click += new System.EventHandler(this.tsmi_UpgradeWWW_Click);
      // 
      // tsmi_EnableServiceMode
      // 
      this.tsmi_EnableServiceMode.Image = global::solroLin.Properties.Resources.klodka;
      this.tsmi_EnableServiceMode.Name = "tsmi_EnableServiceMode";
      this.tsmi_EnableServiceMode.Size = new System.Drawing.Size(269, 22);
      this.tsmi_EnableServiceMode.Text = "Przełącz program w tryb zaawansowany";
      this.tsmi_EnableServiceMode.Click += new System.EventHandler(this.tsmi_EnableServiceMode_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(266, 6);
      // 
      // tsmi_Close
      // 
      this.tsmi_Close.Image = global::solroLin.Properties.Resources.gtk_cancel;
      this.tsmi_Close.Name = "tsmi_Close";
      this.tsmi_Close.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
      this.tsmi_Close.Size = new System.Drawing.Size(269, 22);
      this.tsmi_Close.Text = "Wyjście";
      this.tsmi_Close.Click += new System.EventHandler(this.tsmi_Close_Click);
      // 
      // tsmi_dalleMex
      // 
      this.tsmi_dalleMex.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Mode,
            this.toolStripMenuItem5,
            this.tsmi_OnOff_Dmuchawa,
            this.tsmi_OnOff_Podajnik,
            this.tsmi_OnOff_PompaCO,
            this.tsmi_OnOff_PompaCWU,
            this.tsmi_OnOff_PompaMiesz,
            this.toolStripMenuItem8,
            this.resetCzasuPracyPodajnikaToolStripMenuItem});
      this.tsmi_dalleMex.Image = global::solroLin.Properties.Resources.sterownik;
      this.tsmi_dalleMex.Name = "tsmi_dalleMex";
      this.tsmi_dalleMex.Size = new System.Drawing.Size(82, 20);
      this.tsmi_dalleMex.Text = "Sterownik";
      // 
      // tsmi_Mode
      // 
      this.tsmi_Mode.Name = "tsmi_Mode";
      this.tsmi_Mode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
      this.tsmi_Mode.Size = new System.Drawing.Size(372, 22);
      this.tsmi_Mode.Text = "Tryb ręczny / automatyczny";
      this.tsmi_Mode.Click += new System.EventHandler(this.tsmi_Mode_Click);
      // 
      // toolStripMenuItem5
      // 
      this.toolStripMenuItem5.Name = "toolStripMenuItem5";
      this.toolStripMenuItem5.Size = new System.Drawing.Size(369, 6);
      // 
      // tsmi_OnOff_Dmuchawa
      // 
      this.tsmi_OnOff_Dmuchawa.CheckOnClick = true;
      this.tsmi_OnOff_Dmuchawa.Image = global::solroLin.Properties.Resources.Dmuchawa;
      this.tsmi_OnOff_Dmuchawa.Name = "tsmi_OnOff_Dmuchawa";
      this.tsmi_OnOff_Dmuchawa.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
      this.tsmi_OnOff_Dmuchawa.Size = new System.Drawing.Size(372, 22);
      this.tsmi_OnOff_Dmuchawa.Text = "Praca dmuchawy w trybie ręcznym";
      this.tsmi_OnOff_Dmuchawa.Click += new System.EventHandler(this.tsmi_OnOff_Dmuchawa_Click);
      // 
      // tsmi_OnOff_Podajnik
      // 
      this.tsmi_OnOff_Podajnik.CheckOnClick = true;
      this.tsmi_OnOff_Podajnik.Image = global::solroLin.Properties.Resources.Podajnik;
      this.tsmi_OnOff_Podajnik.Name = "tsmi_OnOff_Podajnik";
      this.tsmi_OnOff_Podajnik.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
      this.tsmi_OnOff_Podajnik.Size = new System.Drawing.Size(372, 22);
      this.tsmi_OnOff_Podajnik.Text = "Praca podajnika w trybie ręcznym";
      this.tsmi_OnOff_Podajnik.Click += new System.EventHandler(this.tsmi_OnOff_Podajnik_Click);
      // 
      // tsmi_OnOff_PompaCO
      // 
      this.tsmi_OnOff_PompaCO.CheckOnClick = true;
      this.tsmi_OnOff_PompaCO.Image = global::solroLin.Properties.Resources.Pompa;
      this.tsmi_OnOff_PompaCO.Name = "tsmi_OnOff_PompaCO";
      this.tsmi_OnOff_PompaCO.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
      this.tsmi_OnOff_PompaCO.Size = new System.Drawing.Size(372, 22);
      this.tsmi_OnOff_PompaCO.Text = "Praca pompy CO w trybie ręcznym";
      this.tsmi_OnOff_PompaCO.Click += new System.EventHandler(this.tsmi_OnOff_PompaCO_Click);
      // 
      // tsmi_OnOff_PompaCWU
      // 
      this.tsmi_OnOff_PompaCWU.CheckOnClick = true;
      this.tsmi_OnOff_PompaCWU.Image = global::solroLin.Properties.Resources.Pompa;
      this.tsmi_OnOff_PompaCWU.Name = "tsmi_OnOff_PompaCWU";
      this.tsmi_OnOff_PompaCWU.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
      this.tsmi_OnOff_PompaCWU.Size = new System.Drawing.Size(372, 22);
      this.tsmi_OnOff_PompaCWU.Text = "Praca pompy CWU w trybie ręcznym";
      this.tsmi_OnOff_PompaCWU.Click += new System.EventHandler(this.tsmi_OnOff_PompaCWU_Click);
      // 
      // tsmi_OnOff_PompaMiesz
      // 
      this.tsmi_OnOff_PompaMiesz.CheckOnClick = true;
      this.tsmi_OnOff_PompaMiesz.Image = global::solroLin.Properties.Resources.Pompa;
      this.tsmi_OnOff_PompaMiesz.Name = "tsmi_OnOff_PompaMiesz";
      this.tsmi_OnOff_PompaMiesz.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
      this.tsmi_OnOff_PompaMiesz.Size = new System.Drawing.Size(372, 22);
      this.tsmi_OnOff_PompaMiesz.Text = "Praca pompy mieszającej/obiegowej w trybie ręcznym";
      this.tsmi_OnOff_PompaMiesz.Click += new System.EventHandler(this.tsmi_OnOff_PompaMiesz_Click);
      // 
      // toolStripMenuItem8
      // 
      this.toolStripMenuItem8.Name = "toolStripMenuItem8";
      this.toolStripMenuItem8.Size = new System.Drawing.Size(369, 6);
      // 
      // resetCzasuPracyPodajnikaToolStripMenuItem
      // 
      this.resetCzasuPracyPodajnikaToolStripMenuItem.Name = "resetCzasuPracyPodajnikaToolStripMenuItem";
      this.resetCzasuPracyPodajnikaToolStripMenuItem.Size = new System.Drawing.Size(372, 22);
      this.resetCzasuPracyPodajnikaToolStripMenuItem.Text = "Reset czasu pracy podajnika";
      this.resetCzasuPracyPodajnikaToolStripMenuItem.Click += new System.EventHandler(this.btn_ResetTime_Click);
      // 
      // tsmi_Config
      // 
      this.tsmi_Config.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_DateTime,
            this.tsmi_ParamUser,
            this.tsmi_ParamService,
            this.tsmi_RegulatorSettings,
            this.tsmi_ParamsImportExport,
            this.tsmi_SetOfParameters,
            this.tsmi_KrzywaGrzania,
            this.tsmi_InternetSetings,
            this.tsmi_Language,
            this.toolStripMenuItem2,
            this.tsmi_Calibrate,
            this.tsmi_RestoreParamService,
            this.tsmi_RestoreParamFactory,
            this.tsmi_SaveParamServie});
      this.tsmi_Config.Image = global::solroLin.Properties.Resources.konfiguracja;
      this.tsmi_Config.Name = "tsmi_Config";
      this.tsmi_Config.Size = new System.Drawing.Size(87, 20);
      this.tsmi_Config.Text = "Ustawienia";
      // 
      // tsmi_DateTime
      // 
      this.tsmi_DateTime.Image = global::solroLin.Properties.Resources.clock;
      this.tsmi_DateTime.Name = "tsmi_DateTime";
      this.tsmi_DateTime.Size = new System.Drawing.Size(278, 22);
      this.tsmi_DateTime.Text = "Data i czas";
      this.tsmi_DateTime.Click += new System.EventHandler(this.tsmi_DateTime_Click);
      // 
      // tsmi_ParamUser
      // 
      this.tsmi_ParamUser.Image = global::solroLin.Properties.Resources.param_user;
      this.tsmi_ParamUser.Name = "tsmi_ParamUser";
      this.tsmi_ParamUser.Size = new System.Drawing.Size(278, 22);
      this.tsmi_ParamUser.Text = "Parametry użytkownika";
      this.tsmi_ParamUser.Click += new System.EventHandler(this.tsmi_ParamUser_Click);
      // 
      // tsmi_ParamService
      // 
      this.tsmi_ParamService.Image = global::solroLin.Properties.Resources.kcontrol;
      this.tsmi_ParamService.Name = "tsmi_ParamService";
      this.tsmi_ParamService.Size = new System.Drawing.Size(278, 22);
      this.tsmi_ParamService.Text = "Parametry zaawansowane";
      this.tsmi_ParamService.Click += new System.EventHandler(this.tsmi_ParamService_Click);
      // 
      // tsmi_RegulatorSettings
      // 
      this.tsmi_RegulatorSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tygodniowyprogramatortempCOToolStripMenuItem,
            this.tygodniowyprogramatortempCWUToolStripMenuItem,
            this.tygodniowyprogramatorpogodowyCOToolStripMenuItem,
            this.tygodniowyprogramatorpompyobiegowejToolStripMenuItem,
            this.tygodniowyprogramatorpokojowyToolStripMenuItem,
            this.tygodniowyProgramatorToolStripMenuItem,
            this.tygodniowyProgramatorTrybuAutoLatoToolStripMenuItem});
      this.tsmi_RegulatorSettings.Image = global::solroLin.Properties.Resources.programator;
      this.tsmi_RegulatorSettings.Name = "tsmi_RegulatorSettings";
      this.tsmi_RegulatorSettings.Size = new System.Drawing.Size(278, 22);
      this.tsmi_RegulatorSettings.Text = "Programatory";
      // 
      // tygodniowyprogramatortempCOToolStripMenuItem
      // 
      this.tygodniowyprogramatortempCOToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tygodniowyprogramatortempCOToolStripMenuItem.Image")));
      this.tygodniowyprogramatortempCOToolStripMenuItem.Name = "tygodniowyprogramatortempCOToolStripMenuItem";
      this.tygodniowyprogramatortempCOToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
      this.tygodniowyprogramatortempCOToolStripMenuItem.Tag = "0";
      this.tygodniowyprogramatortempCOToolStripMenuItem.Text = "Tygodniowy programator CO";
      this.tygodniowyprogramatortempCOToolStripMenuItem.Click += new System.EventHandler(this.tsmi_RegulatorSettings_Click);
      // 
      // tygodniowyprogramatortempCWUToolStripMenuItem
      // 
      this.tygodniowyprogramatortempCWUToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tygodniowyprogramatortempCWUToolStripMenuItem.Image")));
      this.tygodniowyprogramatortempCWUToolStripMenuItem.Name = "tygodniowyprogramatortempCWUToolStripMenuItem";
      this.tygodniowyprogramatortempCWUToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
      this.tygodniowyprogramatortempCWUToolStripMenuItem.Tag = "1";
      this.tygodniowyprogramatortempCWUToolStripMenuItem.Text = "Tygodniowy programator CWU";
      this.tygodniowyprogramatortempCWUToolStripMenuItem.Click += new System.EventHandler(this.tsmi_RegulatorSettings_Click);
      // 
      // tygodniowyprogramatorpogodowyCOToolStripMenuItem
      // 
      this.tygodniowyprogramatorpogodowyCOToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tygodniowyprogramatorpogodowyCOToolStripMenuItem.Image")));
      this.tygodniowyprogramatorpogodowyCOToolStripMenuItem.Name = "tygodniowyprogramatorpogodowyCOToolStripMenuItem";
      this.tygodniowyprogramatorpogodowyCOToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
      this.tygodniowyprogramatorpogodowyCOToolStripMenuItem.Tag = "2";
      this.tygodniowyprogramatorpogodowyCOToolStripMenuItem.Text = "Tygodniowy programator pogodowy";
      this.tygodniowyprogramatorpogodowyCOToolStripMenuItem.Click += new System.EventHandler(this.tsmi_RegulatorSettings_Click);
      // 
      // tygodniowyprogramatorpompyobiegowejToolStripMenuItem
      // 
      this.tygodniowyprogramatorpompyobiegowejToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tygodniowyprogramatorpompyobiegowejToolStripMenuItem.Image")));
      this.tygodniowyprogramatorpompyobiegowejToolStripMenuItem.Name = "tygodniowyprogramatorpompyobiegowejToolStripMenuItem";
      this.tygodniowyprogramatorpompyobiegowejToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
      this.tygodniowyprogramatorpompyobiegowejToolStripMenuItem.Tag = "4";
      this.tygodniowyprogramatorpompyobiegowejToolStripMenuItem.Text = "Tygodniowy programator pompy cyrkulacyjnej";
      this.tygodniowyprogramatorpompyobiegowejToolStripMenuItem.Click += new System.EventHandler(this.tsmi_RegulatorSettings_Click);
      // 
      // tygodniowyprogramatorpokojowyToolStripMenuItem
      // 
      this.tygodniowyprogramatorpokojowyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tygodniowyprogramatorpokojowyToolStripMenuItem.Image")));
      this.tygodniowyprogramatorpokojowyToolStripMenuItem.Name = "tygodniowyprogramatorpokojowyToolStripMenuItem";
      this.tygodniowyprogramatorpokojowyToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
      this.tygodniowyprogramatorpokojowyToolStripMenuItem.Tag = "3";
      this.tygodniowyprogramatorpokojowyToolStripMenuItem.Text = "Tygodniowy programator pokojowy";
      this.tygodniowyprogramatorpokojowyToolStripMenuItem.Click += new System.EventHandler(this.tsmi_RegulatorSettings_Click);
      // 
      // tygodniowyProgramatorToolStripMenuItem
      // 
      this.tygodniowyProgramatorToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tygodniowyProgramatorToolStripMenuItem.Image")));
      this.tygodniowyProgramatorToolStripMenuItem.Name = "tygodniowyProgramatorToolStripMenuItem";
      this.tygodniowyProgramatorToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
      this.tygodniowyProgramatorToolStripMenuItem.Tag = "5";
      this.tygodniowyProgramatorToolStripMenuItem.Text = "Tygodniowy programator ogrzewania podłogowego";
      this.tygodniowyProgramatorToolStripMenuItem.Click += new System.EventHandler(this.tsmi_RegulatorSettings_Click);
      // 
      // tygodniowyProgramatorTrybuAutoLatoToolStripMenuItem
      // 
      this.tygodniowyProgramatorTrybuAutoLatoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tygodniowyProgramatorTrybuAutoLatoToolStripMenuItem.Image")));
      this.tygodniowyProgramatorTrybuAutoLatoToolStripMenuItem.Name = "tygodniowyProgramatorTrybuAutoLatoToolStripMenuItem";
      this.tygodniowyProgramatorTrybuAutoLatoToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
      this.tygodniowyProgramatorTrybuAutoLatoToolStripMenuItem.Tag = "6";
      this.tygodniowyProgramatorTrybuAutoLatoToolStripMenuItem.Text = "Tygodniowy programator trybu Auto-Lato";
      this.tygodniowyProgramatorTrybuAutoLatoToolStripMenuItem.Click += new System.EventHandler(this.tsmi_RegulatorSettings_Click);
      // 
      // tsmi_ParamsImportExport
      // 
      this.tsmi_ParamsImportExport.Image = global::solroLin.Properties.Resources.gnome_session_switch;
      this.tsmi_ParamsImportExport.Name = "tsmi_ParamsImportExport";
      this.tsmi_ParamsImportExport.Size = new System.Drawing.Size(278, 22);
      this.tsmi_ParamsImportExport.Text = "Import / Eksport parametrów";
      this.tsmi_ParamsImportExport.Click += new System.EventHandler(this.tsmi_ParamsImportExport_Click);
      // 
      // tsmi_KrzywaGrzania
      // 
      this.tsmi_KrzywaGrzania.Image = global::solroLin.Properties.Resources.krzywa;
      this.tsmi_KrzywaGrzania.Name = "tsmi_KrzywaGrzania";
      this.tsmi_KrzywaGrzania.Size = new System.Drawing.Size(278, 22);
      this.tsmi_KrzywaGrzania.Text = "Krzywa grzania";
      this.tsmi_KrzywaGrzania.Click += new System.EventHandler(this.tsmi_KrzywaGrzania_Click);
      // 
      // tsmi_InternetSetings
      // 
      this.tsmi_InternetSetings.Image = global::solroLin.Properties.Resources.siec;
      this.tsmi_InternetSetings.Name = "tsmi_InternetSetings";
      this.tsmi_InternetSetings.Size = new System.Drawing.Size(278, 22);
      this.tsmi_InternetSetings.Text = "Ustawienia ethernet";
      this.tsmi_InternetSetings.Click += new System.EventHandler(this.tsmi_InternetSetings_Click);
      // 
      // tsmi_Language
      // 
      this.tsmi_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Language0,
            this.tsmi_Language1,
            this.tsmi_Language2,
            this.tsmi_Language3});
      this.tsmi_Language.Image = global::solroLin.Properties.Resources.lang;
      this.tsmi_Language.Name = "tsmi_Language";
      this.tsmi_Language.Size = new System.Drawing.Size(278, 22);
      this.tsmi_Language.Text = "Język sterownika";
      this.tsmi_Language.Visible = false;
      // 
      // tsmi_Language0
      // 
      this.tsmi_Language0.CheckOnClick = true;
      this.tsmi_Language0.Image = global::solroLin.Properties.Resources.lang_PL;
      this.tsmi_Language0.Name = "tsmi_Language0";
      this.tsmi_Language0.Size = new System.Drawing.Size(117, 22);
      this.tsmi_Language0.Tag = "0";
      this.tsmi_Language0.Text = "Polski";
      this.tsmi_Language0.Click += new System.EventHandler(this.tsmi_Language_Click);
      // 
      // tsmi_Language1
      // 
      this.tsmi_Language1.CheckOnClick = true;
      this.tsmi_Language1.Image = global::solroLin.Properties.Resources.lang_EN;
      this.tsmi_Language1.Name = "tsmi_Language1";
      this.tsmi_Language1.Size = new System.Drawing.Size(117, 22);
      this.tsmi_Language1.Tag = "1";
      this.tsmi_Language1.Text = "Angielski";
      this.tsmi_Language1.Click += new System.EventHandler(this.tsmi_Language_Click);
      // 
      // tsmi_Language2
      // 
      this.tsmi_Language2.CheckOnClick = true;
      this.tsmi_Language2.Image = global::solroLin.Properties.Resources.lang_CZ;
      this.tsmi_Language2.Name = "tsmi_Language2";
      this.tsmi_Language2.Size = new System.Drawing.Size(117, 22);
      this.tsmi_Language2.Tag = "2";
      this.tsmi_Language2.Text = "Czeski";
      this.tsmi_Language2.Click += new System.EventHandler(this.tsmi_Language_Click);
      // 
      // tsmi_Language3
      // 
      this.tsmi_Language3.CheckOnClick = true;
      this.tsmi_Language3.Image = global::solroLin.Properties.Resources.lang_DE;
      this.tsmi_Language3.Name = "tsmi_Language3";
      this.tsmi_Language3.Size = new System.Drawing.Size(117, 22);
      this.tsmi_Language3.Tag = "3";
      this.tsmi_Language3.Text = "Niemiecki";
      this.tsmi_Language3.Click += new System.EventHandler(this.tsmi_Language_Click);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(275, 6);
      // 
      // tsmi_SetOfParameters
      // 
      this.tsmi_SetOfParameters.Image = global::solroLin.Properties.Resources.param_user;
      this.tsmi_SetOfParameters.Name = "tsmi_SetOfParameters";
      this.tsmi_SetOfParameters.Size = new System.Drawing.Size(278, 22);
      this.tsmi_SetOfParameters.Text = "Zestawy parametrów";
      this.tsmi_SetOfParameters.Click += new System.EventHandler(this.tsmi_SetOfParameters_Click);
      // 
      // tsmi_Calibrate
      // 
      this.tsmi_Calibrate.Image = global::solroLin.Properties.Resources.kcontrol;
      this.tsmi_Calibrate.Name = "tsmi_Calibrate";
      this.tsmi_Calibrate.Size = new System.Drawing.Size(278, 22);
      this.tsmi_Calibrate.Text = "Kalibracja czujników";
      this.tsmi_Calibrate.Click += new System.EventHandler(this.tsmi_OffsetSettings_Click);
      // 
      // tsmi_RestoreParamService
      // 
      this.tsmi_RestoreParamService.Image = global::solroLin.Properties.Resources.undo;
      this.tsmi_RestoreParamService.Name = "tsmi_RestoreParamService";
      this.tsmi_RestoreParamService.Size = new System.Drawing.Size(278, 22);
      this.tsmi_RestoreParamService.Text = "Powróć do ustawień serwisowych";
      this.tsmi_RestoreParamService.Click += new System.EventHandler(this.tsmi_RestoreParamService_Click);
      // 
      // tsmi_RestoreParamFactory
      // 
      this.tsmi_RestoreParamFactory.Image = global::solroLin.Properties.Resources.undo;
      this.tsmi_RestoreParamFactory.Name = "tsmi_RestoreParamFactory";
      this.tsmi_RestoreParamFactory.Size = new System.Drawing.Size(278, 22);
      this.tsmi_RestoreParamFactory.Text = "Powróć do ustawień fabrycznych";
      this.tsmi_RestoreParamFactory.Click += new System.EventHandler(this.tsmi_RestoreParamFactory_Click);
      // 
      // tsmi_SaveParamServie
      // 
      this.tsmi_SaveParamServie.Image = global::solroLin.Properties.Resources.redo;
      this.tsmi_SaveParamServie.Name = "tsmi_SaveParamServie";
      this.tsmi_SaveParamServie.Size = new System.Drawing.Size(278, 22);
      this.tsmi_SaveParamServie.Text = "Zapisz aktualne ustawienia jako serwisowe";
      this.tsmi_SaveParamServie.Click += new System.EventHandler(this.tsmi_SaveParamServie_Click);
      // 
      // tsmi_Archiwum
      // 
      this.tsmi_Archiwum.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Chart,
            this.tsmi_ArchiveAlarms,
            this.tsmi_ArchiveParams,
            this.tsmi_ParamsInDay,
            this.tsmi_BandwidthArchive,
            this.tsmi_Access,
            this.toolStripMenuItem3,
            this.tsmi_ExportArchToFile,
            this.toolStripMenuItem7,
            this.tsmi_SendByEmail});
      this.tsmi_Archiwum.Image = global::solroLin.Properties.Resources.ksiazki;
      this.tsmi_Archiwum.Name = "tsmi_Archiwum";
      this.tsmi_Archiwum.Size = new System.Drawing.Size(81, 20);
      this.tsmi_Archiwum.Text = "Archiwum";
      // 
      // tsmi_Chart
      // 
      this.tsmi_Chart.Image = global::solroLin.Properties.Resources.krzywa;
      this.tsmi_Chart.Name = "tsmi_Chart";
      this.tsmi_Chart.Size = new System.Drawing.Size(298, 22);
      this.tsmi_Chart.Text = "Archiwum wykresy";
      this.tsmi_Chart.Click += new System.EventHandler(this.tsmi_Chart_Click);
      // 
      // tsmi_ArchiveAlarms
      // 
      this.tsmi_ArchiveAlarms.Image = global::solroLin.Properties.Resources.stock_text_justify;
      this.tsmi_ArchiveAlarms.Name = "tsmi_ArchiveAlarms";
      this.tsmi_ArchiveAlarms.Size = new System.Drawing.Size(298, 22);
      this.tsmi_ArchiveAlarms.Text = "Archiwum alarmów i zdarzeń";
      this.tsmi_ArchiveAlarms.Click += new System.EventHandler(this.tsmi_ArchiveAlarms_Click);
      // 
      // tsmi_ArchiveParams
      // 
      this.tsmi_ArchiveParams.Image = global::solroLin.Properties.Resources.stock_text_justify;
      this.tsmi_ArchiveParams.Name = "tsmi_ArchiveParams";
      this.tsmi_ArchiveParams.Size = new System.Drawing.Size(298, 22);
      this.tsmi_ArchiveParams.Text = "Archiwum zmian parametrów";
      this.tsmi_ArchiveParams.Click += new System.EventHandler(this.tsmi_ArchiveParams_Click);
      // 
      // tsmi_ParamsInDay
      // 
      this.tsmi_ParamsInDay.Image = global::solroLin.Properties.Resources.stock_text_justify;
      this.tsmi_ParamsInDay.Name = "tsmi_ParamsInDay";
      this.tsmi_ParamsInDay.Size = new System.Drawing.Size(298, 22);
      this.tsmi_ParamsInDay.Text = "Archiwum parametrów w ciągu dnia";
      this.tsmi_ParamsInDay.Click += new System.EventHandler(this.tsmi_ParamsInDay_Click);
      // 
      // tsmi_BandwidthArchive
      // 
      this.tsmi_BandwidthArchive.Image = global::solroLin.Properties.Resources.krzywa;
      this.tsmi_BandwidthArchive.Name = "tsmi_BandwidthArchive";
      this.tsmi_BandwidthArchive.Size = new System.Drawing.Size(298, 22);
      this.tsmi_BandwidthArchive.Text = "Wykres obciążenia łącza internetowego";
      this.tsmi_BandwidthArchive.Click += new System.EventHandler(this.tsmi_BandwidthArchive_Click);
      // 
      // tsmi_Access
      // 
      this.tsmi_Access.Image = global::solroLin.Properties.Resources.stock_text_justify;
      this.tsmi_Access.Name = "tsmi_Access";
      this.tsmi_Access.Size = new System.Drawing.Size(298, 22);
      this.tsmi_Access.Text = "Statystyka połączeń";
      this.tsmi_Access.Click += new System.EventHandler(this.tsmi_Access_Click);
      // 
      // toolStripMenuItem3
      // 
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new System.Drawing.Size(295, 6);
      // 
      // tsmi_ExportArchToFile
      // 
      this.tsmi_ExportArchToFile.Image = global::solroLin.Properties.Resources.stock_top;
      this.tsmi_ExportArchToFile.Name = "tsmi_ExportArchToFile";
      this.tsmi_ExportArchToFile.Size = new System.Drawing.Size(298, 22);
      this.tsmi_ExportArchToFile.Text = "Eksport danych z karty pamięci na dysk lokalny";
      this.tsmi_ExportArchToFile.Click += new System.EventHandler(this.tsmi_ExportArchToFile_Click);
      // 
      // toolStripMenuItem7
      // 
      this.toolStripMenuItem7.Name = "toolStripMenuItem7";
      this.toolStripMenuItem7.Size = new System.Drawing.Size(295, 6);
      this.toolStripMenuItem7.Visible = false;
      // 
      // tsmi_SendByEmail
      // 
      this.tsmi_SendByEmail.Image = global::solroLin.Properties.Resources.stock_top;
      this.tsmi_SendByEmail.Name = "tsmi_SendByEmail";
      this.tsmi_SendByEmail.Size = new System.Drawing.Size(298, 22);
      this.tsmi_SendByEmail.Text = "Wyślij archiwum z karty pamięci do serwisu";
      this.tsmi_SendByEmail.Visible = false;
      this.tsmi_SendByEmail.Click += new System.EventHandler(this.tsmi_SendByEmail_Click);
      // 
      // pomocToolStripMenuItem
      // 
      this.pomocToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_HomePage,
            this.tsmi_ZD,
            this.tsmi_LinkInstructions,
            this.toolStripMenuItem4,
            this.tsmi_About});
      this.pomocToolStripMenuItem.Image = global::solroLin.Properties.Resources.info;
      this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
      this.pomocToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
      this.pomocToolStripMenuItem.Text = "Pomoc";
      // 
      // tsmi_HomePage
      // 
      this.tsmi_HomePage.Image = global::solroLin.Properties.Resources.stock_text_justify;
      this.tsmi_HomePage.Name = "tsmi_HomePage";
      this.tsmi_HomePage.Size = new System.Drawing.Size(249, 22);
      this.tsmi_HomePage.Text = "Strona domowa  www.vendor.example";
      this.tsmi_HomePage.Click += new System.EventHandler(this.tsmi_HomePage_Click);
      // 
      // tsmi_ZD
      // 
      this.tsmi_ZD.Name = "tsmi_ZD";
      this.tsmi_ZD.Size = new System.Drawing.Size(249, 22);
      this.tsmi_ZD.Text = "Usługa zdalny dostęp: remote.example";
      this.tsmi_ZD.Click += new System.EventHandler(this.tsmi_ZD_Click);
      // 
      // tsmi_LinkInstructions
      // 
      this.tsmi_LinkInstructions.Name = "tsmi_LinkInstructions";
      this.tsmi_LinkInstructions.Size = new System.Drawing.Size(249, 22);
      this.tsmi_LinkInstructions.Text = "Link do instrukcji obsługi sterownika";
      this.tsmi_LinkInstructions.Click += new System.EventHandler(this.tsmi_LinkInstructions_Click);
      // 
      // toolStripMenuItem4
      // 
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      this.toolStripMenuItem4.Size = new System.Drawing.Size(246, 6);
      // 
      // tsmi_About
      // 
      this.tsmi_About.Image = global::solroLin.Properties.Resources.info;
      this.tsmi_About.Name = "tsmi_About";
      this.tsmi_About.Size = new System.Drawing.Size(249, 22);
      this.tsmi_About.Text = "O programie";
      this.tsmi_About.Click += new System.EventHandler(this.tsmi_About_Click);
      // 
      // ni_Update
      // 
      this.ni_Update.Icon = ((System.Drawing.Icon)(resources.GetObject("ni_Update.Icon")));
      this.ni_Update.Text = "dalleMex.pl - Aktualizacja";
      this.ni_Update.BalloonTipClicked += new System.EventHandler(this.ni_Update_BalloonTipClicked);
      this.ni_Update.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ni_Update_MouseDoubleClick);
      // 
      // btn_CO
      // 
      this.btn_CO.AdjustImageLocation = new System.Drawing.Point(0, 0);
      this.btn_CO.BtnShape = default(VeroComponents.Controls.emunType.BtnShape);
      this.btn_CO.BtnStyle = default(VeroComponents.Controls.emunType.XPStyle);
      this.btn_CO.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btn_CO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_CO.Location = new System.Drawing.Point(544, 237);
      this.btn_CO.Name = "btn_CO";
      this.btn_CO.Size = new System.Drawing.Size(79, 32);
      this.btn_CO.TabIndex = 41;
      this.btn_CO.Text = "--";
      this.toolTip1.SetToolTip(this.btn_CO, "Zmiana temperatury zadanej CO oraz temperatury obniżonej CO");
      this.btn_CO.UseVisualStyleBackColor = true;
      this.btn_CO.Click += new System.EventHandler(this.btn_CO_Click);
      // 
      // btn_CWU
      // 
      this.btn_CWU.AdjustImageLocation = new System.Drawing.Point(0, 0);
      this.btn_CWU.BtnShape = default(VeroComponents.Controls.emunType.BtnShape);
      this.btn_CWU.BtnStyle = default(VeroComponents.Controls.emunType.XPStyle);
      this.btn_CWU.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btn_CWU.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_CWU.Location = new System.Drawing.Point(688, 42);
      this.btn_CWU.Name = "btn_CWU";
      this.btn_CWU.Size = new System.Drawing.Size(81, 32);
      this.btn_CWU.TabIndex = 42;
      this.btn_CWU.Text = "--";
      this.toolTip1.SetToolTip(this.btn_CWU, "Zmiana temperatury zadanej CWU oraz temperatury obniżonej CWU");
      this.btn_CWU.UseVisualStyleBackColor = true;
      this.btn_CWU.Click += new System.EventHandler(this.btn_CWU_Click);
      // 
      // pb_MocDmuchawy
      // 
      this.pb_MocDmuchawy.ForeColor = System.Drawing.Color.Green;
      this.pb_MocDmuchawy.Location = new System.Drawing.Point(152, 608);
      this.pb_MocDmuchawy.Name = "pb_MocDmuchawy";
      this.pb_MocDmuchawy.Size = new System.Drawing.Size(64, 10);
      this.pb_MocDmuchawy.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
      this.pb_MocDmuchawy.TabIndex = 44;
      this.toolTip1.SetToolTip(this.pb_MocDmuchawy, "Moc dmuchawy");
      // 
      // toolTip1
      // 
      this.toolTip1.IsBalloon = true;
      this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      this.toolTip1.ToolTipTitle = "Informacja";
      // 
      // btn_ResetTime
      // 
      this.btn_ResetTime.AdjustImageLocation = new System.Drawing.Point(0, 0);
      this.btn_ResetTime.BtnShape = default(VeroComponents.Controls.emunType.BtnShape);
      this.btn_ResetTime.BtnStyle = default(VeroComponents.Controls.emunType.XPStyle);
      this.btn_ResetTime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btn_ResetTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_ResetTime.Location = new System.Drawing.Point(104, 449);
      this.btn_ResetTime.Name = "btn_ResetTime";
      this.btn_ResetTime.Size = new System.Drawing.Size(28, 23);
      this.btn_ResetTime.TabIndex = 45;
      this.btn_ResetTime.Text = "R";
      this.toolTip1.SetToolTip(this.btn_ResetTime, "Reset czasu pracy podajnika");
      this.btn_ResetTime.UseVisualStyleBackColor = true;
      this.btn_ResetTime.Click += new System.EventHandler(this.btn_ResetTime_Click);
      // 
      // btn_RegPokojowy
      // 
      this.btn_RegPokojowy.AdjustImageLocation = new System.Drawing.Point(0, 0);
      this.btn_RegPokojowy.BtnShape = default(VeroComponents.Controls.emunType.BtnShape);
      this.btn_RegPokojowy.BtnStyle = default(VeroComponents.Controls.emunType.XPStyle);
      this.btn_RegPokojowy.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btn_RegPokojowy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_RegPokojowy.Location = new System.Drawing.Point(915, 266);
      this.btn_RegPokojowy.Name = "btn_RegPokojowy";
      this.btn_RegPokojowy.Size = new System.Drawing.Size(79, 32);
      this.btn_RegPokojowy.TabIndex = 46;
      this.btn_RegPokojowy.Text = "--";
      this.btn_RegPokojowy.UseVisualStyleBackColor = true;
      this.btn_RegPokojowy.Click += new System.EventHandler(this.btn_RegPokojowy_Click);
      // 
      // btn_RegPodl
      // 
      this.btn_RegPodl.AdjustImageLocation = new System.Drawing.Point(0, 0);
      this.btn_RegPodl.BtnShape = default(VeroComponents.Controls.emunType.BtnShape);
      this.btn_RegPodl.BtnStyle = default(VeroComponents.Controls.emunType.XPStyle);
      this.btn_RegPodl.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btn_RegPodl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_RegPodl.Location = new System.Drawing.Point(915, 474);
      this.btn_RegPodl.Name = "btn_RegPodl";
      this.btn_RegPodl.Size = new System.Drawing.Size(79, 32);
      this.btn_RegPodl.TabIndex = 47;
      this.btn_RegPodl.Text = "--";
      this.btn_RegPodl.UseVisualStyleBackColor = true;
      this.btn_RegPodl.Click += new System.EventHandler(this.btn_RegPodl_Click);
      // 
      // check_ReadStatus
      // 
      this.check_ReadStatus.AutoSize = true;
      this.check_ReadStatus.Checked = true;
      this.check_ReadStatus.CheckState = System.Windows.Forms.CheckState.Checked;
      this.check_ReadStatus.Location = new System.Drawing.Point(552, 3);
      this.check_ReadStatus.Name = "check_ReadStatus";
      this.check_ReadStatus.Size = new System.Drawing.Size(167, 17);
      this.check_ReadStatus.TabIndex = 47;
      this.check_ReadStatus.Text = "Cykliczny odczyt statusu";
      this.check_ReadStatus.UseVisualStyleBackColor = true;
      this.check_ReadStatus.Visible = false;
      // 
      // panel1
      // 
      this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panel1.Controls.Add(this.btn_RegPodl);
      this.panel1.Controls.Add(this.btn_RegPokojowy);
      this.panel1.Controls.Add(this.btn_ResetTime);
      this.panel1.Controls.Add(this.pb_MocDmuchawy);
      this.panel1.Controls.Add(this.btn_CWU);
      this.panel1.Controls.Add(this.btn_CO);
      this.panel1.Controls.Add(this.pictureBox1);
      this.panel1.Location = new System.Drawing.Point(0, 24);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1024, 630);
      this.panel1.TabIndex = 48;
      // 
      // pictureBox1
      // 
      this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pictureBox1.Image = global::solroLin.Properties.Resources.Schemat2;
      this.pictureBox1.Location = new System.Drawing.Point(0, 0);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(1024, 630);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 36;
      this.pictureBox1.TabStop = false;
      this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
      this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
      this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
      this.pictureBox1.SizeChanged += new System.EventHandler(this.pictureBox1_SizeChanged);
      // 
      // tm_Timer250
      // 
      this.tm_Timer250.Interval = 250;
      this.tm_Timer250.Tick += new System.EventHandler(this.tm_Timer250_Tick);
      // 
      // frm_Main
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1024, 676);
      this.Controls.Add(this.check_ReadStatus);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.menuStrip1);
      this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MainMenuStrip = this.menuStrip1;
      this.MinimumSize = new System.Drawing.Size(780, 550);
      this.Name = "frm_Main";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "dalleMex.pl";
      this.Load += new System.EventHandler(this.frm_Main_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Main_FormClosed);
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

      }

    #endregion

    private System.Windows.Forms.Timer tm_Timer1000;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel tss_DateTime;
    private System.Windows.Forms.ToolStripStatusLabel tss_Connect;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Program;
    private System.Windows.Forms.ToolStripMenuItem tsmi_CommConfig;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Close;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Upgrade;
    private System.Windows.Forms.ToolStripStatusLabel tss_VersionApp;
    private System.Windows.Forms.ToolStripStatusLabel tss_VersionDevice;
    private System.Windows.Forms.ToolStripStatusLabel tss_Alarm;
    private System.Windows.Forms.NotifyIcon ni_Update;
    private System.Windows.Forms.ToolStripStatusLabel tss_Space;
    private System.Windows.Forms.PictureBox pictureBox1;
    private VeroComponents.Controls.XPButton btn_CO;
    private VeroComponents.Controls.XPButton btn_CWU;
    private System.Windows.Forms.ProgressBar pb_MocDmuchawy;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Archiwum;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Chart;
    private System.Windows.Forms.CheckBox check_ReadStatus;
    private System.Windows.Forms.ToolStripMenuItem pomocToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tsmi_HomePage;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Timer tm_Timer250;
    private System.Windows.Forms.ToolStripMenuItem tsmi_ArchiveAlarms;
    private System.Windows.Forms.ToolStripMenuItem tsmi_ArchiveParams;
    private System.Windows.Forms.ToolStripMenuItem tsmi_ParamsInDay;
    private System.Windows.Forms.ToolStripMenuItem tsmi_SetOfParameters;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
    private System.Windows.Forms.ToolStripMenuItem tsmi_EnableServiceMode;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
    private System.Windows.Forms.ToolStripMenuItem tsmi_About;
    private System.Windows.Forms.ToolStripMenuItem tsmi_LinkInstructions;
    private System.Windows.Forms.ToolStripMenuItem tsmi_dalleMex;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Mode;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
    private System.Windows.Forms.ToolStripMenuItem tsmi_OnOff_Dmuchawa;
    private System.Windows.Forms.ToolStripMenuItem tsmi_OnOff_Podajnik;
    private System.Windows.Forms.ToolStripMenuItem tsmi_SendByEmail;
    private System.Windows.Forms.ToolStripMenuItem tsmi_OnOff_PompaCO;
    private System.Windows.Forms.ToolStripMenuItem tsmi_OnOff_PompaCWU;
    private System.Windows.Forms.ToolStripMenuItem tsmi_OnOff_PompaMiesz;
    private System.Windows.Forms.ToolStripMenuItem tsmi_SpeedConnect;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
    private System.Windows.Forms.ToolStripMenuItem tsmi_SpeedConnectEdit;
    private System.Windows.Forms.ToolStripMenuItem tsmi_UpgradeWWW;
    private System.Windows.Forms.ToolStripStatusLabel tss_VersionWWW;
    private System.Windows.Forms.ToolStripMenuItem tsmi_ExportArchToFile;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
    private System.Windows.Forms.ToolStripMenuItem tsmi_BandwidthArchive;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Access;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Config;
    private System.Windows.Forms.ToolStripMenuItem tsmi_DateTime;
    private System.Windows.Forms.ToolStripMenuItem tsmi_ParamUser;
    private System.Windows.Forms.ToolStripMenuItem tsmi_ParamService;
    private System.Windows.Forms.ToolStripMenuItem tsmi_RegulatorSettings;
    private System.Windows.Forms.ToolStripMenuItem tygodniowyprogramatortempCOToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tygodniowyprogramatortempCWUToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tygodniowyprogramatorpogodowyCOToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tygodniowyprogramatorpompyobiegowejToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tygodniowyprogramatorpokojowyToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tsmi_ParamsImportExport;
    private System.Windows.Forms.ToolStripMenuItem tsmi_KrzywaGrzania;
    private System.Windows.Forms.ToolStripMenuItem tsmi_InternetSetings;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Language;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Language0;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Language1;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Language2;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Language3;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Calibrate;
    private System.Windows.Forms.ToolStripMenuItem tsmi_RestoreParamService;
    private System.Windows.Forms.ToolStripMenuItem tsmi_RestoreParamFactory;
    private System.Windows.Forms.ToolStripMenuItem tsmi_SaveParamServie;
    private System.Windows.Forms.ToolStripMenuItem tsmi_ZD;
    private VeroComponents.Controls.XPButton btn_ResetTime;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
    private System.Windows.Forms.ToolStripMenuItem resetCzasuPracyPodajnikaToolStripMenuItem;
    private VeroComponents.Controls.XPButton btn_RegPokojowy;
    private System.Windows.Forms.ToolStripMenuItem tygodniowyProgramatorToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tygodniowyProgramatorTrybuAutoLatoToolStripMenuItem;
    private VeroComponents.Controls.XPButton btn_RegPodl;
  }
}
