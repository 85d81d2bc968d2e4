using System;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>The dialog of a box's extended button: checks several items of a list. Lista fills it as
	/// it opens; on OK, OnOk reads the items checked.</summary>
	public abstract class BotaoEstendidoForm : BaseForm
	{
		private CheckedListBox itensListBox = new CheckedListBox();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();

		protected BotaoEstendidoForm(string titulo)
		{
			Text = titulo;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			ClientSize = new Size(360, 260);
			itensListBox.SetBounds(10, 10, 340, 206);
			itensListBox.CheckOnClick = true;
			okButton.Text = "OK";
			okButton.SetBounds(194, 226, 75, 23);
			okButton.Click += delegate
			{
				OnOk();
				DialogResult = DialogResult.OK;
			};
			cancelarButton.Text = "Cancelar";
			cancelarButton.SetBounds(275, 226, 75, 23);
			cancelarButton.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { itensListBox, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			Load += delegate { OnLista(); };
		}

		/// <summary>Fills the list as the dialog opens (with Lista).</summary>
		protected abstract void OnLista();

		/// <summary>Reads the items checked (with Marcados) when OK is clicked.</summary>
		protected abstract void OnOk();

		/// <summary>Lists the items by their texts, checked where marcado says.</summary>
		protected void Lista(string[] textos, Predicate<int> marcado)
		{
			itensListBox.Items.Clear();
			for (int i = 0; i < textos.Length; i++) itensListBox.Items.Add(textos[i], marcado(i));
		}

		/// <summary>The places in the list of the items checked.</summary>
		protected int[] Marcados()
		{
			int[] marcados = new int[itensListBox.CheckedIndices.Count];
			itensListBox.CheckedIndices.CopyTo(marcados, 0);
			return marcados;
		}
	}
}
