using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A set of changes of the standard event table, for a version of the table.</summary>
	public class AlteracoesEvento
	{
		private ushort id;
		private int versaoTabelaEventos;
		private string versaoRadar = string.Empty;
		private string descricao = string.Empty;
		private string comentario = string.Empty;
		private string responsavel = string.Empty;
		private DateTime dataCriacao;
		private List<AlteracaoEvento> alteracoes = new List<AlteracaoEvento>();

		public ushort Id { get { return id; } set { id = value; } }
		public int VersaoTabelaEventos { get { return versaoTabelaEventos; } set { versaoTabelaEventos = value; } }
		public string VersaoRadar { get { return versaoRadar; } set { versaoRadar = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
		public string Comentario { get { return comentario; } set { comentario = value; } }
		public string Responsavel { get { return responsavel; } set { responsavel = value; } }
		public DateTime DataCriacao { get { return dataCriacao; } set { dataCriacao = value; } }
		public List<AlteracaoEvento> Alteracoes { get { return alteracoes; } set { alteracoes = value; } }

		public AlteracaoEvento[] GetAlteracoesEvento()
		{
			return alteracoes.ToArray();
		}

		public void AdicionaAlteracaoEvento(AlteracaoEvento alteracao)
		{
			AdicionaAlteracaoEvento(-1, alteracao);
		}

		/// <summary>Puts the change in place of the one at the index, or after the others when the index is
		/// -1. A change needs its kind and its event of the standard table (a new event, its event).</summary>
		public void AdicionaAlteracaoEvento(int indice, AlteracaoEvento alteracao)
		{
			if (alteracao == null || alteracao.TipoAlteracao == TipoAlteracao.NaoDefinido)
				throw new WKConsistenciaException("O tipo da alteração deve ser informado.");
			if (alteracao.IdPadrao == 0)
				throw new WKConsistenciaException("O evento padrão da alteração deve ser informado.");
			AlteracaoEventoNovoEvento novoEvento = alteracao as AlteracaoEventoNovoEvento;
			if (novoEvento != null && novoEvento.Evento == null)
				throw new WKConsistenciaException("O novo evento deve ser informado.");
			if (indice < 0) alteracoes.Add(alteracao);
			else alteracoes[indice] = alteracao;
		}

		public void RemoveAlteracaoEvento(int indice)
		{
			alteracoes.RemoveAt(indice);
		}

		public override bool Equals(object obj)
		{
			AlteracoesEvento outras = obj as AlteracoesEvento;
			return ReferenceEquals(this, obj) || (outras != null && id != 0 && outras.id == id);
		}

		public override int GetHashCode()
		{
			return id;
		}
	}
}
