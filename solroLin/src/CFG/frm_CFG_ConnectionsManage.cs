/*
 * Edits the saved quick-connection list in Static.mainConfig.Main.SpeedConnectionList. Each button
 * changes that list in place, writes it to SpeedConnections.dat in the application data folder and
 * rebuilds the ListBox through RefreshList. Row i of the ListBox therefore always stands for
 * List[i], and Rename and Delete use SelectedIndex directly as the list index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using eCoalBase;
using sConnection = eCoalBase.CFG.mainConfig.sConnection;
using XPButton = VeroComponents.Controls.XPButton;
using InputBox = VeroComponents.DialogForms.InputBox;

namespace solroLin.CFG
{
  /// <summary>
  /// Lista szybkich połączeń (Static.mainConfig.Main.SpeedConnectionList): dodawanie bieżącego
  /// połączenia, zmiana nazwy i usuwanie. Każda zmiana jest od razu zapisywana do pliku.
  /// </summary>
  public class frm_CFG_ConnectionsManage : Form
  {
    private IContainer components;
    private Label label1;
    private ListBox lb_Connections;
    private XPButton btn_Add;
    private XPButton btn_Rename;
    private XPButton btn_Delete;
    private XPButton btn_Close;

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
      this.lb_Connections = new ListBox();
      this.btn_Add = new XPButton();
      this.btn_Rename = new XPButton();
      this.btn_Delete = new XPButton();
      this.btn_Close = new XPButton();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(8, 8);
      this.label1.Name = "label1";
      this.label1.Size = new Size(150, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Zdefiniowane połączenia:";
      // 
      // lb_Connections
      // 
      this.lb_Connections.HorizontalScrollbar = true;
      this.lb_Connections.IntegralHeight = false;
      this.lb_Connections.Location = new Point(8, 28);
      this.lb_Connections.Name = "lb_Connections";
      this.lb_Connections.Size = new Size(320, 184);
      this.lb_Connections.TabIndex = 1;
      this.lb_Connections.SelectedIndexChanged += new EventHandler(this.lb_Connections_SelectedIndexChanged);
      // 
      // btn_Add
      // 
      this.btn_Add.Location = new Point(336, 28);
      this.btn_Add.Name = "btn_Add";
      this.btn_Add.Size = new Size(192, 23);
      this.btn_Add.TabIndex = 2;
      this.btn_Add.Text = "Dodaj bieżące połączenie";
      this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
      // 
      // btn_Rename
      // 
      this.btn_Rename.Location = new Point(336, 60);
      this.btn_Rename.Name = "btn_Rename";
      this.btn_Rename.Size = new Size(192, 23);
      this.btn_Rename.TabIndex = 3;
      this.btn_Rename.Text = "Zmień nazwę";
      this.btn_Rename.Click += new EventHandler(this.btn_Rename_Click);
      // 
      // btn_Delete
      // 
      this.btn_Delete.Location = new Point(336, 92);
      this.btn_Delete.Name = "btn_Delete";
      this.btn_Delete.Size = new Size(192, 23);
      this.btn_Delete.TabIndex = 4;
      this.btn_Delete.Text = "Usuń";
      this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
      // 
      // btn_Close
      // 
      this.btn_Close.DialogResult = DialogResult.Cancel;
      this.btn_Close.Location = new Point(336, 189);
      this.btn_Close.Name = "btn_Close";
      this.btn_Close.Size = new Size(192, 23);
      this.btn_Close.TabIndex = 5;
      this.btn_Close.Text = "Zamknij";
      // 
      // frm_CFG_ConnectionsManage
      // 
      this.AutoScaleDimensions = new SizeF(7F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btn_Close;
      this.ClientSize = new Size(536, 220);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.lb_Connections);
      this.Controls.Add(this.btn_Add);
      this.Controls.Add(this.btn_Rename);
      this.Controls.Add(this.btn_Delete);
      this.Controls.Add(this.btn_Close);
      this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frm_CFG_ConnectionsManage";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Szybkie połączenia";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    public frm_CFG_ConnectionsManage()
    {
      InitializeComponent();
      // -1 opens the form with nothing selected, so Rename and Delete start disabled.
      RefreshList(-1);
    }

    /// <summary>Wypełnia listę od nowa i zaznacza pozycję index (-1: bez zaznaczenia).</summary>
    private void RefreshList(int index)
    {
      lb_Connections.BeginUpdate();
      lb_Connections.Items.Clear();
      // Rows are added in list order, which keeps row i equal to List[i].
      foreach (sConnection c in Static.mainConfig.Main.SpeedConnectionList.List)
        lb_Connections.Items.Add(c.ConnectionName + "  (" + c.ToString() + ")");
      lb_Connections.EndUpdate();
      // Keeps an index from pointing past the end: with three entries, deleting index 2 leaves
      // two, so index 1 is selected; deleting the only entry gives -1 and no selection.
      if (index >= lb_Connections.Items.Count)
        index = lb_Connections.Items.Count - 1;
      lb_Connections.SelectedIndex = index;
      // Called directly because setting SelectedIndex to -1 on a just-cleared list changes nothing
      // and raises no SelectedIndexChanged.
      EnableButtons();
    }

    private void EnableButtons()
    {
      btn_Rename.Enabled = lb_Connections.SelectedIndex >= 0;
      btn_Delete.Enabled = lb_Connections.SelectedIndex >= 0;
    }

    private void SaveList()
    {
      Static.mainConfig.SaveSpeedConnections(Path.Combine(Static.mainConfig.AppDataPath, "SpeedConnections.dat"));
    }

    /// <summary>Pyta o nazwę połączenia; null, gdy anulowano albo nazwa jest pusta.</summary>
    private static string AskName(string title)
    {
      using (InputBox ib = new InputBox('\0'))
      {
        if (!ib.Pokaz(title, "Podaj nazwę połączenia"))
          return null;
        // Input of only spaces counts as a cancel; names are not checked for duplicates.
        string name = (ib.Odczyt ?? "").Trim();
        return name == "" ? null : name;
      }
    }

    private void lb_Connections_SelectedIndexChanged(object sender, EventArgs e)
    {
      EnableButtons();
    }

    private void btn_Add_Click(object sender, EventArgs e)
    {
      string name = AskName("Dodaj bieżące połączenie");
      if (name == null)
        return;
      // The new entry stores the result of Clone, not the current connection object itself, and
      // goes at the end of the list, where RefreshList then selects it.
      sConnection c = (sConnection)Static.mainConfig.Connection.Clone();
      c.ConnectionName = name;
      Static.mainConfig.Main.SpeedConnectionList.List.Add(c);
      SaveList();
      RefreshList(Static.mainConfig.Main.SpeedConnectionList.List.Count - 1);
    }

    private void btn_Rename_Click(object sender, EventArgs e)
    {
      int i = lb_Connections.SelectedIndex;
      if (i < 0)
        return;
      string name = AskName("Zmień nazwę");
      if (name == null)
        return;
      Static.mainConfig.Main.SpeedConnectionList.List[i].ConnectionName = name;
      SaveList();
      RefreshList(i);
    }

    private void btn_Delete_Click(object sender, EventArgs e)
    {
      int i = lb_Connections.SelectedIndex;
      if (i < 0)
        return;
      // Read before removal so the confirmation can show the name.
      sConnection c = Static.mainConfig.Main.SpeedConnectionList.List[i];
      if (MessageBox.Show("Usunąć połączenie \"" + c.ConnectionName + "\" ?", "Uwaga !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        return;
      Static.mainConfig.Main.SpeedConnectionList.List.RemoveAt(i);
      SaveList();
      // The entry that followed the deleted one now has index i and becomes selected.
      RefreshList(i);
    }
  }
}
