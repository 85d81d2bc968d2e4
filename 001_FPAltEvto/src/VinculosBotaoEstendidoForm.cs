/*
 * Lists the current company's links by code and description and checks those whose Id is in
 * IdsVinculosSelecionados. On OK, it stores the Ids of the checked ones. The vinculos array keeps
 * the last list read, so indices map back to links.
 */
using System;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace FPAltEvto
{
	/// <summary>Chooses several of the company's employment links: those of IdsVinculosSelecionados come
	/// checked, and OK leaves there the ones checked.</summary>
	public class VinculosBotaoEstendidoForm : BotaoEstendidoForm
	{
		private ushort[] idsVinculosSelecionados = new ushort[0];
		private Vinculo[] vinculos = new Vinculo[0];

		public VinculosBotaoEstendidoForm() : base("Vínculos")
		{
		}

		public ushort[] IdsVinculosSelecionados
		{
			get { return idsVinculosSelecionados; }
			set { idsVinculosSelecionados = value ?? new ushort[0]; }
		}

		protected override void OnLista()
		{
			// The links are read again on each listing, so OnOk maps indices onto the links just
			// shown.
			vinculos = new VinculoBiz(RadarInstance.EmpresaAtual).Busca();
			Lista(Array.ConvertAll(vinculos, delegate(Vinculo v) { return v.Codigo + " - " + v.Descricao; }),
				delegate(int i) { return Array.IndexOf(idsVinculosSelecionados, vinculos[i].Id) >= 0; });
		}

		protected override void OnOk()
		{
			idsVinculosSelecionados = Array.ConvertAll(Marcados(), delegate(int i) { return vinculos[i].Id; });
		}
	}
}
