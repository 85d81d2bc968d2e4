using System.Collections.Generic;
using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A change of an event of the standard table (IdPadrao), of the kind TipoAlteracao says; its
	/// subclasses hold what the change sets and Aplica makes it in a company's event.</summary>
	[XmlInclude(typeof(AlteracaoEventoCodigo)),
		XmlInclude(typeof(AlteracaoEventoDescricao)),
		XmlInclude(typeof(AlteracaoEventoRegra)),
		XmlInclude(typeof(AlteracaoEventoTipo)),
		XmlInclude(typeof(AlteracaoEventoValor)),
		XmlInclude(typeof(AlteracaoEventoIdMedia)),
		XmlInclude(typeof(AlteracaoEventoProvisao)),
		XmlInclude(typeof(AlteracaoEventoInativo)),
		XmlInclude(typeof(AlteracaoEventoReativo)),
		XmlInclude(typeof(AlteracaoEventoIdsAdicionais)),
		XmlInclude(typeof(AlteracaoEventoAcumulador)),
		XmlInclude(typeof(AlteracaoEventoBase)),
		XmlInclude(typeof(AlteracaoEventoIdVinculo)),
		XmlInclude(typeof(AlteracaoEventoSituacao)),
		XmlInclude(typeof(AlteracaoEventoFolha)),
		XmlInclude(typeof(AlteracaoEventoSalario)),
		XmlInclude(typeof(AlteracaoEventoProporcionalizacao)),
		XmlInclude(typeof(AlteracaoEventoDesconsiderar)),
		XmlInclude(typeof(AlteracaoEventoNovoEvento))]
	public class AlteracaoEvento
	{
		private ushort idPadrao;
		private TipoAlteracao tipoAlteracao;
		private string comentario = string.Empty;

		public AlteracaoEvento()
		{
		}

		public AlteracaoEvento(ushort idPadrao, TipoAlteracao tipoAlteracao)
		{
			this.idPadrao = idPadrao;
			this.tipoAlteracao = tipoAlteracao;
		}

		public ushort IdPadrao { get { return idPadrao; } set { idPadrao = value; } }
		public TipoAlteracao TipoAlteracao { get { return tipoAlteracao; } set { tipoAlteracao = value; } }
		public string Comentario { get { return comentario; } set { comentario = value ?? string.Empty; } }

		/// <summary>Makes the change in the event; returns the event as it is after it.</summary>
		public virtual Evento Aplica(Evento evento)
		{
			throw new WKConsistenciaException(string.Format("A alteração \"{0}\" não pode ser aplicada.", EnumHelper.GetDescricao(tipoAlteracao)));
		}

		/// <summary>Whether the change includes items in a list of the event (else it excludes them).</summary>
		protected bool Inclusao
		{
			get
			{
				switch (tipoAlteracao)
				{
					case TipoAlteracao.AlteracaoIDsAdicionais:
					case TipoAlteracao.AlteracaoAcumulador:
					case TipoAlteracao.AlteracaoBase:
					case TipoAlteracao.AlteracaoAddIDVinculo:
					case TipoAlteracao.AlteracaoSituacao:
					case TipoAlteracao.AlteracaoTpFolha:
					case TipoAlteracao.AlteracaoTpSalario:
					case TipoAlteracao.AlteracaoProporcionalizacao:
						return true;
					default:
						return false;
				}
			}
		}

		/// <summary>Includes the items in the list (an item once), or excludes them.</summary>
		protected void Altera<T>(List<T> lista, IEnumerable<T> itens)
		{
			foreach (T item in itens)
			{
				lista.Remove(item);
				if (Inclusao) lista.Add(item);
			}
		}
	}
}
