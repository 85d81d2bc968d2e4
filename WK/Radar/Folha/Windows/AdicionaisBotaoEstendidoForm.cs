using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>Chooses several of the company's additionals (of TipoAdicionalFiltro; any when Nenhum):
	/// those of IdsAdicionaisSelecionados come checked, and OK leaves there the ones checked.</summary>
	public class AdicionaisBotaoEstendidoForm : BaseForm
	{
		private CheckedListBox adicionaisListBox = new CheckedListBox();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();
		private ushort[] idsAdicionaisSelecionados = new ushort[0];
		private TipoAdicional tipoAdicionalFiltro;
		private Adicional[] adicionais = new Adicional[0];

		public AdicionaisBotaoEstendidoForm()
		{
			Text = "Adicionais";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			ClientSize = new Size(360, 260);
			adicionaisListBox.SetBounds(10, 10, 340, 206);
			adicionaisListBox.CheckOnClick = true;
			okButton.Text = "OK";
			okButton.SetBounds(194, 226, 75, 23);
			okButton.Click += new EventHandler(okButton_Click);
			cancelarButton.Text = "Cancelar";
			cancelarButton.SetBounds(275, 226, 75, 23);
			cancelarButton.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { adicionaisListBox, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			Load += new EventHandler(OnLoad);
		}

		public ushort[] IdsAdicionaisSelecionados
		{
			get { return idsAdicionaisSelecionados; }
			set { idsAdicionaisSelecionados = value ?? new ushort[0]; }
		}

		public TipoAdicional TipoAdicionalFiltro
		{
			get { return tipoAdicionalFiltro; }
			set { tipoAdicionalFiltro = value; }
		}

		private void OnLoad(object sender, EventArgs e)
		{
			adicionais = Array.FindAll(new AdicionalBiz(RadarInstance.EmpresaAtual).Busca(),
				delegate(Adicional a) { return tipoAdicionalFiltro == TipoAdicional.Nenhum || a.TipoAdicional == tipoAdicionalFiltro; });
			adicionaisListBox.Items.Clear();
			foreach (Adicional a in adicionais)
				adicionaisListBox.Items.Add(a.Codigo + " - " + a.Descricao, Array.IndexOf(idsAdicionaisSelecionados, a.Id) >= 0);
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			List<ushort> ids = new List<ushort>();
			foreach (int indice in adicionaisListBox.CheckedIndices) ids.Add(adicionais[indice].Id);
			idsAdicionaisSelecionados = ids.ToArray();
			DialogResult = DialogResult.OK;
		}
	}
}
