/*
 * Lists every .ecp file in the folder given by PathToDir, reading each one with cParamListHandling
 * to show its name, date, version and description. Selecting a row shows a summary below the list.
 * Confirming with the button or a double-click stores the file's path in Selected and closes the
 * dialog with OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using eCoalBase;
using eCoalBase.Parametr;
using VeroComponents.Controls;

namespace solroLin.Params
{
  /// <summary>
  /// Wybór pliku kopii parametrów (.ecp) z folderu PathToDir: lista plików z nazwą, datą, wersją i
  /// opisem; pod listą podsumowanie wybranego pliku.
  /// </summary>
  public class frm_ImportExportDialog : Form
  {
    private ListView lv_Files;
    private Label lab_Info;
    private XPButton btn_OK;
    private XPButton btn_Cancel;
    private eCoal ecoal;

    private void InitializeComponent()
    {
      this.lv_Files = new ListView();
      this.lab_Info = new Label();
      this.btn_OK = new XPButton();
      this.btn_Cancel = new XPButton();
      this.SuspendLayout();
      // 
      // lv_Files
      // 
      this.lv_Files.Location = new System.Drawing.Point(8, 8);
      this.lv_Files.Size = new System.Drawing.Size(620, 240);
      this.lv_Files.View = View.Details;
      this.lv_Files.FullRowSelect = true;
      this.lv_Files.MultiSelect = false;
      this.lv_Files.HideSelection = false;
      this.lv_Files.Columns.Add("Nazwa", 160);
      this.lv_Files.Columns.Add("Data", 130);
      this.lv_Files.Columns.Add("Wersja", 70);
      this.lv_Files.Columns.Add("Opis", 250);
      this.lv_Files.SelectedIndexChanged += new EventHandler(this.lv_Files_SelectedIndexChanged);
      this.lv_Files.DoubleClick += new EventHandler(this.btn_OK_Click);
      // 
      // lab_Info
      // 
      this.lab_Info.Location = new System.Drawing.Point(8, 256);
      this.lab_Info.Size = new System.Drawing.Size(620, 64);
      this.lab_Info.BorderStyle = BorderStyle.Fixed3D;
      this.lab_Info.Text = "Wybierz plik z listy.";
      // 
      // btn_OK
      // 
      this.btn_OK.Location = new System.Drawing.Point(420, 328);
      this.btn_OK.Size = new System.Drawing.Size(100, 28);
      this.btn_OK.Text = "Wybierz";
      this.btn_OK.Enabled = false;
      this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
      // 
      // btn_Cancel
      // 
      this.btn_Cancel.Location = new System.Drawing.Point(528, 328);
      this.btn_Cancel.Size = new System.Drawing.Size(100, 28);
      this.btn_Cancel.Text = "Anuluj";
      this.btn_Cancel.DialogResult = DialogResult.Cancel;
      // 
      // frm_ImportExportDialog
      // 
      this.ClientSize = new System.Drawing.Size(636, 364);
      this.Controls.Add(this.lv_Files);
      this.Controls.Add(this.lab_Info);
      this.Controls.Add(this.btn_OK);
      this.Controls.Add(this.btn_Cancel);
      this.CancelButton = this.btn_Cancel;
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Przywróć kopie parametrów z pliku";
      this.ResumeLayout(false);
    }

    public frm_ImportExportDialog(eCoal ecoal)
    {
      InitializeComponent();
      // ecoal is passed to cParamListHandling when files are read in PathToDir.
      this.ecoal = ecoal;
    }

    /// <summary>Ścieżka wybranego pliku.</summary>
    public string Selected { get; private set; }

    /// <summary>Folder, którego pliki .ecp są pokazane na liście.</summary>
    public string PathToDir
    {
      set
      {
        // The list is cleared first, so a folder that does not exist leaves it empty.
        lv_Files.Items.Clear();
        if (!Directory.Exists(value)) return;
        // A single handler loads every file in turn and is disposed after the loop.
        using (cParamListHandling p = new cParamListHandling(ecoal))
        {
          foreach (string f in Directory.GetFiles(value, "*.ecp"))
          {
            ListViewItem it;
            try
            {
              // A file that fails with a FormatException is left off the list; other exceptions
              // are not caught here.
              p.LoadFromFile(f);
              cParamList.cInfo i = p.ParamList.Info;
              it = new ListViewItem(new string[] { i.Nazwa, i.Czas.ToString("yyyy-MM-dd HH:mm"), i.Wersja.ToString(), i.Opis });
            }
            catch (FormatException)
            {
              // Uszkodzonego pliku nie da się wybrać.
              continue;
            }
            // The full path kept in Tag is what Selected returns and what the summary shortens to
            // a file name.
            it.Tag = f;
            lv_Files.Items.Add(it);
          }
        }
      }
    }

    private void lv_Files_SelectedIndexChanged(object sender, EventArgs e)
    {
      btn_OK.Enabled = lv_Files.SelectedItems.Count == 1;
      if (lv_Files.SelectedItems.Count != 1) return;
      ListViewItem it = lv_Files.SelectedItems[0];
      lab_Info.Text = "Plik: " + Path.GetFileName((string)it.Tag) + "\nNazwa: " + it.SubItems[0].Text + ",  data: " + it.SubItems[1].Text +
        ",  wersja: " + it.SubItems[2].Text + "\nOpis: " + it.SubItems[3].Text;
    }

    private void btn_OK_Click(object sender, EventArgs e)
    {
      // A double-click on an empty area can arrive with no row selected; then nothing happens.
      if (lv_Files.SelectedItems.Count != 1) return;
      Selected = (string)lv_Files.SelectedItems[0].Tag;
      // Selected is set only here, so after a Cancel it keeps its previous value.
      this.DialogResult = DialogResult.OK;
    }
  }
}
