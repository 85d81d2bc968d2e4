using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>An average (média) of the company's, taken the way its TipoMedia says: of the base events'
	/// values (TipoValorMedia) over the months of TipoPeriodoMedias (MesesPeriodo of them, when the period
	/// counts), the MesesMaiorValor greatest ones when set, divided by MesesMedia; an average of
	/// assiduidade counts the Situacoes.</summary>
	public class MediaEvento : CadastroCodigo
	{
		private TipoMedia tipoMedia;
		private TipoValorEvento tipoValorMedia;
		private TipoPeriodoMedias tipoPeriodoMedias;
		private ushort mesesPeriodo;
		private ushort mesesMedia;
		private ushort mesesMaiorValor;
		private bool considerarMesCalculo;
		private TipoSituacao[] situacoes = new TipoSituacao[0];
		private List<ushort> eventosBase = new List<ushort>();

		public TipoMedia TipoMedia { get { return tipoMedia; } set { tipoMedia = value; } }
		public TipoValorEvento TipoValorMedia { get { return tipoValorMedia; } set { tipoValorMedia = value; } }
		public TipoPeriodoMedias TipoPeriodoMedias { get { return tipoPeriodoMedias; } set { tipoPeriodoMedias = value; } }
		public ushort MesesPeriodo { get { return mesesPeriodo; } set { mesesPeriodo = value; } }
		public ushort MesesMedia { get { return mesesMedia; } set { mesesMedia = value; } }
		public ushort MesesMaiorValor { get { return mesesMaiorValor; } set { mesesMaiorValor = value; } }
		public bool ConsiderarMesCalculo { get { return considerarMesCalculo; } set { considerarMesCalculo = value; } }
		public TipoSituacao[] Situacoes { get { return situacoes; } set { situacoes = value ?? new TipoSituacao[0]; } }
		public List<ushort> EventosBase { get { return eventosBase; } set { eventosBase = value; } }

		public ushort[] GetEventosBase() { return eventosBase.ToArray(); }
		public void LimpaEventos() { eventosBase.Clear(); }
		public void AdicionaEventoBase(ushort idEvento) { eventosBase.Add(idEvento); }
	}
}
