/*
 * A modal dialog that lists the store's companies for the user to pick one. OK, Enter or a
 * double-click on a company closes it with DialogResult.OK, and the caller then reads the choice
 * from EmpresaSelecionada.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>Lists the companies of the store for the user to pick the one to open.</summary>
	internal class AbreEmpresaForm : BaseForm
	{
		private ListBox empresasListBox = new ListBox();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();

		public AbreEmpresaForm()
		{
			Text = "Abrir Empresa";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			ClientSize = new Size(320, 240);
			empresasListBox.SetBounds(10, 10, 300, 186);
			empresasListBox.Items.AddRange(Repositorio.Empresas());
			// Preselects the first company so that OK works at once. With an empty store nothing
			// is selected.
			if (empresasListBox.Items.Count > 0) empresasListBox.SelectedIndex = 0;
			empresasListBox.DoubleClick += delegate { if (empresasListBox.SelectedItem != null) DialogResult = DialogResult.OK; };
			okButton.Text = "OK";
			okButton.SetBounds(154, 206, 75, 23);
			okButton.DialogResult = DialogResult.OK;
			cancelarButton.Text = "Cancelar";
			cancelarButton.SetBounds(235, 206, 75, 23);
			cancelarButton.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { empresasListBox, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		public string EmpresaSelecionada
		{
			// Null when no item is selected, as with an empty store, so a caller must check it
			// even after OK.
			get { return empresasListBox.SelectedItem as string; }
		}
	}
}
