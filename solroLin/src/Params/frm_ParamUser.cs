/*
 * Reads and writes twelve numbered controller parameters through a shared eCoal object and shows
 * each one in a numeric box or a drop-down list. ParamLoad and ParamSave each send a batch of
 * twelve commands tagged with IDT, and ProgresInit sets C to twelve. ecoal_CommandCompleted counts
 * each tagged reply down, moves the progress bar through ProgresChange and calls Status to unlock
 * the parameter group when the count reaches zero. Successful read replies are copied into the
 * controls through the SetParam overloads. Failed replies put an error icon on the caption label
 * for that parameter number. The constructor subscribes to replies before the first load, and
 * FormClosing unsubscribes.
 */
namespace solroLin.Params
{
    using eCoalBase;
    using eCoalBase.Command;
    using eCoalBase.Data;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using VeroComponents.Controls;

    /// <summary>
    /// The user-parameter window reads and writes twelve controller parameters by number. Each
    /// number is tied to one input control and one caption label, and the label carries the error
    /// mark.
    /// </summary>
    public class frm_ParamUser : Form
    {
        /// <summary>
        /// This is the number of replies still expected for the current load or save batch.
        /// </summary>
        private int C;
        /// <summary>
        /// Holds errorProvider1, which is created with this container, so Dispose releases it
        /// together with the form.
        /// </summary>
        private IContainer components;
        private XPButton btn_Close;
        private XPButton btn_Load;
        private XPButton btn_Save;
        /// <summary>
        /// The drop-down items are fixed in InitializeComponent. Their positions are the values
        /// exchanged with the controller.
        /// </summary>
        private ComboBox cb_16;
        private ComboBox cb_50;
        private ComboBox cb_78;
        /// <summary>
        /// This object is passed in by the caller and shared. The form sends all its commands
        /// through it and listens to its CommandCompleted event.
        /// </summary>
        private eCoal ecoal;
        /// <summary>
        /// Marks are placed only on the lab_N caption labels and are cleared at the start of every
        /// load or save batch.
        /// </summary>
        private ErrorProvider errorProvider1;
        private GroupBox groupBox1;
        /// <summary>
        /// Every command this window sends carries this tag, so replies to commands from other
        /// windows sharing the same eCoal object are ignored. It is fixed when the form is created
        /// and reused for every load and save.
        /// </summary>
        private string IDT = DateTime.Now.ToString("yyyyMMddHHmmssfffff");
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lab_13;
        private System.Windows.Forms.Label lab_16;
        private System.Windows.Forms.Label lab_17;
        private System.Windows.Forms.Label lab_29;
        private System.Windows.Forms.Label lab_40;
        private System.Windows.Forms.Label lab_41;
        private System.Windows.Forms.Label lab_50;
        private System.Windows.Forms.Label lab_78;
        private System.Windows.Forms.Label lab_79;
        private System.Windows.Forms.Label lab_8;
        private System.Windows.Forms.Label lab_82;
        private System.Windows.Forms.Label lab_94;
        /// <summary>
        /// The lab_Jm and lab_JM labels, and label2 to label4, only show units. Code never changes
        /// them after InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label lab_Jm_13;
        private System.Windows.Forms.Label lab_Jm_17;
        private System.Windows.Forms.Label lab_Jm_40;
        private System.Windows.Forms.Label lab_Jm_41;
        private System.Windows.Forms.Label lab_JM_29;
        private System.Windows.Forms.Label lab_JM_8;
        /// <summary>
        /// Until a successful read replaces them, these boxes keep the designer limits. That is 0
        /// to 100 by default, and nud_79 is raised to 32767.
        /// </summary>
        private NumericUpDown nud_13;
        private NumericUpDown nud_17;
        private NumericUpDown nud_29;
        private NumericUpDown nud_40;
        private NumericUpDown nud_41;
        private NumericUpDown nud_79;
        private NumericUpDown nud_8;
        private NumericUpDown nud_82;
        private NumericUpDown nud_94;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripStatusLabel tss_Status;

        public frm_ParamUser(eCoal ecoal)
        {
            // This must run first, because ParamLoad and the reply handler use the progress bar,
            // error provider and group box that it creates.
            this.InitializeComponent();
            this.ecoal = ecoal;
            // The handler is attached before ParamLoad sends anything, so no early reply is
            // missed.
            this.ecoal.CommandCompleted += new eCoalBase.eCoal.GenericEventHandler<eCoalBase.eCoal.CommandCompletedEventArgs>(this.ecoal_CommandCompleted);
            this.ParamLoad();
        }

