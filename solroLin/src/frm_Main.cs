/*
 * Main window of the controller client. It owns one eCoal connection and polls the controller on a
 * one-second timer. It keeps the last BatchGetState reply in Status and the pump configuration in
 * Pompa. dallemex_CommandCompletedEvent handles every completed command, updating that state and
 * the setpoint buttons; Paint then rebuilds the system diagram from it and stretches it to the
 * picture box. A 250 ms timer only advances the fan and feeder animation frames and repaints,
 * while diagram clicks, menu items and buttons send writes, mostly gated by CheckPrivileges.
 * Timers start in Load after AutoVersionCheck is created, which the one-second tick needs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using solroLin.Archiwum;
using solroLin.Alarmy;
using solroLin.CFG;
using solroLin.Params;
using solroLin.Flash;
using System.Drawing;
using System.IO;
using eCoalBase;
using Helpers = eCoalBase.Helpers;
using Data = eCoalBase.Data;
using Command = eCoalBase.Command;

namespace solroLin
{
  public partial class frm_Main : Form
  {
    /// <summary>
    /// Keys of the diagram's hot-spot rectangles. The values with rectangles must stay contiguous
    /// from zero, because pictureBox1_MouseMove walks GFXRect by casting its loop index to this
    /// enum; the constructor gives Tryb and PB_Zasyp no rectangle.
    /// </summary>
    enum eGFXRect : int
      {
      Dmuchawa = 0,
      Podajnik = 1,
      PompaCO = 2,
      PompaCWU = 3,
      PompaMiesz = 4,
      PompaObieg = 5,
      PompaPodl = 6,
      Tryb = 7,
      PB_Zasyp = 8
      }
    /// <summary>
    /// Per-instance string made from the creation time (year through seconds plus five fraction
    /// digits); it is passed along with most commands this window sends.
    /// </summary>
    string IDT = DateTime.Now.ToString("yyyyMMddHHmmssfffff");

    /// <summary>
    /// Maps diagram-bitmap coordinates to the stretched picture box, and moves the overlay controls
    /// registered with it when the box changes size.
    /// </summary>
    Helpers.cResizer resizer;
    /// <summary>
    /// Opens child windows through AddForm with this form and the shared connection; it is created
    /// in Load, so menu handlers depend on Load having run.
    /// </summary>
    Helpers.cForms forms;
    /// <summary>
    /// Version checker whose nullable IsNew flags drive the status-bar version icons; created in
    /// Load, disposed in FormClosed.
    /// </summary>
    cVersionControl AutoVersionCheck;

    /// <summary>
    /// Hot-spot rectangles in the diagram bitmap's own pixels. DrawImg draws with them directly,
    /// while hit tests first scale them through resizer.
    /// </summary>
    Dictionary<eGFXRect, Rectangle> GFXRect = new Dictionary<eGFXRect, Rectangle>();
    /// <summary>
    /// Access level taken from the Login reply. FreeAccess is the only level CheckPrivileges lets
    /// through, and a disconnect resets it to FreeAccess.
    /// </summary>
    ePrivileges Privileges = ePrivileges.FreeAccess;

    /// <summary>
    /// The single controller connection, also handed to every child window opened through forms.
    /// </summary>
    eCoal dallemex;

    /// <summary>
    /// Last BatchGetState reply. It is null until the first reply and again after a disconnect, and
    /// drawing, menus and click handlers use null to mean no state is known.
    /// </summary>
    Data.data_Status Status = null;
    /// <summary>
    /// Pump configuration from the parameter read with Cmd3 0x13; while null, DrawImg covers no
    /// pump branches.
    /// </summary>
    Data.data_Pompa Pompa = null;

    /// <summary>
    /// Index of the alarm shown in the status bar, advanced once per tick so several active alarms
    /// are shown in turn.
    /// </summary>
    private int CurrentAlarm = 0;
    // The status bar's two fonts, made once rather than on every tick.
    private readonly Font FontAlarm = new Font("verdana", 8.0F, FontStyle.Bold), FontOk = new Font("verdana", 8.0F);

    /// <summary>
    /// Time the next GetParamStatus is due; MinValue makes the first polling tick send it at once.
    /// </summary>
    private DateTime dtCheckParamStatus = DateTime.MinValue;

    public frm_Main()
    {
      // Must come first: the rectangles and resizer set up below use pictureBox1 and its image.
      InitializeComponent();

      GFXRect.Add(eGFXRect.Dmuchawa, new Rectangle(191, 544, 65, 59));
      GFXRect.Add(eGFXRect.Podajnik, new Rectangle(105, 513, 150, 26));
      GFXRect.Add(eGFXRect.PompaCO, new Rectangle(565, 321, 28, 28));
      GFXRect.Add(eGFXRect.PompaCWU, new Rectangle(566, 120, 28, 28));
      GFXRect.Add(eGFXRect.PompaMiesz, new Rectangle(436, 426, 28, 28));
      GFXRect.Add(eGFXRect.PompaObieg, new Rectangle(958, 34, 28, 28));
      GFXRect.Add(eGFXRect.PompaPodl, new Rectangle(560, 512, 28, 28));

      // The picture box's initial size is the reference for scaling the controls added below; they
      // are moved and sized on each SizeChanged. The rectangles are scaled from the bitmap's own
      // size, as Paint stretches it.
      resizer = new Helpers.cResizer(pictureBox1.Size);
      resizer.ImageSize = pictureBox1.Image.Size;
      resizer.Add(btn_CO);
      resizer.Add(btn_CWU);
      resizer.Add(pb_MocDmuchawy);
      resizer.Add(btn_ResetTime);
      resizer.Add(btn_RegPokojowy);
      resizer.Add(btn_RegPodl);

      Updater.Main.Clean();
      this.Activate();

      // Handlers are attached before Connect, so events raised while connecting already reach this
      // form.
      dallemex = new eCoal();
      dallemex.CommandCompleted += new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(dallemex_CommandCompletedEvent);
      dallemex.Connected += new eCoal.GenericEventHandler<EventArgs>(dallemex_Connected);
      dallemex.Disconnected += new eCoal.GenericEventHandler<EventArgs>(dallemex_Disconnected);

      // A failed connect only writes a status-bar message; the window still opens.
      if (!dallemex.Connect()) tss_Alarm.Text = "Nie udało się połączyć ze sterownikiem !";

      // When a debug assembly lies next to the executable, it is loaded by reflection and its
      // debug type is created with the connection and true. This also turns on service and debug
      // modes and shows the polling checkbox, which is otherwise hidden but checked.
      if (File.Exists(Path.Combine(Application.StartupPath, "dalleMexDebug.dll")))
        {
        System.Reflection.Assembly asm = System.Reflection.Assembly.LoadFrom(Path.Combine(Application.StartupPath, "dalleMexDebug.dll"));
        Type t = asm.GetType("dalleMexDebug.dalleMexDebug");
        Activator.CreateInstance(t, dallemex, true);
        this.check_ReadStatus.Visible = true;
        Static.mainConfig.Main.ServiceMode = true;
        Static.mainConfig.Main.DebugMode = true;
        }

      // Runs after the debug block, so the title and service-only items reflect any modes it
      // switched on.
      InitServiceMode();
      }

    private void frm_Main_Load(object sender, EventArgs e)
      {
      // Child windows opened from the menus get this form and the shared connection through this
      // helper.
      forms = new Helpers.cForms(this, this.dallemex);
      // Created in Load rather than the constructor. dallemex_Connected and dallemex_Disconnected
      // therefore null-check it, because a connection can already exist before this point.
      AutoVersionCheck = new cVersionControl(dallemex, new Version(Application.ProductVersion), Static.mainConfig);

      //Konfiguracja szybkich połączeń
      Static.mainConfig.LoadSpeedConnections(Path.Combine(Program.AppDataPath, "SpeedConnections.dat"));
      // Rebuilds the speed-connection submenu from the list just loaded, replacing the items
      // placed there by the designer.
      SpeedConnect_RefreshMenu();

      //Odpal timera
      this.tm_Timer1000.Enabled = true;
      this.tm_Timer250.Enabled = true;
      // One tick runs at once so the status bar is filled immediately; AutoVersionCheck is already
      // set, which the tick needs.
      tm_Timer1000_Tick(null, null);
      }

    /// <summary>
    /// Shows the service-only menu items only in service mode and rebuilds the title from version,
    /// connection info, privileges and mode flags. Call it after any change to the connection,
    /// Privileges or either mode flag, since nothing else refreshes the title.
    /// </summary>
    void InitServiceMode()
      {
      tsmi_ParamService.Visible = Static.mainConfig.Main.ServiceMode;
      tsmi_Calibrate.Visible = Static.mainConfig.Main.ServiceMode;
      tsmi_SaveParamServie.Visible = Static.mainConfig.Main.ServiceMode;

      this.Text = "dalleMex.pl " + Application.ProductVersion;
      this.Text += ",  " + "Połączenie: " + dallemex.ConnectionInfo;
      this.Text += ",  " + "Uprawnienia: " + Privileges.ToString();

      if (Static.mainConfig.Main.ServiceMode)
        {
        this.Text += "   [" + "Tryb zaawansowany" + "]";
        }
      if (Static.mainConfig.Main.DebugMode)
        {
        this.Text += "   [" + "Tryb debug" + "]";
        }
      }

    /// <summary>
    /// Disposes the version checker, saves the speed-connection list to the same file Load read,
    /// then disconnects and disposes the connection.
    /// </summary>
    private void frm_Main_FormClosed(object sender, FormClosedEventArgs e)
      {
      if (AutoVersionCheck != null)
        {
        AutoVersionCheck.Dispose();
        }
      //Konfiguracja szybkich połączeń
      Static.mainConfig.SaveSpeedConnections(Path.Combine(Program.AppDataPath, "SpeedConnections.dat"));

      dallemex.Disconnect();
      dallemex.Dispose();
      }

    /// <summary>
    /// On each new connection, requests program version, parameter status and all parameters. The
    /// replies return through dallemex_CommandCompletedEvent, where a non-zero parameter status
    /// opens the restore window and parameter replies fill the setpoint buttons and Pompa.
    /// </summary>
    private void dallemex_Connected(object sender, EventArgs args)
      {
      dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.GetProgramVersion), IDT);
      dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.GetParamStatus), IDT);
      dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.BatchGetParams), IDT);
      if (AutoVersionCheck != null) AutoVersionCheck.Check();
      }

    /// <summary>
    /// Clears everything derived from the controller so nothing stale is shown: with Status null,
    /// the repaint draws the bare diagram and the tick shows the not-read message.
    /// </summary>
    private void dallemex_Disconnected(object sender, EventArgs args)
      {
      btn_CO.Text = "";
      btn_CWU.Text = "";
      Status = null;
      Pompa = null;
      Privileges = ePrivileges.FreeAccess;
      this.pictureBox1.Invalidate();
      // Privileges changed, so the title is rebuilt.
      InitServiceMode();

      if (AutoVersionCheck != null)
        {
        AutoVersionCheck.Reset();
        }

      }

    /// <summary>
    /// Reads the replies of every window, not only this one's, so the diagram, the setpoint texts
    /// and the language checks also follow reads and writes made elsewhere. A write is shown with
    /// the value it sent.
    /// </summary>
    private void dallemex_CommandCompletedEvent(object sender, eCoal.CommandCompletedEventArgs args)
      {
      Command.cCommand cmd = args.Command;
      // Commands that did not execute are ignored, so the last good values stay in place.
      if (cmd.Status != Command.eCommandStatus.Executed) return;

      switch (cmd.CommandName)
        {
        case Command.eCommandName.Login:
          // The login reply is a single byte cast straight to ePrivileges.
          Privileges = (ePrivileges)((Data.data_P_OneByte)cmd.RcvData).Value;
          InitServiceMode();
          return;
        case Command.eCommandName.BatchGetState:
          Status = (Data.data_Status)cmd.RcvData;
          // Clamped because setting a ProgressBar Value above Maximum throws; with the default
          // Maximum of 100, a reading of 120 shows 100.
          pb_MocDmuchawy.Value = Math.Min(Status.MocDmuchawy, pb_MocDmuchawy.Maximum);
          pictureBox1.Invalidate();
          return;
        case Command.eCommandName.GetDateTime:
          // The time is shown as the reply object's own text.
          tss_DateTime.Text = "Czas w sterowniku: " + cmd.RcvData.ToString();
          return;
        case Command.eCommandName.GetParamStatus:
          // Non-zero: the controller lost its parameters (after programming); the restore window
          // shows its alert.
          if (((Data.data_P_OneByte)cmd.RcvData).Value != 0)
            ((frm_ImportExport)forms.AddForm(typeof(frm_ImportExport))).RestoreParams();
          return;
        }

      // Apart from the named commands above, only Cmd1 values 1 and 2 are handled as
      // single-parameter commands; anything else stops here.
      if (cmd.Cmd1 != 1 && cmd.Cmd1 != 2) return;
      Data.IBaseData d = cmd.Cmd1 == 1 ? cmd.RcvData : cmd.SndData;
      // The id is rebuilt from Cmd3 with fixed first parts, so a read and a write of the same
      // parameter both match the CId constants below.
      Command.CId p = new Command.CId(1, 0, cmd.Cmd3);
      // Each setpoint button shows the parameter's text plus the degree sign; a value whose text
      // is 60 gives "60 °C".
      if (p == Command.CId.ZadTempCO) btn_CO.Text = d.ToString() + " °C";
      if (p == Command.CId.ZadTempCWU) btn_CWU.Text = d.ToString() + " °C";
      if (p == Command.CId.ZadPokojowa) btn_RegPokojowy.Text = d.ToString() + " °C";
      if (p == Command.CId.ZadPodlogowa) btn_RegPodl.Text = d.ToString() + " °C";
      // The data of the parameter with Cmd3 0x13 is kept as a data_Pompa for DrawImg.
      if (p == new Command.CId(1, 0, 0x13)) Pompa = (Data.data_Pompa)d;
      if (p == new Command.CId(1, 0, 0x60))
        {
        // The language parameter is a short index. Values 0 to 3 check exactly one of the four
        // items; any other value clears all four.
        short lang = ((Data.data_P_short)d).Value;
        tsmi_Language0.Checked = lang == 0;
        tsmi_Language1.Checked = lang == 1;
        tsmi_Language2.Checked = lang == 2;
        tsmi_Language3.Checked = lang == 3;
        }
      }

    /// <summary>
    /// Animation frame counters. They advance only while the matching output is on, so a stopped
    /// fan or feeder freezes on its last frame.
    /// </summary>
    int cDmuchawa;
    int cPodajnik;
    /// <summary>
    /// Typ 0 steps the fan counter through 0 to 3 and Typ 1 the feeder counter through 0 to 7,
    /// wrapping to 0; any other Typ does nothing.
    /// </summary>
    void Anim(int Typ)
      {
      if (Typ == 0)
        {
        cDmuchawa++;
        if (cDmuchawa > 3) cDmuchawa = 0;
        }
      else if (Typ == 1)
        {
        cPodajnik++;
        if (cPodajnik > 7) cPodajnik = 0;
        }
      }
    /// <summary>
    /// Returns the frame for the current counter. Feeder frames run in reverse resource order:
    /// counter 0 gives podajnik8 and 7 gives podajnik1. Other Typ values give null.
    /// </summary>
    Image GetImage(int Typ)
      {
      if (Typ == 0)
        {
        switch (cDmuchawa)
          {
          case 0: return solroLin.Anim.dmuchawa1;
          case 1: return solroLin.Anim.dmuchawa2;
          case 2: return solroLin.Anim.dmuchawa3;
          case 3: return solroLin.Anim.dmuchawa4;
          default: return null;
          }
        }
      else if (Typ == 1)
        {
        switch (cPodajnik)
          {
          case 0: return solroLin.Anim.podajnik8;
          case 1: return solroLin.Anim.podajnik7;
          case 2: return solroLin.Anim.podajnik6;
          case 3: return solroLin.Anim.podajnik5;
          case 4: return solroLin.Anim.podajnik4;
          case 5: return solroLin.Anim.podajnik3;
          case 6: return solroLin.Anim.podajnik2;
          case 7: return solroLin.Anim.podajnik1;
          }
        }
      return null;
      }

    /// <summary>
    /// Once Status is known, advances the frames of running outputs and repaints every 250 ms; a
    /// running fan passes through its four frames once a second.
    /// </summary>
    private void tm_Timer250_Tick(object sender, EventArgs e)
      {
      if (Status != null)
        {
        if (Status.Output(eOUTPUT_STATE.Dmuchawa))
          {
          Anim(0);
          }
        if (Status.Output(eOUTPUT_STATE.Podajnik))
          {
          Anim(1);
          }

        pictureBox1.Invalidate();
        }
      }

    /// <summary>
    /// Counts one-second ticks between state polls.
    /// </summary>
    int statusReadTick = 0;
    /// <summary>
    /// Polls the controller, then refreshes the manual-output menu, the alarm and connection
    /// labels, and the version icons from the latest data. It reads AutoVersionCheck without a null
    /// check, so it may only run after Load has created it.
    /// </summary>
    private void tm_Timer1000_Tick(object sender, EventArgs e)
      {
      #region "Alarmy i stan wyjść/wejść"
      // Polling runs only while this box is checked. It starts checked and becomes visible only in
      // debug mode, where polling can be stopped.
      if (this.check_ReadStatus.Checked)
        {

        // Sends on every third tick: from 0 the counter goes 1, then 2, then 3, which resets it to
        // 0 and sends the three reads, so they go out about every three seconds.
        if (++statusReadTick > 2)
          {
          statusReadTick = 0;
          dallemex.Send(Command.cCommand.GetCmd(Command.eCommandName.MDMStatus), true, IDT);
          dallemex.Send(Command.cCommand.GetCmd(Command.eCommandName.BatchGetState), true, IDT);
          dallemex.Send(Command.cCommand.GetCmd(Command.eCommandName.GetDateTime), true, IDT);
          // The language menu is shown only when the device version is known and at least the one
          // given here; an unknown version hides it.
          if (AutoVersionCheck != null && AutoVersionCheck.DeviceVersion_Current != null && AutoVersionCheck.DeviceVersion_Current >= new Version("0.0.1.91"))
            {
            tsmi_Language.Visible = true;
            }
          else
            {
            tsmi_Language.Visible = false;
            }
          }

        #region "Cykliczny status parametrów"

        // Once the due time has passed, it moves a minute ahead and the parameter status is
        // requested, so this read runs about once a minute while polling is on.
        if (dtCheckParamStatus < DateTime.Now)
          {
          dtCheckParamStatus = DateTime.Now.AddMinutes(1);
          dallemex.Send(Command.cCommand.GetCmd(Command.eCommandName.GetParamStatus), true, IDT);
          }

        #endregion

        }

      // Without Status the manual-output items cannot be used.
      tsmi_OnOff_Dmuchawa.Visible = Status != null;
      tsmi_OnOff_Podajnik.Enabled = Status != null;
      tsmi_OnOff_PompaCO.Enabled = Status != null;
      tsmi_OnOff_PompaCWU.Enabled = Status != null;
      tsmi_OnOff_PompaMiesz.Enabled = Status != null;

      if (Status != null)
        {
        // With Status, the items are usable only in manual mode and their checks mirror the real
        // outputs. This also reverts, on the next tick, any CheckOnClick toggle the controller did
        // not follow.
        tsmi_OnOff_Dmuchawa.Enabled = Status.TrybPracy == eTrybPracy.Reczny;
        tsmi_OnOff_Podajnik.Enabled = Status.TrybPracy == eTrybPracy.Reczny;
        tsmi_OnOff_PompaCO.Enabled = Status.TrybPracy == eTrybPracy.Reczny;
        tsmi_OnOff_PompaCWU.Enabled = Status.TrybPracy == eTrybPracy.Reczny;
        tsmi_OnOff_PompaMiesz.Enabled = Status.TrybPracy == eTrybPracy.Reczny;

        tsmi_OnOff_Dmuchawa.Checked = Status.Output(eOUTPUT_STATE.Dmuchawa);
        tsmi_OnOff_Podajnik.Checked = Status.Output(eOUTPUT_STATE.Podajnik);
        tsmi_OnOff_PompaCO.Checked = Status.Output(eOUTPUT_STATE.PompaCO);
        tsmi_OnOff_PompaCWU.Checked = Status.Output(eOUTPUT_STATE.PompaCWU);
        tsmi_OnOff_PompaMiesz.Checked = Status.Output(eOUTPUT_STATE.PompaMiesz);

        eAlarmy[] Alarmy = Status.GetAlarmList();
        if (Alarmy.Length > 0)
          {
          // Rotates one step per tick and wraps past the end. With 3 alarms and index 2, the next
          // tick gives 0 and shows "Alarm 1/3". It also wraps when the list shrinks below the
          // index.
          if (++CurrentAlarm > Alarmy.Length - 1) CurrentAlarm = 0;
          tss_Alarm.Text = "Alarm " + (CurrentAlarm + 1).ToString() + "/" + Alarmy.Length.ToString() + "  " + enumText.eAlarmyToString(Alarmy[CurrentAlarm]);
          tss_Alarm.Font = FontAlarm;
          tss_Alarm.BackColor = Color.Red;
          tss_Alarm.ForeColor = Color.White;
          }
        else
          {
          tss_Alarm.Text = "Sterownik pracuje poprawnie.";
          tss_Alarm.Font = FontOk;
          tss_Alarm.BackColor = Color.FromKnownColor(KnownColor.Control);
          tss_Alarm.ForeColor = Color.Black;
          }

        }
      else
        {
        tss_Alarm.Text = "<Nie odczytano jeszcze statusu>";
        tss_Alarm.BackColor = Color.FromKnownColor(KnownColor.Control);
        tss_Alarm.ForeColor = Color.Black;
        }
      // Statuses not listed here leave the label as it was.
      switch (dallemex.ConnectionStatus)
        {
        case eConnectionStatus.Connected:
          tss_Connect.Text = "Komunikacja poprawna. ";
          tss_Connect.BackColor = Color.FromKnownColor(KnownColor.Control);
          tss_Connect.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
          break;
        case eConnectionStatus.LoginError:
          tss_Connect.Text = "Błąd logowania (niepoprawny login i/lub hasło) !";
          tss_Connect.BackColor = Color.FromArgb(255, 0, 0);
          tss_Connect.ForeColor = Color.White;
          break;
        case eConnectionStatus.NoConnection:
          tss_Connect.Text = "Brak połączenia !";
          tss_Connect.BackColor = Color.FromArgb(255, 0, 0);
          tss_Connect.ForeColor = Color.White;
          break;
        case eConnectionStatus.FlashMode:
          tss_Connect.Text = "Flash mode !";
          tss_Connect.BackColor = Color.FromArgb(0, 0, 255);
          tss_Connect.ForeColor = Color.White;
          break;
        }
      #endregion
      // Warns once per run (Alert) when the device runs a version below the one given here, then
      // opens the firmware upgrade window.
      if (AutoVersionCheck.DeviceVersion_Current != null)
        {
        if (Alert)
          if (AutoVersionCheck.DeviceVersion_Current < new Version("0.0.2.0"))
            {
            Alert = false;
            System.Windows.Forms.MessageBox.Show("Uwaga ! Należy bezwzględnie zaktualizować oprogramowanie do sterownika do najnowszej wersji !", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            tsmi_Upgrade_Click(null, null);
            }
        }
      #region "Autoupdate"
      // Collects one line per kind of available update (device, PC program, web page), separated
      // by blank lines, for the tray balloon.
      String strMsg = "";
      // Each IsNew flag has three states. Null means not known or still being checked and gives
      // the "2" icon; true gives the "1" icon and a balloon line; false gives the "3" icon.
      if (AutoVersionCheck.DeviceVersion_IsNew.HasValue)
        {
        if (AutoVersionCheck.DeviceVersion_IsNew.Value)
          {
          tss_VersionDevice.ToolTipText = "Nowa wersja oprogramowania jest dostępna: " + AutoVersionCheck.DeviceVersion_Available.ToString();
          tss_VersionDevice.Image = global::solroLin.Properties.Resources.st_1;
          strMsg += "Dostępna jest nowsza wersja oprogramowania dla sterownika [" + AutoVersionCheck.DeviceVersion_Available.ToString() + "] !";
          }
        else
          {
          tss_VersionDevice.Image = global::solroLin.Properties.Resources.st_3;
          tss_VersionDevice.ToolTipText = "Oprogramowanie w sterowniku jest w aktulanej wersji.";
          }
        }
      else
        {
        tss_VersionDevice.Image = global::solroLin.Properties.Resources.st_2;
        tss_VersionDevice.ToolTipText =  "Brak informacji o najnowszej wersji lub jest ona jeszcze sprawdzana."; 
        }

      if (AutoVersionCheck.AppVersion_IsNew.HasValue)
        {
        if (AutoVersionCheck.AppVersion_IsNew.Value)
          {
          tss_VersionApp.ToolTipText = "Nowa wersja oprogramowania jest dostępna: " + AutoVersionCheck.AppVersion_Available.ToString();
          tss_VersionApp.Image = global::solroLin.Properties.Resources.pc_1;
          if (strMsg != "") strMsg += "\n\n";
          strMsg += "Dostępna jest nowsza wersja oprogramowania dla komputera [" + AutoVersionCheck.AppVersion_Available.ToString() + "] !";
          }
        else
          {
          tss_VersionApp.ToolTipText = "Oprogramowanie na PC jest w aktulanej wersji.";
          tss_VersionApp.Image = global::solroLin.Properties.Resources.pc_3;
          }
        }
      else
        {
        tss_VersionApp.Image = global::solroLin.Properties.Resources.pc_2;
        tss_VersionApp.ToolTipText = "Brak informacji o najnowszej wersji lub jest ona jeszcze sprawdzana.";      
        }

      if (AutoVersionCheck.WWWVersion_IsNew.HasValue)
        {
        if (AutoVersionCheck.WWWVersion_IsNew.Value)
          {
          tss_VersionWWW.ToolTipText = "Nowa wersja strony WWW jest dostępna: " + AutoVersionCheck.WWWVersion_Available.ToString();
          tss_VersionWWW.Image = global::solroLin.Properties.Resources.www_1;
          if (strMsg != "") strMsg += "\n\n";
          strMsg += "Dostępna jest nowsza wersja strony WWW dla sterownika [" + AutoVersionCheck.WWWVersion_Available.ToString() + "] !";
          }
        else
          {
          tss_VersionWWW.ToolTipText = "Strona WWW w sterowniku jest w aktulanej wersji.";
          tss_VersionWWW.Image = global::solroLin.Properties.Resources.www_3;
          }
        }
      else
        {
        tss_VersionWWW.Image = global::solroLin.Properties.Resources.www_2;
        tss_VersionWWW.ToolTipText = "Brak informacji o najnowszej wersji lub jest ona jeszcze sprawdzana.";      
        }

      // The balloon shows only when the tray icon goes from hidden to visible, so it is not
      // repeated every second. With no news the icon is hidden, so a later update shows a balloon
      // again.
      if (strMsg != "")
        {
        if (!ni_Update.Visible)
          {
          ni_Update.Visible = true;
          ni_Update.ShowBalloonTip(2, "Aktualizacja", strMsg, ToolTipIcon.Info);
          }
        }
      else
        {
        ni_Update.Visible = false;
        }
      #endregion
      }

    /// <summary>
    /// Cleared after the first outdated-firmware warning so that warning appears once per run.
    /// </summary>
    private bool Alert = true;

    /// <summary>
    /// Draws the current state onto the Schemat2 bitmap at the bitmap's own size and returns it,
    /// and the caller disposes it. With Status null only the bare diagram comes back. As a side
    /// effect it sets the visibility and images of some overlay controls.
    /// </summary>
    private Bitmap DrawImg()
      {
      Bitmap bmp = Properties.Resources.Schemat2;

      using (Graphics g = Graphics.FromImage(bmp))
        {
        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

        if (Status != null)
          {
          StringFormat sf = new StringFormat();
          sf.Alignment = StringAlignment.Center;
          sf.LineAlignment = StringAlignment.Center;

          // Four status boxes of 180 by 20 pixels stack at the top left, 24 pixels apart (y = 5,
          // 29, 53, 77).
          Rectangle rect = new Rectangle(5, 5, 180, 20);

          g.DrawRectangle(new Pen(Color.Black, 2), rect);
          // Manual mode is filled translucent red, automatic translucent green.
          g.FillRectangle(new SolidBrush(Status.TrybPracy == eTrybPracy.Reczny ? Color.FromArgb(60, 255, 0, 0) : Color.FromArgb(60, 0, 255, 0)), rect);
          g.DrawString(Status.TrybPracy == eTrybPracy.Reczny ? "TRYB RĘCZNY" : "TRYB AUTOMATYCZNY", new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), rect, sf);

          rect = new Rectangle(5, 29, 180, 20);
          g.DrawRectangle(new Pen(Color.Black, 2), rect);
          g.FillRectangle(new SolidBrush(Color.FromArgb(60, 0, 0, 255)), rect);
          g.DrawString("Regulator kotła: " + enumText.eRegulatorKotla_ToString(Status.RegulatorKotla), new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), rect, sf);

          rect = new Rectangle(5, 53, 180, 20);
          g.DrawRectangle(new Pen(Color.Black, 2), rect);
          g.FillRectangle(new SolidBrush(Color.FromArgb(60, 0, 0, 255)), rect);
          g.DrawString("Reg. wew: " + enumText.eRegulatorWew_ToString(Status.RegulatorWew), new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), rect, sf);

          rect = new Rectangle(5, 77, 180, 20);
          g.DrawRectangle(new Pen(Color.Black, 2), rect);
          g.FillRectangle(new SolidBrush(Color.FromArgb(60, 0, 0, 255)), rect);
          g.DrawString("Tryb CWU: " + enumText.eTrybPRacyCWUToString(Status.TrybPracyCWU), new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), rect, sf);

          // Summer mode adds a sun icon and label below the boxes.
          if (Status.TrybLato)
            {
            g.DrawImage(solroLin.Properties.Resources.sloneczko,new Point(5,100));
            g.DrawString("Tryb lato", new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), new Point(27, 104));
            }

          // The thermostat line and its lamp are drawn only when the inner regulator is a
          // thermostat; the lamp is green while the thermostat input is on, red otherwise.
          if (Status.RegulatorWew == eRegulatorWew.Termostat)
            {
            g.DrawString("Termostat", new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), new Point(27, 126));
            if (Status.Input(eINPUT_STATE.Termostat))
              g.DrawImage(solroLin.Properties.Resources.dioda_zielona, new Point(9, 126));
            else
              g.DrawImage(solroLin.Properties.Resources.dioda_czerwona, new Point(9, 126));
            }

          // A value above 100 skips the coal gauge, the next-refill time and the feeder run time
          // together.
          if (Status.ProcentPoziomWegla <= 100)
            {
            g.DrawRectangle(new Pen(Color.FromArgb(36, 111, 163), 1), new Rectangle(80, 332, 16, 101));
            // The fill grows up from the bottom of the 101-pixel frame: 40 percent fills from y =
            // 333 + 60 = 393 with height 40, ending at 433, the frame's bottom edge.
            g.FillRectangle(new SolidBrush(Color.FromArgb(153, 204, 238)), new Rectangle(81, 333 + (100 - Status.ProcentPoziomWegla), 15, Status.ProcentPoziomWegla));

            // When a refill interval is set, the next refill time shown is DataZasypu plus that
            // many minutes.
            if (Status.NowyZasypMin > 0)
              {
              String strData = "";
              try
                {
                strData = Status.DataZasypu.AddMinutes(Status.NowyZasypMin).ToString("yyyy-MMM-dd HH:mm");
                }
              catch
                {
                // AddMinutes throws when the result leaves DateTime's range; "---" is shown
                // instead.
                strData = "---";
                }
              g.DrawString(strData, new Font("Verdana", 12, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(50, 243));
              }
            // Run time in seconds shown as whole minutes plus leftover seconds: 3725 s is 62.08
            // minutes, floored to 62, with Seconds 5, giving "62m 5s".
            g.DrawString(Math.Floor(TimeSpan.FromSeconds(Status.CzasPracyPodajnika).TotalMinutes).ToString("0") + "m " + TimeSpan.FromSeconds(Status.CzasPracyPodajnika).Seconds.ToString() + "s", new Font("Arial", 16, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(24, 452));
            }

          // Each sensor value is drawn at fixed bitmap coordinates, formatted by GetValue.
          g.DrawString(GetValue(Status.TEMP_CO), new Font("Arial", 16, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(368, 243));
          g.DrawString(GetValue(Status.TEMP_ZEW), new Font("Arial", 16, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(31, 178));
          g.DrawString(GetValue(Status.TEMP_WEW), new Font("Arial", 16, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(740, 272));
          g.DrawString(GetValue(Status.TEMP_SPALIN), new Font("Arial", 16, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(257, 141));
          g.DrawString(GetValue(Status.TEMP_CWU), new Font("Arial", 16, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(515, 47));
          g.DrawString(GetValue(Status.TEMP_POWR), new Font("Arial", 16, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(465, 584));
          g.DrawString(GetValue(Status.TEMP_POD), new Font("Arial", 16, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(48, 563));
          g.DrawString(GetValue(Status.TEMP_PODL), new Font("Arial", 16, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(740, 480));

          if (Pompa != null)
            {
            // Visibility of the floor-setpoint button follows the pump type and is reset on each
            // paint.
            btn_RegPodl.Visible = Pompa.TypPompy == eTypPompa.PompaPodlogowa;
            // Branches for pump types not configured are covered by near-opaque white boxes (alpha
            // 240), so only the configured pump's piping stands out.
            if (Pompa.TypPompy != eTypPompa.PompaPodlogowa)
              {
              g.FillRectangle(new SolidBrush(Color.FromArgb(240, 255, 255, 255)), 653, 465, 368, 163);
              g.FillRectangle(new SolidBrush(Color.FromArgb(240, 255, 255, 255)), 500, 340, 20, 107);
              g.FillRectangle(new SolidBrush(Color.FromArgb(240, 255, 255, 255)), 500, 447, 143, 104);
              }
            if (Pompa.TypPompy != eTypPompa.PompaObiegowa)
              {
              g.FillRectangle(new SolidBrush(Color.FromArgb(240, 255, 255, 255)), 420, 329, 77, 226);
              }
            if (Pompa.TypPompy != eTypPompa.PompaCyrkulacyjna)
              {
              g.FillRectangle(new SolidBrush(Color.FromArgb(240, 255, 255, 255)), 927, 6, 92, 104);
              }
            // All three pump types show the same PompaMiesz output, each at its own rectangle. The
            // mixing pump uses yellow for running; the other two use green.
            switch (Pompa.TypPompy)
              {
              case eTypPompa.PompaObiegowa:
                g.DrawImage(Status.Output(eOUTPUT_STATE.PompaMiesz) ? solroLin.Properties.Resources.pompa_zolta : solroLin.Properties.Resources.pompa_czerwona, GFXRect[eGFXRect.PompaMiesz]);
                break;
              case eTypPompa.PompaCyrkulacyjna:
                g.DrawImage(Status.Output(eOUTPUT_STATE.PompaMiesz) ? solroLin.Properties.Resources.pompa_zielona : solroLin.Properties.Resources.pompa_czerwona, GFXRect[eGFXRect.PompaObieg]);
                break;
              case eTypPompa.PompaPodlogowa:
                g.DrawImage(Status.Output(eOUTPUT_STATE.PompaMiesz) ? solroLin.Properties.Resources.pompa_zielona : solroLin.Properties.Resources.pompa_czerwona, GFXRect[eGFXRect.PompaPodl]);
                break;
              }
            }
          //Pompa CO
          g.DrawImage(Status.Output(eOUTPUT_STATE.PompaCO) ? solroLin.Properties.Resources.pompa_zielona : solroLin.Properties.Resources.pompa_czerwona, GFXRect[eGFXRect.PompaCO]);
          //Pompa CWU
          System.Drawing.Image imgPompaCWU = solroLin.Properties.Resources.pompa_czerwona;
          // CWU pump colour: circulation and CWU both on give yellow-green, circulation alone
          // yellow, CWU alone green, and neither red.
          if (Status.Output(eOUTPUT_STATE.Cyrkulacja) && Status.Output(eOUTPUT_STATE.PompaCWU))
            {
            imgPompaCWU = solroLin.Properties.Resources.pompa_zoltozielona;
            }
          else
            {
            if (Status.Output(eOUTPUT_STATE.Cyrkulacja))
              {
              imgPompaCWU = solroLin.Properties.Resources.pompa_zolta;
              }
            else if (Status.Output(eOUTPUT_STATE.PompaCWU))
              {
              imgPompaCWU = solroLin.Properties.Resources.pompa_zielona;
              }
            }
          g.DrawImage(imgPompaCWU, GFXRect[eGFXRect.PompaCWU]);

          //Podajnik
          g.DrawImage(GetImage(1), GFXRect[eGFXRect.Podajnik]);
          //Dmuchawa
          g.DrawImage(GetImage(0), GFXRect[eGFXRect.Dmuchawa]);
          // The fan power bar is shown only while the fan runs.
          pb_MocDmuchawy.Visible = Status.Output(eOUTPUT_STATE.Dmuchawa);

          #region DevSelected
          // The hover highlight is drawn only in manual mode, the only mode in which MouseMove
          // changes DevSelected.
          if (Status.TrybPracy == eTrybPracy.Reczny)
            {
            if (DevSelected.HasValue)
              {
              g.DrawRectangle(new Pen(new SolidBrush(Color.FromArgb(100, 100, 255)), 2), GFXRect[DevSelected.Value]);
              g.FillRectangle(new SolidBrush(Color.FromArgb(50, 0, 0, 255)), GFXRect[DevSelected.Value]);
              }
            }
          #endregion

          // ObnizonaCO is nullable; an unknown value counts as not reduced and clears the arrow.
          if (Status.ObnizonaCO != null && Status.ObnizonaCO.Value)
            {
            btn_CO.Image = solroLin.Properties.Resources.stock_down;
            }
          else
            {
            btn_CO.Image = null;
            }

          if (Status.ObnizonaCWU != null && Status.ObnizonaCWU.Value)
            {
            btn_CWU.Image = solroLin.Properties.Resources.stock_down;
            }
          else
            {
            btn_CWU.Image = null;
            }
          }
        }
      return bmp;
      }

    /// <summary>
    /// Formats one analog reading. OK gives one decimal, so 21.46 becomes "21.5 °C"; a disabled
    /// sensor gives "---", an error "ERR", and any other state "N/A".
    /// </summary>
    private string GetValue(Data.data_Status.sAnalog Analog)
      {
      switch (Analog.State)
        {
        case Data.data_Status.AI_STATE.OK: return Analog.Value.ToString("0.0") + " °C";
        case Data.data_Status.AI_STATE.Disable: return "---";
        case Data.data_Status.AI_STATE.Error: return "ERR";
        default: return "N/A";
        }
      }

    /// <summary>
    /// The full diagram is rebuilt on every paint, stretched to the current box size and freed.
    /// </summary>
    private void pictureBox1_Paint(object sender, PaintEventArgs e)
      {
      using (Bitmap bmp = DrawImg())
        e.Graphics.DrawImage(bmp, 0, 0, pictureBox1.Width, pictureBox1.Height);
      }

    private void pictureBox1_SizeChanged(object sender, EventArgs e)
      {
      // Font autoscaling in InitializeComponent (another DPI or font) resizes the box before the
      // resizer exists.
      if (resizer != null)
      resizer.Resize(pictureBox1.Size);
      }

    #region MouseClick
    /// <summary>
    /// In manual mode, a press on the highlighted device sends the inverse of its current output,
    /// then queues a state read so the diagram follows. The three pump positions all toggle the
    /// PompaMiesz output, matching how DrawImg draws that output at each of them.
    /// </summary>
    private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
      {
      if (Status != null)
        if (Status.TrybPracy == eTrybPracy.Reczny)
          if (DevSelected != null)
            {
            switch (DevSelected.Value)
              {
              case eGFXRect.Dmuchawa: dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetWYKdmuchawa, new Data.data_P_bool(!Status.Output(eOUTPUT_STATE.Dmuchawa)))); break;
              case eGFXRect.Podajnik: dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetWYKpodajnik, new Data.data_P_bool(!Status.Output(eOUTPUT_STATE.Podajnik)))); break;
              case eGFXRect.PompaCO: dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetWYKpompaCO, new Data.data_P_bool(!Status.Output(eOUTPUT_STATE.PompaCO)))); break;
              case eGFXRect.PompaCWU: dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetWYKpompaCWU, new Data.data_P_bool(!Status.Output(eOUTPUT_STATE.PompaCWU)))); break;
              case eGFXRect.PompaMiesz: dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetWYKpompaMiesz, new Data.data_P_bool(!Status.Output(eOUTPUT_STATE.PompaMiesz)))); break;
              case eGFXRect.PompaObieg: dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetWYKpompaMiesz, new Data.data_P_bool(!Status.Output(eOUTPUT_STATE.PompaMiesz)))); break;
              case eGFXRect.PompaPodl: dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetWYKpompaMiesz, new Data.data_P_bool(!Status.Output(eOUTPUT_STATE.PompaMiesz)))); break;
              case eGFXRect.Tryb: dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetTrybPracy, new Data.data_TrybPracy(Status.TrybPracy == eTrybPracy.Reczny ? eTrybPracy.Automatyczny : eTrybPracy.Reczny))); break;
              }
            dallemex.Send(Command.cCommand.GetCmd(Command.eCommandName.BatchGetState), true, IDT);
            }
      }

    /// <summary>
    /// Device under the mouse in manual mode; null when the pointer is over none.
    /// </summary>
    private eGFXRect? DevSelected = null;
    /// <summary>
    /// Hit-tests the scaled rectangles in key order, stops at the first match, and repaints only
    /// when the highlighted device changes. Leaving every rectangle clears the selection and the
    /// tooltip. Without Status or outside manual mode, the selection is left as it is.
    /// </summary>
    private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
      {
      if (Status != null)
        {
        if (Status.TrybPracy == eTrybPracy.Reczny)
          {
          for (int i = 0; i < GFXRect.Count; i++)
            {
            // Rectangles are in bitmap pixels, so each is scaled to the box before it is compared
            // with the mouse position.
            if (resizer.Resize(GFXRect[(eGFXRect)i]).Contains(e.Location))
              {
              if (DevSelected != null && (int)DevSelected.Value == i) return;
              if (DevSelected == null || (int)DevSelected.Value != i)
                {
                DevSelected = (eGFXRect)i;

                pictureBox1.Invalidate();
                return;
                }
              }
            }
          if (DevSelected != null)
            {
            DevSelected = null;
            toolTip1.SetToolTip(pictureBox1, "");
            pictureBox1.Invalidate();
            }
          }
        }
      }

    #endregion

    #region MenuClick

    /// <summary>
    /// Reconnects with the new settings only when the dialog returns OK; the title is then rebuilt
    /// for the new connection info.
    /// </summary>
    private void tsmi_CommConfig_Click(object sender, EventArgs e)
      {
      CFG.frm_MainConfig frm = new solroLin.CFG.frm_MainConfig();
      if (frm.ShowDialog() == DialogResult.OK)
        {
        dallemex.Disconnect();
        if (!dallemex.Connect()) tss_Alarm.Text = "Nie udało się połączyć ze sterownikiem !";
        InitServiceMode();
        }
      frm.Dispose();
      }
    /// <summary>
    /// Opens the firmware upgrade window. The device version label and the outdated-firmware
    /// warning reach it through this handler too.
    /// </summary>
    private void tsmi_Upgrade_Click(object sender, EventArgs e)
      {
      forms.AddForm(typeof(frm_Flash));
      }
    /// <summary>
    /// The web-page upgrade window is handed the version checker after it is opened.
    /// </summary>
    private void tsmi_UpgradeWWW_Click(object sender, EventArgs e)
      {
      frm_UpgradeWWW frm = (frm_UpgradeWWW)forms.AddForm(typeof(frm_UpgradeWWW));
      frm.AutoVersionCheck = AutoVersionCheck;
      }
    private void tsmi_About_Click(object sender, EventArgs e)
      {
      frm_About frm = new frm_About(AutoVersionCheck, 0);
      frm.ShowDialog();
      frm.Dispose();
      }
    /// <summary>
    /// Requires FreeAccess. The entered text is compared with a fixed code: a match turns on
    /// service mode and refreshes the menus and title, while a wrong code disables this item so no
    /// further attempt is possible in this session. Cancelling the input box changes nothing.
    /// </summary>
    private void tsmi_EnableServiceMode_Click(object sender, EventArgs e)
      {
      if (!Static.mainConfig.Main.ServiceMode)
        {
        if (CheckPrivileges())
          {
          VeroComponents.DialogForms.InputBox ib = new VeroComponents.DialogForms.InputBox('*');
          if (ib.Pokaz("Tryb serwisu", "Podaj kod PIN do ustawień serwisowych"))
            {
            if (ib.Odczyt == "7492")
              {
              Static.mainConfig.Main.ServiceMode = true;
              InitServiceMode();
              System.Windows.Forms.MessageBox.Show("Tryb zaawansowany aktywny !", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              }
            else
              {
              tsmi_EnableServiceMode.Enabled = false;
              System.Windows.Forms.MessageBox.Show("Brak dostępu !", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Stop);
              }
            }
          }
        }
      else
        {
        System.Windows.Forms.MessageBox.Show("Program działa już w trybie zaawansowanym !", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }
    private void tsmi_Close_Click(object sender, EventArgs e)
      {
      this.Close();
      }

    /// <summary>
    /// Needs a known Status and FreeAccess; sends the opposite of the current mode, and the diagram
    /// changes only after the next state read.
    /// </summary>
    private void tsmi_Mode_Click(object sender, EventArgs e)
      {
      if (Status != null)
        {
        if (CheckPrivileges())
          {
          dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetTrybPracy, new Data.data_TrybPracy(Status.TrybPracy == eTrybPracy.Reczny ? eTrybPracy.Automatyczny : eTrybPracy.Reczny)));
          }
        }
      }
    #region "Tryb ręczny"
    /// <summary>
    /// CheckOnClick has already flipped Checked before Click, so the new check state is the value
    /// sent. The queued state read lets the tick restore the check from the real output.
    /// </summary>
    private void tsmi_OnOff_Dmuchawa_Click(object sender, EventArgs e)
      {
      if (CheckPrivileges())
        {
        dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetWYKdmuchawa, new Data.data_P_bool(tsmi_OnOff_Dmuchawa.Checked)));
        dallemex.Send(Command.cCommand.GetCmd(Command.eCommandName.BatchGetState), true, IDT);
        }
      }
    /// <summary>
    /// Same pattern as the fan item, for the feeder output.
    /// </summary>
    private void tsmi_OnOff_Podajnik_Click(object sender, EventArgs e)
      {
      if (CheckPrivileges())
        {
        dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetWYKpodajnik, new Data.data_P_bool(tsmi_OnOff_Podajnik.Checked)));
        dallemex.Send(Command.cCommand.GetCmd(Command.eCommandName.BatchGetState), true, IDT);
        }
      }
    /// <summary>
    /// Same pattern, for the CO pump output.
    /// </summary>
    private void tsmi_OnOff_PompaCO_Click(object sender, EventArgs e)
      {
      if (CheckPrivileges())
        {
        dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetWYKpompaCO, new Data.data_P_bool(tsmi_OnOff_PompaCO.Checked)));
        dallemex.Send(Command.cCommand.GetCmd(Command.eCommandName.BatchGetState), true, IDT);
        }
      }
    /// <summary>
    /// Same pattern, for the CWU pump output.
    /// </summary>
    private void tsmi_OnOff_PompaCWU_Click(object sender, EventArgs e)
      {
      if (CheckPrivileges())
        {
        dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetWYKpompaCWU, new Data.data_P_bool(tsmi_OnOff_PompaCWU.Checked)));
        dallemex.Send(Command.cCommand.GetCmd(Command.eCommandName.BatchGetState), true, IDT);
        }
      }
    /// <summary>
    /// Same pattern, for the mixing/circulation pump output.
    /// </summary>
    private void tsmi_OnOff_PompaMiesz_Click(object sender, EventArgs e)
      {
      if (CheckPrivileges())
        {
        dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetWYKpompaMiesz, new Data.data_P_bool(tsmi_OnOff_PompaMiesz.Checked)));
        dallemex.Send(Command.cCommand.GetCmd(Command.eCommandName.BatchGetState), true, IDT);
        }
      }
    #endregion


    private void tsmi_ParamUser_Click(object sender, EventArgs e)
      {
      forms.AddForm(typeof(frm_ParamUser));
      }
    private void tsmi_ParamsImportExport_Click(object sender, EventArgs e)
      {
      forms.AddForm(typeof(frm_ImportExport));
      }

    private void tsmi_KrzywaGrzania_Click(object sender, EventArgs e)
      {
      forms.AddForm(typeof(form_KrzywaGrzania));
      }

    /// <summary>
    /// Opens only in service mode; InitServiceMode also hides the item otherwise.
    /// </summary>
    private void tsmi_ParamService_Click(object sender, EventArgs e)
      {
      if (Static.mainConfig.Main.ServiceMode)
        {
        forms.AddForm(typeof(frm_ParamService));
        }
      }
    private void tsmi_DateTime_Click(object sender, EventArgs e)
      {
      forms.AddForm(typeof(frm_DateTime));
      }
    private void tsmi_InternetSetings_Click(object sender, EventArgs e)
      {
      forms.AddForm(typeof(frm_Internet));
      }
    /// <summary>
    /// Handler of the sensor-calibration item; opens the offset window only in service mode.
    /// </summary>
    private void tsmi_OffsetSettings_Click(object sender, EventArgs e)
      {
      if (Static.mainConfig.Main.ServiceMode)
        {
        forms.AddForm(typeof(frm_Offset));
        }
      }
    /// <summary>
    /// Several programmer items share this handler, and each Tag holds the eProgramator number as
    /// text, such as "1" on the CWU item. Menu order differs from numeric order: the circulation
    /// pump item carries 4, above the room item's 3. A non-numeric Tag makes int.Parse throw.
    /// </summary>
    private void tsmi_RegulatorSettings_Click(object sender, EventArgs e)
      {
      int programator = int.Parse((((ToolStripDropDownItem)sender).Tag).ToString());
      frm_Regulator frm = (frm_Regulator)forms.AddForm(typeof(frm_Regulator));
      frm.ChangeProgramator((frm_Regulator.eProgramator)programator);
      }
    /// <summary>
    /// The restore and save handlers each ask Yes/No and then send one event command; no reply is
    /// handled here.
    /// </summary>
    private void tsmi_RestoreParamService_Click(object sender, EventArgs e)
      {
      if (System.Windows.Forms.MessageBox.Show("Czy chcesz przywrócic ustawienia zapisane przez serwis ?", "Uwaga !", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
        {
        dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.EventRemFromServiceParams));        
        }
      }
    private void tsmi_RestoreParamFactory_Click(object sender, EventArgs e)
      {
      if (System.Windows.Forms.MessageBox.Show("Czy napewno chcesz przywrócić ustawienia zapisane przez\nproducenta ?", "Uwaga !", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
        {
        dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.EventRemFromFactoryParams));          
        }
      }
    private void tsmi_SaveParamServie_Click(object sender, EventArgs e)
      {
      if (System.Windows.Forms.MessageBox.Show("Czy chcesz zapisać aktualne ustawienia jako serwisowe ?", "Uwaga !", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
        {
        dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.EventSaveToServiceParams));
        }
      }
    private void tsmi_SetOfParameters_Click(object sender, EventArgs e)
      {
      forms.AddForm(typeof(frm_SetOfParameters));
      }


    /// <summary>
    /// Each archive item opens the archive window and selects the page of its archive type.
    /// </summary>
    private void tsmi_Chart_Click(object sender, EventArgs e)
      {
      frm_Archive frm = (frm_Archive)forms.AddForm(typeof(frm_Archive));
      frm.SelectPage(eCoalBase.FileOperation.cArchiveBase.eArchiveType.Logi);
      }
    private void tsmi_ArchiveAlarms_Click(object sender, EventArgs e)
      {
      frm_Archive frm = (frm_Archive)forms.AddForm(typeof(frm_Archive));
      frm.SelectPage(eCoalBase.FileOperation.cArchiveBase.eArchiveType.Alarm);
      }
    private void tsmi_ArchiveParams_Click(object sender, EventArgs e)
      {
      frm_Archive frm = (frm_Archive)forms.AddForm(typeof(frm_Archive));
      frm.SelectPage(eCoalBase.FileOperation.cArchiveBase.eArchiveType.ParamZmiany);
      }
    private void tsmi_ParamsInDay_Click(object sender, EventArgs e)
      {
      frm_Archive frm = (frm_Archive)forms.AddForm(typeof(frm_Archive));
      frm.SelectPage(eCoalBase.FileOperation.cArchiveBase.eArchiveType.Parametry1);
      
      }
    private void tsmi_BandwidthArchive_Click(object sender, EventArgs e)
      {
      frm_Archive frm = (frm_Archive)forms.AddForm(typeof(frm_Archive));
      frm.SelectPage(eCoalBase.FileOperation.cArchiveBase.eArchiveType.Pasmo);
      }
    private void tsmi_Access_Click(object sender, EventArgs e)
      {
      frm_Archive frm = (frm_Archive)forms.AddForm(typeof(frm_Archive));
      frm.SelectPage(eCoalBase.FileOperation.cArchiveBase.eArchiveType.Dostep);
      }
    private void tsmi_ExportArchToFile_Click(object sender, EventArgs e)
      {
      forms.AddForm(typeof(frm_ExportArchToFile));
      }
    private void tsmi_SendByEmail_Click(object sender, EventArgs e)
      {
      forms.AddForm(typeof(frm_SendArchToService));
      }

    /// <summary>
    /// Opens the service address with the system's default handler via Process.Start.
    /// </summary>
    private void tsmi_ZD_Click(object sender, EventArgs e)
      {
      System.Diagnostics.Process.Start("http://remote.example");
      }
    private void tsmi_HomePage_Click(object sender, EventArgs e)
      {
      System.Diagnostics.Process.Start("http://go.vendor.example/link/1fe7f0bf427a1d9a11e473d8e68265e0");
      }
    private void tsmi_LinkInstructions_Click(object sender, EventArgs e)
      {
      System.Diagnostics.Process.Start("http://go.vendor.example/link/ac834e823c97f7cdeb6c36a5d4780e56");
      }
    #endregion
    #region tool strip labels
    /// <summary>
    /// The status-bar version labels reuse the menu handlers of the matching upgrade.
    /// </summary>
    private void tss_VersionDevice_Click(object sender, EventArgs e)
      {
      tsmi_Upgrade_Click(sender, e);
      }
    /// <summary>
    /// On Yes, starts the updater with the program folder and exits the application immediately.
    /// </summary>
    private void tss_VersionApp_Click(object sender, EventArgs e)
      {
      if (System.Windows.Forms.MessageBox.Show(this, "Pobrać najnowszą dostępną wersje oprogramowania ?", "Uwaga !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
        Updater.Main.Start(Application.StartupPath);
        Application.Exit();
        }

      }
    private void tss_VersionWWW_Click(object sender, EventArgs e)
      {
      tsmi_UpgradeWWW_Click(sender, e);
      }
    private void tss_Alarm_Click(object sender, EventArgs e)
      {
      forms.AddForm(typeof(frm_ActiveAlarmList));
      }
    /// <summary>
    /// Acts on one update only, preferring the PC program, then the device, then the web page.
    /// </summary>
    private void ni_Update_BalloonTipClicked(object sender, EventArgs e)
      {
      if (AutoVersionCheck.AppVersion_IsNew != null && AutoVersionCheck.AppVersion_IsNew.Value == true)
        {
        tss_VersionApp_Click(null, null);
        }
      else if (AutoVersionCheck.DeviceVersion_IsNew != null && AutoVersionCheck.DeviceVersion_IsNew.Value == true)
        {
        tss_VersionDevice_Click(null, null);
        }
      else if (AutoVersionCheck.WWWVersion_IsNew != null && AutoVersionCheck.WWWVersion_IsNew.Value == true)
        {
        tss_VersionWWW_Click(null, null);
        }
      }

    /// <summary>
    /// Double-clicking the tray icon does the same as clicking its balloon.
    /// </summary>
    private void ni_Update_MouseDoubleClick(object sender, MouseEventArgs e)
      {
      ni_Update_BalloonTipClicked(sender, null);
      }
    #endregion



    /// <summary>
    /// Opens the setpoint popup by the button with the ids of setpoint, reduced setpoint,
    /// correction and manual reduction. The last argument is false for CO and CWU and true for the
    /// room and floor regulators.
    /// </summary>
    private void btn_CO_Click(object sender, EventArgs e)
      {
      if (CheckPrivileges())
        Params.frm_Zadajnik.Show(this, btn_CO, dallemex, Command.CId.ZadTempCO, Command.CId.ZadTempCOObn, Command.CId.KorekcjaTempCO, Command.CId.ObnizenieReczneCO, false);
      }
    private void btn_CWU_Click(object sender, EventArgs e)
      {
      if (CheckPrivileges())
        Params.frm_Zadajnik.Show(this, btn_CWU, dallemex, Command.CId.ZadTempCWU, Command.CId.ZadTempCWUObn, Command.CId.KorekcjaTempCWU, Command.CId.ObnizenieReczneCWU, false);
      }
    /// <summary>
    /// Same popup for the room regulator's parameter set.
    /// </summary>
    private void btn_RegPokojowy_Click(object sender, EventArgs e)
      {
      if (CheckPrivileges())
        Params.frm_Zadajnik.Show(this, btn_RegPokojowy, dallemex, Command.CId.ZadPokojowa, Command.CId.ZadPokojowaObn, Command.CId.KorekcjaTempPokojowa, Command.CId.ObnizeniePokojowe, true);
      }
    private void btn_RegPodl_Click(object sender, EventArgs e)
      {
      if (CheckPrivileges())
        Params.frm_Zadajnik.Show(this, btn_RegPodl, dallemex, Command.CId.ZadPodlogowa, Command.CId.ZadPodlogowaObn, Command.CId.KorekcjaTempPodlogowa, Command.CId.ObnizeniePodlogowe, true);
      }

    /// <summary>
    /// True only at FreeAccess; any other level first shows a refusal box.
    /// </summary>
    private bool CheckPrivileges()
      {
      if (Privileges != ePrivileges.FreeAccess) System.Windows.Forms.MessageBox.Show("Brak uprawnień do wykonania tej operacji !", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Stop);
      return Privileges == ePrivileges.FreeAccess;
      }


    /// <summary>
    /// Rebuilds the submenu: a placeholder when the list is empty, one item per stored connection
    /// with that connection as its Tag, then a separator and the manage item. Only the connection
    /// items carry a Tag, which CheckCurrentCon uses to skip the rest.
    /// </summary>
    private void SpeedConnect_RefreshMenu()
      {
      tsmi_SpeedConnect.DropDownItems.Clear();

      if (Static.mainConfig.Main.SpeedConnectionList.List.Count == 0)
        {
        tsmi_SpeedConnect.DropDownItems.Add(new ToolStripMenuItem("<Brak zdefiniowanych połączeń>"));
        }

      for (int i = 0; i < Static.mainConfig.Main.SpeedConnectionList.List.Count; i++)
        {
        ToolStripMenuItem item = new ToolStripMenuItem(Static.mainConfig.Main.SpeedConnectionList.List[i].ConnectionName);
        item.ToolTipText = Static.mainConfig.Main.SpeedConnectionList.List[i].ToString();
        item.Tag = Static.mainConfig.Main.SpeedConnectionList.List[i];
        item.Click += new EventHandler(tsmi_SpeedConnection_Click);
        tsmi_SpeedConnect.DropDownItems.Add(item);
        }
      CheckCurrentCon();
      tsmi_SpeedConnect.DropDownItems.Add(new ToolStripSeparator());
      tsmi_SpeedConnect.DropDownItems.Add(new ToolStripMenuItem("Zarządzaj", null, tsmi_SpeedConnectEdit_Click));
      }

    /// <summary>
    /// Checks each tagged item whose stored connection IsTheSameAs the current one. Untagged items,
    /// including the separator, are skipped, so the cast to ToolStripMenuItem only meets connection
    /// items.
    /// </summary>
    private void CheckCurrentCon()
      {
      for (int i = 0; i < tsmi_SpeedConnect.DropDownItems.Count; i++)
        {
        if (tsmi_SpeedConnect.DropDownItems[i].Tag != null)
          {
          eCoalBase.CFG.mainConfig.sConnection cmp = (eCoalBase.CFG.mainConfig.sConnection)tsmi_SpeedConnect.DropDownItems[i].Tag;
          ((ToolStripMenuItem)tsmi_SpeedConnect.DropDownItems[i]).Checked = Static.mainConfig.Connection.IsTheSameAs(cmp);
          }
        }
      }



    /// <summary>
    /// Switches to the chosen stored connection: disconnect, set the current connection to a clone
    /// of the entry, save the configuration, reconnect, then refresh the checks and title.
    /// </summary>
    private void tsmi_SpeedConnection_Click(object sender, EventArgs e)
      {
      dallemex.Disconnect();
      Static.mainConfig.Connection = (eCoalBase.CFG.mainConfig.sConnection)(((eCoalBase.CFG.mainConfig.sConnection)((ToolStripDropDownItem)sender).Tag).Clone());
      Static.mainConfig.Save();
      dallemex.Connect();
      CheckCurrentCon();
      InitServiceMode();
      }

    /// <summary>
    /// Whatever the dialog returns, the submenu is rebuilt from the list it may have edited.
    /// </summary>
    private void tsmi_SpeedConnectEdit_Click(object sender, EventArgs e)
      {
      CFG.frm_CFG_ConnectionsManage frm = new frm_CFG_ConnectionsManage();
      frm.ShowDialog();
      SpeedConnect_RefreshMenu();
      frm.Dispose();
      }

    /// <summary>
    /// The four language items share this handler and carry indexes 0 to 3 in Tag. Checks are set
    /// at once, without waiting for a reply, and the completion handler sets them again when a
    /// command for the language parameter completes.
    /// </summary>
    private void tsmi_Language_Click(object sender, EventArgs e)
      {
      short lang = short.Parse(((ToolStripMenuItem)sender).Tag.ToString());
      tsmi_Language0.Checked = lang == 0;
      tsmi_Language1.Checked = lang == 1;
      tsmi_Language2.Checked = lang == 2;
      tsmi_Language3.Checked = lang == 3;
      dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.SetJęzyk, new Data.data_P_short(lang)));
      }

    /// <summary>
    /// Opens the factory reset dialog modally with the connection and false, then disposes it.
    /// </summary>
    private void tsmi_RestoreParamFactory_Click_1(object sender, EventArgs e)
      {
      CFG.frm_ResetToFactory frm = new frm_ResetToFactory(this.dallemex, false);
      frm.ShowDialog();
      frm.Dispose();
      }

    /// <summary>
    /// Both the R button on the diagram and the menu item use this handler; after Yes it sends the
    /// feeder run-time reset event.
    /// </summary>
    private void btn_ResetTime_Click(object sender, EventArgs e)
      {
      if (System.Windows.Forms.MessageBox.Show("Wyzerować czas pracy podajnika ?", "Uwaga !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
        dallemex.SendNow(Command.cCommand.GetCmd(Command.eCommandName.EventResetCzasPracyPodajnika), IDT);
        }
      }
    }
  }
