using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A memory of the calculation: a named total of kinds of payroll values, that the rules use
	/// by its Nome. The system's are not Personalizada and cannot be changed.</summary>
	public class DefinicaoMemoria
	{
		private ushort id;
		private string nome = string.Empty;
		private string descricao = string.Empty;
		private bool personalizada = true;
		private bool acumuladorComposicao;
		private List<TipoValorInformacaoFolha> tiposValores = new List<TipoValorInformacaoFolha>();

		public ushort Id { get { return id; } set { id = value; } }
		public string Nome { get { return nome; } set { nome = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
		public bool Personalizada { get { return personalizada; } set { personalizada = value; } }
		/// <summary>Whether the memory is a total for the composition of values.</summary>
		public bool AcumuladorComposicao { get { return acumuladorComposicao; } set { acumuladorComposicao = value; } }
		public List<TipoValorInformacaoFolha> TiposValores { get { return tiposValores; } set { tiposValores = value; } }

		public TipoValorInformacaoFolha[] GetTiposValores()
		{
			return tiposValores.ToArray();
		}

		/// <summary>Adds a kind of value; Nenhum and a kind already there are refused.</summary>
		public void AdicionaTipoValor(TipoValorInformacaoFolha tipo)
		{
			if (tipo == TipoValorInformacaoFolha.Nenhum)
				throw new WKConsistenciaException("O valor da memória deve ser informado.");
			if (tiposValores.Contains(tipo))
				throw new WKConsistenciaException("A memória já possui um valor com este nome.");
			tiposValores.Add(tipo);
		}

		public void RemoveTipoValor(TipoValorInformacaoFolha tipo)
		{
			tiposValores.Remove(tipo);
		}

		public override bool Equals(object obj)
		{
			DefinicaoMemoria outra = obj as DefinicaoMemoria;
			return ReferenceEquals(this, obj) || (outra != null && id != 0 && outra.id == id);
		}

		public override int GetHashCode()
		{
			return id;
		}
	}
}
