using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace eCoalBase.Helpers
{
    /// <summary>Otwiera okna programu z połączeniem ze sterownikiem, po jednym oknie każdego typu.</summary>
    public class cForms
    {
        readonly Form owner;
        readonly eCoal ecoal;
        readonly Dictionary<Type, Form> forms = new Dictionary<Type, Form>();

        public cForms(Form owner, eCoal ecoal)
        {
            this.owner = owner;
            this.ecoal = ecoal;
        }

        /// <summary>Pokazuje otwarte już okno danego typu albo tworzy nowe (konstruktor z eCoal).</summary>
        public Form AddForm(Type t)
        {
            Form f;
            if (forms.TryGetValue(t, out f) && !f.IsDisposed)
            {
                f.Activate();
                return f;
            }
            f = (Form)Activator.CreateInstance(t, ecoal);
            f.Owner = owner;
            f.FormClosed += delegate { forms.Remove(t); };
            forms[t] = f;
            f.Show();
            return f;
        }
    }
}
