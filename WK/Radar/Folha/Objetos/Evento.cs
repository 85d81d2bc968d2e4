using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// A payroll event of a table: IdPadrao is the event of the system's table it comes from (0: none).
	/// Besides its rule and value, it holds the totals it enters, the base it is calculated on, the
	/// employees it applies to (by link, situation, sheet and salary kind; Desconsidera* turns a filter
	/// into "all but these"), the situations in which it is proportional to the days, and its history
	/// of inactivations and reactivations.
	/// </summary>
	public class Evento : EventoSistema
	{
		/// <summary>From DataHistorico on, the event is active again (Ativar) or inactive.</summary>
		public class HistoricoEvento
		{
			private DateTime dataHistorico;
			private bool ativar;

			public DateTime DataHistorico { get { return dataHistorico; } set { dataHistorico = value; } }
			public bool Ativar { get { return ativar; } set { ativar = value; } }
		}

		private ushort idPadrao;
		private string regra = string.Empty;
		private TipoGrupoRegra grupoRegra;
		private ushort idMediaEvento;
		private ushort[] idsAdicionais = new ushort[0];
		private decimal valorParaCalculo;
		private TipoEventoProvisao tipoProvisao;
		private DateTime inativoDesde;
		private bool eventoSistema;
		private bool desconsideraVinculo;
		private bool desconsideraSituacao;
		private bool desconsideraTipoFolha;
		private bool desconsideraTipoSalario;
		private List<Acumulador> acumuladores = new List<Acumulador>();
		private List<AcumuladorNovoEvento> acumuladoresPersonalizados = new List<AcumuladorNovoEvento>();
		private List<BaseCalculoEvento> basesCalculo = new List<BaseCalculoEvento>();
		private List<ushort> vinculos = new List<ushort>();
		private List<TipoSituacao> situacoes = new List<TipoSituacao>();
		private List<TipoFolha> tiposFolha = new List<TipoFolha>();
		private List<TipoSalario> tiposSalario = new List<TipoSalario>();
		private List<TipoSituacao> proporcionalizacoes = new List<TipoSituacao>();
		private List<HistoricoEvento> historicos = new List<HistoricoEvento>();

		public Evento()
		{
		}

		/// <summary>A copy of the event, lists included.</summary>
		public Evento(Evento origem)
		{
			Evento copia = (Evento)CollectionHelper.Clona(origem);
			Codigo = copia.Codigo;
			Descricao = copia.Descricao;
			Tipo = copia.Tipo;
			Id = copia.Id;
			IdContaDebito = copia.IdContaDebito;
			IdContaCredito = copia.IdContaCredito;
			idPadrao = copia.idPadrao;
			regra = copia.regra;
			grupoRegra = copia.grupoRegra;
			idMediaEvento = copia.idMediaEvento;
			idsAdicionais = copia.idsAdicionais;
			valorParaCalculo = copia.valorParaCalculo;
			tipoProvisao = copia.tipoProvisao;
			inativoDesde = copia.inativoDesde;
			eventoSistema = copia.eventoSistema;
			desconsideraVinculo = copia.desconsideraVinculo;
			desconsideraSituacao = copia.desconsideraSituacao;
			desconsideraTipoFolha = copia.desconsideraTipoFolha;
			desconsideraTipoSalario = copia.desconsideraTipoSalario;
			acumuladores = copia.acumuladores;
			acumuladoresPersonalizados = copia.acumuladoresPersonalizados;
			basesCalculo = copia.basesCalculo;
			vinculos = copia.vinculos;
			situacoes = copia.situacoes;
			tiposFolha = copia.tiposFolha;
			tiposSalario = copia.tiposSalario;
			proporcionalizacoes = copia.proporcionalizacoes;
			historicos = copia.historicos;
		}

		public ushort IdPadrao { get { return idPadrao; } set { idPadrao = value; } }
		/// <summary>The Identificador of the event's calculation rule.</summary>
		public string Regra { get { return regra; } set { regra = value ?? string.Empty; } }
		public TipoGrupoRegra GrupoRegra { get { return grupoRegra; } set { grupoRegra = value; } }
		public ushort IdMediaEvento { get { return idMediaEvento; } set { idMediaEvento = value; } }
		/// <summary>The additionals of the event; an Id 0 (an empty choice) is none.</summary>
		public ushort[] IdsAdicionais { get { return idsAdicionais; } set { idsAdicionais = value == null ? new ushort[0] : Array.FindAll(value, delegate(ushort id) { return id != 0; }); } }
		public decimal ValorParaCalculo { get { return valorParaCalculo; } set { valorParaCalculo = value; } }
		public TipoEventoProvisao TipoProvisao { get { return tipoProvisao; } set { tipoProvisao = value; } }
		public DateTime InativoDesde { get { return inativoDesde; } set { inativoDesde = value; } }
		/// <summary>Whether the event is of the system's table.</summary>
		public bool EventoSistema { get { return eventoSistema; } set { eventoSistema = value; } }
		public bool DesconsideraVinculo { get { return desconsideraVinculo; } set { desconsideraVinculo = value; } }
		public bool DesconsideraSituacao { get { return desconsideraSituacao; } set { desconsideraSituacao = value; } }
		public bool DesconsideraTipoFolha { get { return desconsideraTipoFolha; } set { desconsideraTipoFolha = value; } }
		public bool DesconsideraTipoSalario { get { return desconsideraTipoSalario; } set { desconsideraTipoSalario = value; } }

		// The lists, as the store keeps them.
		public List<Acumulador> Acumuladores { get { return acumuladores; } set { acumuladores = value; } }
		public List<AcumuladorNovoEvento> AcumuladoresPersonalizados { get { return acumuladoresPersonalizados; } set { acumuladoresPersonalizados = value; } }
		public List<BaseCalculoEvento> BasesCalculo { get { return basesCalculo; } set { basesCalculo = value; } }
		public List<ushort> Vinculos { get { return vinculos; } set { vinculos = value; } }
		public List<TipoSituacao> Situacoes { get { return situacoes; } set { situacoes = value; } }
		public List<TipoFolha> TiposFolha { get { return tiposFolha; } set { tiposFolha = value; } }
		public List<TipoSalario> TiposSalario { get { return tiposSalario; } set { tiposSalario = value; } }
		public List<TipoSituacao> Proporcionalizacoes { get { return proporcionalizacoes; } set { proporcionalizacoes = value; } }
		public List<HistoricoEvento> Historicos { get { return historicos; } set { historicos = value; } }

		public Acumulador[] GetAcumuladores() { return acumuladores.ToArray(); }
		public void AdicionaAcumulador(Acumulador acumulador) { acumuladores.Add(acumulador); }
		public void AdicionaAcumulador(int indice, Acumulador acumulador) { acumuladores.Insert(indice, acumulador); }
		public void RemoveAcumulador(int indice) { acumuladores.RemoveAt(indice); }

		public AcumuladorNovoEvento[] GetAcumuladoresPersonalizados() { return acumuladoresPersonalizados.ToArray(); }

		/// <summary>Puts the total in place of the one at the index, or after the others when the index is -1.</summary>
		public void AdicionaAcumuladorPersonalizado(int indice, AcumuladorNovoEvento acumulador)
		{
			if (indice < 0) acumuladoresPersonalizados.Add(acumulador);
			else acumuladoresPersonalizados[indice] = acumulador;
		}

		public void RemoveAcumuladorPersonalizado(int indice) { acumuladoresPersonalizados.RemoveAt(indice); }

		public BaseCalculoEvento[] GetBasesCalculo() { return basesCalculo.ToArray(); }
		public void LimpaBasesCalculo() { basesCalculo.Clear(); }
		public void AdicionaBaseCalculo(BaseCalculoEvento[] bases) { basesCalculo.AddRange(bases); }

		public ushort[] GetVinculos() { return vinculos.ToArray(); }
		public void LimpaVinculos() { vinculos.Clear(); }
		public void AdicionaVinculo(ushort idVinculo) { vinculos.Add(idVinculo); }

		public TipoSituacao[] GetSituacoes() { return situacoes.ToArray(); }
		public void LimpaSituacoes() { situacoes.Clear(); }
		public void AdicionaSituacao(TipoSituacao situacao) { situacoes.Add(situacao); }

		public TipoFolha[] GetTiposFolhas() { return tiposFolha.ToArray(); }
		public void LimpaTiposFolha() { tiposFolha.Clear(); }
		public void AdicionaTipoFolha(TipoFolha tipoFolha) { tiposFolha.Add(tipoFolha); }

		public TipoSalario[] GetTiposSalarios() { return tiposSalario.ToArray(); }
		public void LimpaTiposSalario() { tiposSalario.Clear(); }
		public void AdicionaTipoSalario(TipoSalario tipoSalario) { tiposSalario.Add(tipoSalario); }

		public TipoSituacao[] GetProporcionalizacoes() { return proporcionalizacoes.ToArray(); }
		public void LimpaProporcionalizacoes() { proporcionalizacoes.Clear(); }
		public void AdicionaProporcionalizacao(TipoSituacao situacao) { proporcionalizacoes.Add(situacao); }

		/// <summary>Whether the event is inactive today.</summary>
		public bool EventoInativo
		{
			get
			{
				HistoricoEvento emVigor = GetHistoricoData(DateTime.Today);
				return emVigor != null && !emVigor.Ativar;
			}
		}

		public HistoricoEvento[] GetHistoricosEvento() { return historicos.ToArray(); }

		/// <summary>The history entry in force on the date (the last one from that date back), or null.</summary>
		public HistoricoEvento GetHistoricoData(DateTime data)
		{
			HistoricoEvento emVigor = null;
			foreach (HistoricoEvento h in historicos)
				if (h.DataHistorico <= data) emVigor = h;
			return emVigor;
		}

		/// <summary>Makes the event inactive from the date on.</summary>
		public void SetInativo(DateTime data)
		{
			HistoricoEvento emVigor = GetHistoricoData(data);
			if (emVigor != null && !emVigor.Ativar)
				throw new WKConsistenciaException(string.Format("O evento já está inativo em {0}.", data.ToString("dd/MM/yyyy")));
			AdicionaHistorico(data, false);
			inativoDesde = data;
		}

		/// <summary>Makes the event active again from the date on; it must be inactive then.</summary>
		public void SetAtivo(DateTime data)
		{
			HistoricoEvento emVigor = GetHistoricoData(data);
			if (emVigor == null || emVigor.Ativar)
				throw new WKConsistenciaException(string.Format("O evento não está inativo em {0} para ser reativado.", data.ToString("dd/MM/yyyy")));
			AdicionaHistorico(data, true);
		}

		private void AdicionaHistorico(DateTime data, bool ativar)
		{
			HistoricoEvento h = new HistoricoEvento();
			h.DataHistorico = data;
			h.Ativar = ativar;
			historicos.Add(h);
			historicos.Sort(delegate(HistoricoEvento a, HistoricoEvento b) { return a.DataHistorico.CompareTo(b.DataHistorico); });
		}

		/// <summary>Clears what a copy must not take from the event it copies: its identity, its code, its
		/// twin in the system's table and its history.</summary>
		public void LimpaEventoParaCopia()
		{
			Id = 0;
			idPadrao = 0;
			Codigo = 0;
			eventoSistema = false;
			inativoDesde = DateTime.MinValue;
			historicos.Clear();
		}

		public override bool Equals(object obj)
		{
			Evento outro = obj as Evento;
			return ReferenceEquals(this, obj) || (outro != null && Id != 0 && outro.Id == Id);
		}

		public override int GetHashCode()
		{
			return Id;
		}
	}
}