        /// <summary>
        /// The Load, Save and Close buttons sit outside groupBox1, so the lock applied by Status
        /// leaves them enabled.
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            this.ParamLoad();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            this.ParamSave();
        }

        /// <summary>
        /// Runs for every command that the shared eCoal object completes. A reply is matched to its
        /// control by its full CId on success, and by Cmd3 on failure.
        /// </summary>
        private void ecoal_CommandCompleted(object sender, eCoalBase.eCoal.CommandCompletedEventArgs args)
        {
            if (args.Command.ID == this.IDT)
            {
                // The count drops on every tagged reply, acknowledged or not, so a batch with
                // failed parameters still finishes and unlocks the controls.
                this.C--;
                // ProgresChange receives the count still outstanding and converts it to the
                // completed count itself.
                this.ProgresChange(this.C);
                // The check uses <= rather than ==, so surplus tagged replies cannot leave the
                // status locked.
                if (this.C <= 0)
                {
                    // The status text is reset to a single space, and Lock is false, so the
                    // parameter group becomes editable again.
                    this.Status(eLogType.Info, " ", false);
                    this.toolStripProgressBar1.Visible = false;
                }
                // Only replies with the Executed status carry data to copy. Every other status
                // falls through to the error-marking branch below.
                if (args.Command.Status == eCommandStatus.Executed)
                {
                    // Each branch compares against the read ids that ParamLoad sends (first part
                    // 1). The ids that ParamSave sends start with 2.
                    if (args.Command.Cid == new CId(1, 0, 8))
                    {
                        // RcvData is cast to the data type that matches the parameter number, so
                        // each branch depends on the reply type for its id.
                        this.SetParam(this.nud_8, (data_P_short) args.Command.RcvData);
                    }
                    if (args.Command.Cid == new CId(1, 0, 13))
                    {
                        this.SetParam(this.nud_13, (data_P_short) args.Command.RcvData);
                    }
                    if (args.Command.Cid == new CId(1, 0, 16))
                    {
                        // Unknown hot-water modes fall back to the first item.
                        this.SetParam(this.cb_16, (int) ((data_TrybPracyCWU) args.Command.RcvData).TrybPracy, 0);
                    }
                    if (args.Command.Cid == new CId(1, 0, 17))
                    {
                        this.SetParam(this.nud_17, (data_P_short) args.Command.RcvData);
                    }
                    if (args.Command.Cid == new CId(1, 0, 29))
                    {
                        this.SetParam(this.nud_29, (data_P_short) args.Command.RcvData);
                    }
                    if (args.Command.Cid == new CId(1, 0, 40))
                    {
                        this.SetParam(this.nud_40, (data_P_short) args.Command.RcvData);
                    }
                    if (args.Command.Cid == new CId(1, 0, 41))
                    {
                        this.SetParam(this.nud_41, (data_P_short) args.Command.RcvData);
                    }
                    if (args.Command.Cid == new CId(1, 0, 50))
                    {
                        // The enum value is used directly as the item index. It is the reverse of
                        // the cast that ParamSave applies to cb_50.SelectedIndex.
                        this.cb_50.SelectedIndex = (int) ((data_RegulatorKotla) args.Command.RcvData).ZadawanieTemp;
                    }
                    if (args.Command.Cid == new CId(1, 0, 78))
                    {
                        this.cb_78.SelectedIndex = (int) ((data_RegulatorWew) args.Command.RcvData).RegulatorWew;
                    }
                    if (args.Command.Cid == new CId(1, 0, 79))
                    {
                        this.SetParam(this.nud_79, (data_P_short) args.Command.RcvData);
                    }
                    if (args.Command.Cid == new CId(1, 0, 82))
                    {
                        this.SetParam(this.nud_82, (data_P_short) args.Command.RcvData);
                    }
                    if (args.Command.Cid == new CId(1, 0, 94))
                    {
                        this.SetParam(this.nud_94, (data_P_short) args.Command.RcvData);
                    }
                }
                else
                {
                    // This stays null for any parameter number not listed below, and then no label
                    // is marked.
                    System.Windows.Forms.Control ctrl = null;
                    // Cmd3 is the parameter number and is the same for reads and writes. This lets
                    // one label mark either kind of failure.
                    switch (args.Command.Cmd3)
                    {
                        case 8:
                        {
                            ctrl = this.lab_8;
                            break;
                        }
                        case 13:
                        {
                            ctrl = this.lab_13;
                            break;
                        }
                        case 16:
                        {
                            ctrl = this.lab_16;
                            break;
                        }
                        case 17:
                        {
                            ctrl = this.lab_17;
                            break;
                        }
                        case 29:
                        {
                            ctrl = this.lab_29;
                            break;
                        }
                        case 40:
                        {
                            ctrl = this.lab_40;
                            break;
                        }
                        case 41:
                        {
                            ctrl = this.lab_41;
                            break;
                        }
                        case 50:
                        {
                            ctrl = this.lab_50;
                            break;
                        }
                        case 78:
                        {
                            ctrl = this.lab_78;
                            break;
                        }
                        case 79:
                        {
                            ctrl = this.lab_79;
                            break;
                        }
                        case 82:
                        {
                            ctrl = this.lab_82;
                            break;
                        }
                        case 94:
                        {
                            ctrl = this.lab_94;
                            break;
                        }
                    }
                    // Cmd1 tells a failed read (1) from a failed write (2). Other values leave the
                    // label unmarked.
                    if ((args.Command.Cmd1 == 1) && (ctrl != null))
                    {
                        // MiddleLeft places the icon to the left of the caption. The caption text
                        // is right-aligned against its input control.
                        this.errorProvider1.SetIconAlignment(ctrl, ErrorIconAlignment.MiddleLeft);
                        // The text from NakErrorsString is appended after the fixed prefix and
                        // appears as the icon's tooltip.
                        this.errorProvider1.SetError(ctrl, "Błąd podczas odczytu parametru: " + args.Command.NakErrorsString);
                    }
                    if ((args.Command.Cmd1 == 2) && (ctrl != null))
                    {
                        this.errorProvider1.SetIconAlignment(ctrl, ErrorIconAlignment.MiddleLeft);
                        this.errorProvider1.SetError(ctrl, "Błąd podczas zapisu parametru: " + args.Command.NakErrorsString);
                    }
                }
            }
        }

