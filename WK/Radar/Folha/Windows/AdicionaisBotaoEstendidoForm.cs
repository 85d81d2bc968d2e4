/*
 * Lists the open company's additionals of the filter kind as checkable lines of a
 * BotaoEstendidoForm, and turns the lines checked back into Ids. OnLista fills the adicionais
 * field and the shown list in the same order, so OnOk can map each checked position straight to an
 * additional. The two methods share that field, so OnOk reads the list of the last OnLista.
 */
using System;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>Chooses several of the company's additionals (of TipoAdicionalFiltro; any when Nenhum):
	/// those of IdsAdicionaisSelecionados come checked, and OK leaves there the ones checked.</summary>
	public class AdicionaisBotaoEstendidoForm : BotaoEstendidoForm
	{
		private ushort[] idsAdicionaisSelecionados = new ushort[0];
		private TipoAdicional tipoAdicionalFiltro;
		private Adicional[] adicionais = new Adicional[0];

		public AdicionaisBotaoEstendidoForm() : base("Adicionais")
		{
		}

		public ushort[] IdsAdicionaisSelecionados
		{
			get { return idsAdicionaisSelecionados; }
			// A null set becomes an empty array, so the IndexOf check in OnLista finds nothing
			// rather than failing.
			set { idsAdicionaisSelecionados = value ?? new ushort[0]; }
		}

		public TipoAdicional TipoAdicionalFiltro
		{
			get { return tipoAdicionalFiltro; }
			set { tipoAdicionalFiltro = value; }
		}

		protected override void OnLista()
		{
			adicionais = Array.FindAll(new AdicionalBiz(RadarInstance.EmpresaAtual).Busca(),
				delegate(Adicional a) { return tipoAdicionalFiltro == TipoAdicional.Nenhum || a.TipoAdicional == tipoAdicionalFiltro; });
			Lista(Array.ConvertAll(adicionais, delegate(Adicional a) { return a.Codigo + " - " + a.Descricao; }),
				delegate(int i) { return Array.IndexOf(idsAdicionaisSelecionados, adicionais[i].Id) >= 0; });
		}

		protected override void OnOk()
		{
			// Marcados gives positions in the list built by OnLista, which are positions in
			// adicionais too.
			idsAdicionaisSelecionados = Array.ConvertAll(Marcados(), delegate(int i) { return adicionais[i].Id; });
		}
	}
}
