using System;
using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Windows
{
	/// <summary>The accumulators of the composition of values of a kind (TipoComposicaoAcumulador), by their
	/// descriptions, read again as a company opens.</summary>
	public class AcumuladorComposicaoComboBox : ComboBox
	{
		private TipoAcumuladorComposicao tipoComposicaoAcumulador;

		public AcumuladorComposicaoComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnEmpresa);
			RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnEmpresa);
		}

		public TipoAcumuladorComposicao TipoComposicaoAcumulador
		{
			get { return tipoComposicaoAcumulador; }
			set
			{
				tipoComposicaoAcumulador = value;
				Preenche();
			}
		}

		/// <summary>The height of the items, never less than a line of the font (Mono draws no item that
		/// does not fit whole).</summary>
		public new int ItemHeight
		{
			get { return base.ItemHeight; }
			set { base.ItemHeight = Math.Max(value, FontHeight + 2); }
		}

		/// <summary>The accumulator chosen, or null.</summary>
		public AcumuladorComposicaoValores AcumuladorComposicaoSelecionado
		{
			get { return SelectedItem as AcumuladorComposicaoValores; }
		}

		/// <summary>The Nome of the accumulator chosen ("" when none); setting one chooses it.</summary>
		public string NomeAcumuladorComposicaoSelecionado
		{
			get { return AcumuladorComposicaoSelecionado != null ? AcumuladorComposicaoSelecionado.Nome : string.Empty; }
			set
			{
				int indice = -1;
				for (int i = 0; i < Items.Count; i++)
					if (((AcumuladorComposicaoValores)Items[i]).Nome == value) indice = i;
				SelectedIndex = indice;
			}
		}

		private void OnEmpresa(object sender, EmpresaEventArgs e)
		{
			Preenche();
		}

		private void Preenche()
		{
			Items.Clear();
			if (RadarInstance.TemEmpresaAberta)
				Items.AddRange(new ComposicaoValoresBiz(RadarInstance.EmpresaAtual).BuscaAcumuladores(tipoComposicaoAcumulador));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnEmpresa);
				RadarInstance.FechouEmpresa -= new EmpresaEventHandler(OnEmpresa);
			}
			base.Dispose(disposing);
		}
	}
}
