/*
 * Lists every TipoFolha except NaoSelecionado by its description and keeps the checked ones in
 * FolhasSelecionadas. The folhas array fixes the order, so list index i is folhas[i] both when
 * checking and on OK.
 */
using System;
using WK;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace FPAltEvto
{
	/// <summary>Chooses several kinds of sheet: those of FolhasSelecionadas come checked, and OK leaves
	/// there the ones checked.</summary>
	public class FolhasBotaoEstendidoForm : BotaoEstendidoForm
	{
		private TipoFolha[] folhasSelecionadas = new TipoFolha[0];
		private TipoFolha[] folhas;

		public FolhasBotaoEstendidoForm() : base("Tipos de Folha")
		{
			folhas = Array.FindAll((TipoFolha[])Enum.GetValues(typeof(TipoFolha)), delegate(TipoFolha f) { return f != TipoFolha.NaoSelecionado; });
		}

		public TipoFolha[] FolhasSelecionadas
		{
			get { return folhasSelecionadas; }
			// A null becomes an empty array, so the IndexOf in OnLista always has an array to
			// search.
			set { folhasSelecionadas = value ?? new TipoFolha[0]; }
		}

		protected override void OnLista()
		{
			Lista(Array.ConvertAll(folhas, delegate(TipoFolha f) { return EnumHelper.GetDescricao(f); }),
				delegate(int i) { return Array.IndexOf(folhasSelecionadas, folhas[i]) >= 0; });
		}

		protected override void OnOk()
		{
			folhasSelecionadas = Array.ConvertAll(Marcados(), delegate(int i) { return folhas[i]; });
		}
	}
}
