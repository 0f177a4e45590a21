// Small replacement for the missing VeroComponents library: a modal dialog asking for one line
// of text (masked with the given character).
using System.Drawing;
using System.Windows.Forms;

namespace VeroComponents.DialogForms
{
    public class InputBox : Form
    {
        private readonly Label lab_Prompt = new Label();
        private readonly TextBox txt_Value = new TextBox();
        private readonly Button btn_OK = new Button();
        private readonly Button btn_Cancel = new Button();

        /// <summary>
        /// passwordChar '\0' shows the text as typed.
        /// </summary>
        public InputBox(char passwordChar)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 104);

            lab_Prompt.Bounds = new Rectangle(12, 10, 296, 20);
            txt_Value.Bounds = new Rectangle(12, 34, 296, 20);
            txt_Value.PasswordChar = passwordChar;
            btn_OK.Bounds = new Rectangle(152, 68, 75, 25);
            btn_OK.Text = "OK";
            btn_OK.DialogResult = DialogResult.OK;
            btn_Cancel.Bounds = new Rectangle(233, 68, 75, 25);
            btn_Cancel.Text = "Anuluj";
            btn_Cancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btn_OK;
            CancelButton = btn_Cancel;
            Controls.AddRange(new Control[] { lab_Prompt, txt_Value, btn_OK, btn_Cancel });
        }

        /// <summary>
        /// The text entered in the last Pokaz.
        /// </summary>
        public string Odczyt
        {
            get { return txt_Value.Text; }
        }

        /// <summary>
        /// Shows the dialog with the title and prompt; true when closed with OK.
        /// </summary>
        public bool Pokaz(string title, string prompt)
        {
            Text = title;
            lab_Prompt.Text = prompt;
            txt_Value.Text = "";
            return ShowDialog() == DialogResult.OK;
        }
    }
}
