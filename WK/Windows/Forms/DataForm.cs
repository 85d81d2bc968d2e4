using System.Collections.Generic;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>A form that edits records through its Editor in the controls of DataControlsParent.</summary>
	public class DataForm : BaseForm
	{
		private RegistroEditor editor;
		private Control dataControlsParent;

		public RegistroEditor Editor
		{
			get { return editor; }
			set { editor = value; if (value != null) value.form = this; }
		}

		public Control DataControlsParent
		{
			get { return dataControlsParent; }
			set { dataControlsParent = value; }
		}

		/// <summary>Deletes the records under edit (the Excluir command); a form may first check or ask.</summary>
		public virtual void Exclui()
		{
			if (editor != null) editor.Exclui();
		}

		public void SetFocusIn(Control control)
		{
			if (control == null) return;
			ActiveControl = control;
			control.Focus();
		}

		/// <summary>Puts the focus in the first control, in tab order, that can take it.</summary>
		public void SetFocusInPrimeiroControle()
		{
			SetFocusIn(PrimeiroControle(dataControlsParent != null ? dataControlsParent : this));
		}

		private static Control PrimeiroControle(Control pai)
		{
			List<Control> filhos = new List<Control>();
			foreach (Control c in pai.Controls) filhos.Add(c);
			filhos.Sort(delegate(Control a, Control b) { return a.TabIndex.CompareTo(b.TabIndex); });
			foreach (Control c in filhos)
			{
				if (!c.Visible || !c.Enabled) continue;
				if (c.Controls.Count == 0 || c is UserControl && c.CanSelect)
				{
					if (c.TabStop && !(c is Label) && !(c is Button) && !(c is TextBoxBase && ((TextBoxBase)c).ReadOnly)) return c;
				}
				else
				{
					Control achado = PrimeiroControle(c);
					if (achado != null) return achado;
				}
			}
			return null;
		}
	}
}