        private void frm_ParamUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The eCoal object is handed in from outside. Detaching here stops it from calling
            // into a closed form and from keeping the form alive.
            this.ecoal.CommandCompleted -= new eCoalBase.eCoal.GenericEventHandler<eCoalBase.eCoal.CommandCompletedEventArgs>(this.ecoal_CommandCompleted);
        }

        /// <summary>
        /// Releases the container and its components, including errorProvider1, before the base
        /// Form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each parameter row puts a caption at x 8, the input at x 304 and a
        /// unit label at x 400, with rows 32 pixels apart starting at y 16. For example, lab_78
        /// sits at y 48 and lab_40 at y 80.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_ParamUser));
            this.btn_Load = new XPButton();
            this.btn_Save = new XPButton();
            this.groupBox1 = new GroupBox();
            this.nud_82 = new NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_82 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lab_Jm_13 = new System.Windows.Forms.Label();
            this.lab_50 = new System.Windows.Forms.Label();
            this.lab_79 = new System.Windows.Forms.Label();
            this.lab_78 = new System.Windows.Forms.Label();
            this.nud_79 = new NumericUpDown();
            this.lab_40 = new System.Windows.Forms.Label();
            this.lab_JM_8 = new System.Windows.Forms.Label();
            this.cb_50 = new ComboBox();
            this.lab_13 = new System.Windows.Forms.Label();
            this.nud_40 = new NumericUpDown();
            this.nud_13 = new NumericUpDown();
            this.lab_41 = new System.Windows.Forms.Label();
            this.lab_JM_29 = new System.Windows.Forms.Label();
            this.cb_78 = new ComboBox();
            this.nud_8 = new NumericUpDown();
            this.nud_41 = new NumericUpDown();
            this.lab_Jm_17 = new System.Windows.Forms.Label();
            this.lab_Jm_40 = new System.Windows.Forms.Label();
            this.lab_8 = new System.Windows.Forms.Label();
            this.lab_16 = new System.Windows.Forms.Label();
            this.nud_29 = new NumericUpDown();
            this.lab_17 = new System.Windows.Forms.Label();
            this.cb_16 = new ComboBox();
            this.lab_Jm_41 = new System.Windows.Forms.Label();
            this.lab_29 = new System.Windows.Forms.Label();
            this.nud_17 = new NumericUpDown();
            this.btn_Close = new XPButton();
            this.statusStrip1 = new StatusStrip();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.tss_Status = new ToolStripStatusLabel();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.lab_94 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nud_94 = new NumericUpDown();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.nud_82).BeginInit();
            ((ISupportInitialize) this.nud_79).BeginInit();
            ((ISupportInitialize) this.nud_40).BeginInit();
            ((ISupportInitialize) this.nud_13).BeginInit();
            ((ISupportInitialize) this.nud_8).BeginInit();
            ((ISupportInitialize) this.nud_41).BeginInit();
            ((ISupportInitialize) this.nud_29).BeginInit();
            ((ISupportInitialize) this.nud_17).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((ISupportInitialize) this.errorProvider1).BeginInit();
            ((ISupportInitialize) this.nud_94).BeginInit();
            base.SuspendLayout();
            this.btn_Load.AdjustImageLocation = new Point(0, 0);
            this.btn_Load.BtnShape = VeroComponents.Controls.emunType.BtnShape.Standard;
            this.btn_Load.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Standard;
            this.btn_Load.Image = Properties.Resources.Get;
            this.btn_Load.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Load.Location = new Point(136, 416);
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.Size = new Size(104, 23);
            this.btn_Load.TabIndex = 1;
            this.btn_Load.Text = "Odczytaj";
            this.btn_Load.UseVisualStyleBackColor = true;
            this.btn_Load.Click += new EventHandler(this.btn_Load_Click);
            this.btn_Save.AdjustImageLocation = new Point(0, 0);
            this.btn_Save.BtnShape = VeroComponents.Controls.emunType.BtnShape.Standard;
            this.btn_Save.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Standard;
            this.btn_Save.Image = Properties.Resources.stock_top;
            this.btn_Save.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Save.Location = new Point(248, 416);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new Size(104, 23);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "Zapisz";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.nud_94);
            this.groupBox1.Controls.Add(this.lab_94);
            this.groupBox1.Controls.Add(this.nud_82);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lab_82);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lab_Jm_13);
            this.groupBox1.Controls.Add(this.lab_50);
            this.groupBox1.Controls.Add(this.lab_79);
            this.groupBox1.Controls.Add(this.lab_78);
            this.groupBox1.Controls.Add(this.nud_79);
            this.groupBox1.Controls.Add(this.lab_40);
            this.groupBox1.Controls.Add(this.lab_JM_8);
            this.groupBox1.Controls.Add(this.cb_50);
            this.groupBox1.Controls.Add(this.lab_13);
            this.groupBox1.Controls.Add(this.nud_40);
            this.groupBox1.Controls.Add(this.nud_13);
            this.groupBox1.Controls.Add(this.lab_41);
            this.groupBox1.Controls.Add(this.lab_JM_29);
            this.groupBox1.Controls.Add(this.cb_78);
            this.groupBox1.Controls.Add(this.nud_8);
            this.groupBox1.Controls.Add(this.nud_41);
            this.groupBox1.Controls.Add(this.lab_Jm_17);
            this.groupBox1.Controls.Add(this.lab_Jm_40);
            this.groupBox1.Controls.Add(this.lab_8);
            this.groupBox1.Controls.Add(this.lab_16);
            this.groupBox1.Controls.Add(this.nud_29);
            this.groupBox1.Controls.Add(this.lab_17);
            this.groupBox1.Controls.Add(this.cb_16);
            this.groupBox1.Controls.Add(this.lab_Jm_41);
            this.groupBox1.Controls.Add(this.lab_29);
            this.groupBox1.Controls.Add(this.nud_17);
            this.groupBox1.Location = new Point(0, -6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(472, 414);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.nud_82.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.nud_82.Location = new Point(304, 304);
            this.nud_82.Name = "nud_82";
            this.nud_82.Size = new Size(88, 26);
            this.nud_82.TabIndex = 22;
            this.nud_82.TextAlign = HorizontalAlignment.Center;
            this.label3.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(400, 304);
            this.label3.Name = "label3";
            this.label3.Size = new Size(40, 29);
            this.label3.TabIndex = 23;
            this.label3.Text = "sek";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.lab_82.Font = new Font("Arial", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 238);
            this.lab_82.Location = new Point(8, 304);
            this.lab_82.Name = "lab_82";
            this.lab_82.Size = new Size(296, 24);
            this.lab_82.TabIndex = 21;
            this.lab_82.Text = "Praca podajnika w grzaniu:";
            this.lab_82.TextAlign = ContentAlignment.MiddleRight;
            this.label2.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(400, 368);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 29);
            this.label2.TabIndex = 29;
            this.label2.Text = "min";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.lab_Jm_13.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.lab_Jm_13.ForeColor = Color.Black;
            this.lab_Jm_13.Location = new Point(400, 336);
            this.lab_Jm_13.Name = "lab_Jm_13";
            this.lab_Jm_13.Size = new Size(40, 29);
            this.lab_Jm_13.TabIndex = 26;
            this.lab_Jm_13.Text = "min";
            this.lab_Jm_13.TextAlign = ContentAlignment.MiddleLeft;
            this.lab_50.Font = new Font("Arial", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 238);
            this.lab_50.Location = new Point(8, 16);
            this.lab_50.Name = "lab_50";
            this.lab_50.Size = new Size(296, 24);
            this.lab_50.TabIndex = 0;
            this.lab_50.Text = "Regulator temperatury kotła:";
            this.lab_50.TextAlign = ContentAlignment.MiddleRight;
            this.lab_79.Font = new Font("Arial", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 238);
            this.lab_79.Location = new Point(8, 368);
            this.lab_79.Name = "lab_79";
            this.lab_79.Size = new Size(296, 24);
            this.lab_79.TabIndex = 27;
            this.lab_79.Text = "Czas do opróżnienia zasobnika:";
            this.lab_79.TextAlign = ContentAlignment.MiddleRight;
            this.lab_78.Font = new Font("Arial", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 238);
            this.lab_78.Location = new Point(8, 48);
            this.lab_78.Name = "lab_78";
            this.lab_78.Size = new Size(296, 24);
            this.lab_78.TabIndex = 2;
            this.lab_78.Text = "Regulator temperatury wewnętrznej:";
            this.lab_78.TextAlign = ContentAlignment.MiddleRight;
            this.nud_79.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.nud_79.Location = new Point(304, 368);
            this.nud_79.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.nud_79.Name = "nud_79";
            this.nud_79.Size = new Size(88, 26);
            this.nud_79.TabIndex = 28;
            this.nud_79.TextAlign = HorizontalAlignment.Center;
            this.nud_79.Value = new decimal(new int[] { 32767, 0, 0, 0 });
            this.lab_40.Font = new Font("Arial", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 238);
            this.lab_40.Location = new Point(8, 80);
            this.lab_40.Name = "lab_40";
            this.lab_40.Size = new Size(296, 24);
            this.lab_40.TabIndex = 4;
            this.lab_40.Text = "Temperatura zadana CO:";
            this.lab_40.TextAlign = ContentAlignment.MiddleRight;
            this.lab_JM_8.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.lab_JM_8.ForeColor = Color.Black;
            this.lab_JM_8.Location = new Point(400, 240);
            this.lab_JM_8.Name = "lab_JM_8";
            this.lab_JM_8.Size = new Size(40, 29);
            this.lab_JM_8.TabIndex = 20;
            this.lab_JM_8.Text = "%";
            this.lab_JM_8.TextAlign = ContentAlignment.MiddleLeft;
            this.cb_50.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_50.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.cb_50.FormattingEnabled = true;
            this.cb_50.Items.AddRange(new object[] { "CO", "Pogodowy" });
            this.cb_50.Location = new Point(304, 16);
            this.cb_50.Name = "cb_50";
            this.cb_50.Size = new Size(152, 27);
            this.cb_50.TabIndex = 1;
            this.lab_13.Font = new Font("Arial", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 238);
            this.lab_13.Location = new Point(8, 336);
            this.lab_13.Name = "lab_13";
            this.lab_13.Size = new Size(296, 24);
            this.lab_13.TabIndex = 24;
            this.lab_13.Text = "Czas postoju podajnika w podtrzymaniu:";
            this.lab_13.TextAlign = ContentAlignment.MiddleRight;
            this.nud_40.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.nud_40.Location = new Point(304, 80);
            this.nud_40.Name = "nud_40";
            this.nud_40.Size = new Size(88, 26);
            this.nud_40.TabIndex = 5;
            this.nud_40.TextAlign = HorizontalAlignment.Center;
            this.nud_13.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.nud_13.Location = new Point(304, 336);
            this.nud_13.Name = "nud_13";
            this.nud_13.Size = new Size(88, 26);
            this.nud_13.TabIndex = 25;
            this.nud_13.TextAlign = HorizontalAlignment.Center;
            this.lab_41.Font = new Font("Arial", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 238);
            this.lab_41.Location = new Point(8, 112);
            this.lab_41.Name = "lab_41";
            this.lab_41.Size = new Size(296, 24);
            this.lab_41.TabIndex = 7;
            this.lab_41.Text = "Temperatura obniżona CO:";
            this.lab_41.TextAlign = ContentAlignment.MiddleRight;
            this.lab_JM_29.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.lab_JM_29.ForeColor = Color.Black;
            this.lab_JM_29.Location = new Point(400, 208);
            this.lab_JM_29.Name = "lab_JM_29";
            this.lab_JM_29.Size = new Size(40, 29);
            this.lab_JM_29.TabIndex = 17;
            this.lab_JM_29.Text = "°C";
            this.lab_JM_29.TextAlign = ContentAlignment.MiddleLeft;
            this.cb_78.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_78.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.cb_78.FormattingEnabled = true;
            this.cb_78.Items.AddRange(new object[] { "Wyłączony", "Pokojowy", "Termostat" });
            this.cb_78.Location = new Point(304, 48);
            this.cb_78.Name = "cb_78";
            this.cb_78.Size = new Size(152, 27);
            this.cb_78.TabIndex = 3;
            this.nud_8.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.nud_8.Location = new Point(304, 240);
            this.nud_8.Name = "nud_8";
            this.nud_8.Size = new Size(88, 26);
            this.nud_8.TabIndex = 19;
            this.nud_8.TextAlign = HorizontalAlignment.Center;
            this.nud_41.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.nud_41.Location = new Point(304, 112);
            this.nud_41.Name = "nud_41";
            this.nud_41.Size = new Size(88, 26);
            this.nud_41.TabIndex = 8;
            this.nud_41.TextAlign = HorizontalAlignment.Center;
            this.lab_Jm_17.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.lab_Jm_17.ForeColor = Color.Black;
            this.lab_Jm_17.Location = new Point(400, 176);
            this.lab_Jm_17.Name = "lab_Jm_17";
            this.lab_Jm_17.Size = new Size(40, 29);
            this.lab_Jm_17.TabIndex = 14;
            this.lab_Jm_17.Text = "°C";
            this.lab_Jm_17.TextAlign = ContentAlignment.MiddleLeft;
            this.lab_Jm_40.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.lab_Jm_40.ForeColor = Color.Black;
            this.lab_Jm_40.Location = new Point(400, 80);
            this.lab_Jm_40.Name = "lab_Jm_40";
            this.lab_Jm_40.Size = new Size(40, 29);
            this.lab_Jm_40.TabIndex = 6;
            this.lab_Jm_40.Text = "°C";
            this.lab_Jm_40.TextAlign = ContentAlignment.MiddleLeft;
            this.lab_8.Font = new Font("Arial", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 238);
            this.lab_8.Location = new Point(8, 240);
            this.lab_8.Name = "lab_8";
            this.lab_8.Size = new Size(296, 24);
            this.lab_8.TabIndex = 18;
            this.lab_8.Text = "Moc dmuchawy w trybie ręcznym:";
            this.lab_8.TextAlign = ContentAlignment.MiddleRight;
            this.lab_16.Font = new Font("Arial", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 238);
            this.lab_16.Location = new Point(8, 144);
            this.lab_16.Name = "lab_16";
            this.lab_16.Size = new Size(296, 24);
            this.lab_16.TabIndex = 10;
            this.lab_16.Text = "Wybór trybu pracy CWU:";
            this.lab_16.TextAlign = ContentAlignment.MiddleRight;
            this.nud_29.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.nud_29.Location = new Point(304, 208);
            this.nud_29.Name = "nud_29";
            this.nud_29.Size = new Size(88, 26);
            this.nud_29.TabIndex = 16;
            this.nud_29.TextAlign = HorizontalAlignment.Center;
            this.lab_17.Font = new Font("Arial", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 238);
            this.lab_17.Location = new Point(8, 176);
            this.lab_17.Name = "lab_17";
            this.lab_17.Size = new Size(296, 24);
            this.lab_17.TabIndex = 12;
            this.lab_17.Text = "Temperatura zadana CWU:";
            this.lab_17.TextAlign = ContentAlignment.MiddleRight;
            this.cb_16.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_16.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.cb_16.FormattingEnabled = true;
            this.cb_16.Items.AddRange(new object[] { "Normalna", "Priorytet", "Lato", "AutoLato Temp", "AutoLato prog." });
            this.cb_16.Location = new Point(304, 144);
            this.cb_16.Name = "cb_16";
            this.cb_16.Size = new Size(152, 27);
            this.cb_16.TabIndex = 11;
            this.lab_Jm_41.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.lab_Jm_41.ForeColor = Color.Black;
            this.lab_Jm_41.Location = new Point(400, 112);
            this.lab_Jm_41.Name = "lab_Jm_41";
            this.lab_Jm_41.Size = new Size(40, 29);
            this.lab_Jm_41.TabIndex = 9;
            this.lab_Jm_41.Text = "°C";
            this.lab_Jm_41.TextAlign = ContentAlignment.MiddleLeft;
            this.lab_29.Font = new Font("Arial", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 238);
            this.lab_29.Location = new Point(8, 208);
            this.lab_29.Name = "lab_29";
            this.lab_29.Size = new Size(296, 24);
            this.lab_29.TabIndex = 15;
            this.lab_29.Text = "Temperatura obniżona CWU";
            this.lab_29.TextAlign = ContentAlignment.MiddleRight;
            this.nud_17.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.nud_17.Location = new Point(304, 176);
            this.nud_17.Name = "nud_17";
            this.nud_17.Size = new Size(88, 26);
            this.nud_17.TabIndex = 13;
            this.nud_17.TextAlign = HorizontalAlignment.Center;
            this.btn_Close.AdjustImageLocation = new Point(0, 0);
            this.btn_Close.BtnShape = VeroComponents.Controls.emunType.BtnShape.Standard;
            this.btn_Close.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Standard;
            this.btn_Close.DialogResult = DialogResult.Cancel;
            this.btn_Close.Image = Properties.Resources.gtk_cancel;
            this.btn_Close.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Close.Location = new Point(360, 416);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new Size(104, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "Zamknij";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripProgressBar1, this.tss_Status });
            this.statusStrip1.Location = new Point(0, 446);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(472, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new Size(200, 16);
            this.tss_Status.Name = "tss_Status";
            this.tss_Status.Size = new Size(11, 17);
            this.tss_Status.Text = "-";
            this.errorProvider1.ContainerControl = this;
            this.lab_94.Font = new Font("Arial", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 238);
            this.lab_94.Location = new Point(8, 272);
            this.lab_94.Name = "lab_94";
            this.lab_94.Size = new Size(296, 24);
            this.lab_94.TabIndex = 30;
            this.lab_94.Text = "Korekta dmuchawy w grzaniu:";
            this.lab_94.TextAlign = ContentAlignment.MiddleRight;
            this.label4.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(400, 272);
            this.label4.Name = "label4";
            this.label4.Size = new Size(40, 29);
            this.label4.TabIndex = 32;
            this.label4.Text = "%";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.nud_94.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.nud_94.Location = new Point(304, 272);
            this.nud_94.Name = "nud_94";
            this.nud_94.Size = new Size(88, 26);
            this.nud_94.TabIndex = 31;
            this.nud_94.TextAlign = HorizontalAlignment.Center;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Close;
            base.ClientSize = new Size(472, 468);
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.btn_Close);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btn_Save);
            base.Controls.Add(this.btn_Load);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "frm_ParamUser";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Parametry użytkownika";
            base.FormClosing += new FormClosingEventHandler(this.frm_ParamUser_FormClosing);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize) this.nud_82).EndInit();
            ((ISupportInitialize) this.nud_79).EndInit();
            ((ISupportInitialize) this.nud_40).EndInit();
            ((ISupportInitialize) this.nud_13).EndInit();
            ((ISupportInitialize) this.nud_8).EndInit();
            ((ISupportInitialize) this.nud_41).EndInit();
            ((ISupportInitialize) this.nud_29).EndInit();
            ((ISupportInitialize) this.nud_17).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((ISupportInitialize) this.errorProvider1).EndInit();
            ((ISupportInitialize) this.nud_94).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Requests the current value of every parameter. Ids with first part 1 are reads, and the
        /// replies are applied one at a time in ecoal_CommandCompleted.
        /// </summary>
        private void ParamLoad()
        {
            // Old marks are removed so that only failures from this batch remain visible.
            this.errorProvider1.Clear();
            // The 12 must equal the number of commands sent below. Otherwise the progress bar
            // never completes, or the controls unlock early.
            this.ProgresInit(12);
            // Passing true disables the parameter group until the last reply arrives.
            this.Status(eLogType.Info, "Odczyt parametrów...", true);
            // Every send carries IDT, so the reply handler recognises these replies and counts
            // them.
            this.ecoal.SendNow(cCommand.GetCmd(new CId(1, 0, 8)), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(1, 0, 13)), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(1, 0, 16)), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(1, 0, 17)), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(1, 0, 29)), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(1, 0, 40)), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(1, 0, 41)), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(1, 0, 50)), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(1, 0, 78)), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(1, 0, 79)), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(1, 0, 82)), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(1, 0, 94)), this.IDT);
        }

        /// <summary>
        /// Writes the values currently shown in the controls. Ids with first part 2 are writes. No
        /// read-back follows, so the controls keep what was sent.
        /// </summary>
        private void ParamSave()
        {
            // As in ParamLoad, marks left from the previous batch are cleared before the new
            // commands go out.
            this.errorProvider1.Clear();
            // Twelve matches the twelve writes below, so C reaches zero when the last reply
            // arrives.
            this.ProgresInit(12);
            this.Status(eLogType.Info, "Zapis parametrów...", true);
            // The decimal goes to int and then to short, and in an unchecked context it keeps only
            // 16 bits. The designer limits stay within short, so every value fits.
            this.ecoal.SendNow(cCommand.GetCmd(new CId(2, 0, 8), new data_P_short((short) ((int) this.nud_8.Value))), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(2, 0, 13), new data_P_short((short) ((int) this.nud_13.Value))), this.IDT);
            // The combo index is cast straight to the enum here and back from it in the completion
            // handler. Item order in cb_16, cb_50 and cb_78 must therefore match the enum values.
            this.ecoal.SendNow(cCommand.GetCmd(new CId(2, 0, 16), new data_TrybPracyCWU((eTrybPracyCWU) this.cb_16.SelectedIndex)), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(2, 0, 17), new data_P_short((short) ((int) this.nud_17.Value))), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(2, 0, 29), new data_P_short((short) ((int) this.nud_29.Value))), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(2, 0, 40), new data_P_short((short) ((int) this.nud_40.Value))), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(2, 0, 41), new data_P_short((short) ((int) this.nud_41.Value))), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(2, 0, 50), new data_RegulatorKotla((eRegulatorKotla) this.cb_50.SelectedIndex)), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(2, 0, 78), new data_RegulatorWew((eRegulatorWew) this.cb_78.SelectedIndex)), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(2, 0, 79), new data_P_short((short) ((int) this.nud_79.Value))), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(2, 0, 82), new data_P_short((short) ((int) this.nud_82.Value))), this.IDT);
            this.ecoal.SendNow(cCommand.GetCmd(new CId(2, 0, 94), new data_P_short((short) ((int) this.nud_94.Value))), this.IDT);
        }

        /// <summary>
        /// c is the number of replies still outstanding, not the position to display.
        /// </summary>
        private void ProgresChange(int c)
        {
            try
            {
                // This turns the remaining count into the completed count. With Maximum 12 and 9
                // replies still pending, the bar shows 3.
                c = this.toolStripProgressBar1.Maximum - c;
                // The count can fall below zero or rise past Maximum, so it is clamped into the
                // bar's range.
                if (c < this.toolStripProgressBar1.Minimum)
                {
                    c = this.toolStripProgressBar1.Minimum;
                }
                if (c > this.toolStripProgressBar1.Maximum)
                {
                    c = this.toolStripProgressBar1.Maximum;
                }
                // Any exception from setting the bar is swallowed. As a result, a progress-bar
                // problem cannot stop the handler from reaching its unlock check.
                this.toolStripProgressBar1.Value = c;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts a batch of c expected replies with an empty, visible bar.
        /// </summary>
        private void ProgresInit(int c)
        {
            // C and the bar's Maximum start equal. For a batch of 12, the bar runs from 0 to 12 as
            // replies arrive.
            this.C = c;
            this.toolStripProgressBar1.Minimum = 0;
            // Maximum equals the batch size, so the final reply in a batch fills the bar exactly.
            this.toolStripProgressBar1.Maximum = this.C;
            this.toolStripProgressBar1.Value = 0;
            this.toolStripProgressBar1.Visible = true;
        }

        /// <summary>
        /// An index from the controller that falls outside the item list selects Default instead of
        /// throwing.
        /// </summary>
        private void SetParam(ComboBox cb, int index, int Default)
        {
            // For example, cb_16 has five items. An index of 7 or -1 from the controller selects
            // the Default item, index 0, instead.
            if ((index >= 0) && (index < cb.Items.Count))
            {
                cb.SelectedIndex = index;
            }
            else
            {
                cb.SelectedIndex = Default;
            }
        }

        /// <summary>
        /// Minimum and Maximum are set before Value, so the controller's own limits replace the
        /// designer ones first. Value must lie inside them or the setter throws.
        /// </summary>
        private void SetParam(NumericUpDown nud, data_P_short param)
        {
            // For example, a reply with Minimum 40, Maximum 80 and Value 60 is applied in that
            // order, so 60 lands inside the new limits.
            nud.Minimum = param.Minimum;
            nud.Maximum = param.Maximum;
            nud.Value = param.Value;
        }

        /// <summary>
        /// Lock disables the parameter group while commands are pending. Log types other than Error
        /// and Info leave the status colour unchanged.
        /// </summary>
        private void Status(eLogType T, string Text, bool Lock)
        {
            // Lock is true while a batch is pending, and the final reply passes false to unlock
            // the group.
            this.groupBox1.Enabled = !Lock;
            switch (T)
            {
                case eLogType.Error:
                {
                    this.tss_Status.BackColor = Color.Red;
                    break;
                }
                case eLogType.Info:
                {
                    // Info restores the normal system control colour, which clears any red set by
                    // an earlier Error status.
                    this.tss_Status.BackColor = Color.FromKnownColor(KnownColor.Control);
                    break;
                }
            }
            this.tss_Status.Text = Text;
        }

        /// <summary>
        /// btn_Close is also the form's CancelButton, so pressing Escape closes the form too.
        /// Either way, Close raises FormClosing, which detaches the reply handler.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
