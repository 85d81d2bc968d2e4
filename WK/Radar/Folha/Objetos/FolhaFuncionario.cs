using System;
using System.Collections;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A sheet that records when the vacation it pays is paid.</summary>
	public interface IDataPagamentoFerias
	{
		DateTime DataPagamento { get; set; }
	}

	/// <summary>An event of a sheet: its reference (hours, days, %) and value. Calculado marks the
	/// events the processing of the sheet worked out (its INSS and IRRF).</summary>
	public class EventoCalculado
	{
		private ushort idEvento;
		private int idTabelaEventos;
		private decimal referencia, valorCalculado;
		private bool calculado;

		public ushort IdEvento { get { return idEvento; } set { idEvento = value; } }
		public int IdTabelaEventos { get { return idTabelaEventos; } set { idTabelaEventos = value; } }
		public decimal Referencia { get { return referencia; } set { referencia = value; } }
		public decimal ValorCalculado { get { return valorCalculado; } set { valorCalculado = value; } }
		public bool Calculado { get { return calculado; } set { calculado = value; } }
	}

	/// <summary>A total of a sheet.</summary>
	public class Totalizador
	{
		private TipoAcumulador tipoAcumulador;

		public TipoAcumulador TipoAcumulador { get { return tipoAcumulador; } set { tipoAcumulador = value; } }
	}

	/// <summary>A total that is the base of a tax: what the events add up to (ValorAcumulado), the base
	/// taken (ValorBase) and the rate applied to it (Aliquota, %).</summary>
	public class TotalizadorBase : Totalizador
	{
		private decimal valorAcumulado, valorBase, aliquota;

		public decimal ValorAcumulado { get { return valorAcumulado; } set { valorAcumulado = value; } }
		public decimal ValorBase { get { return valorBase; } set { valorBase = value; } }
		public decimal Aliquota { get { return aliquota; } set { aliquota = value; } }
	}

	/// <summary>An employee's sheet in a calculation: its events and totals.</summary>
	public class FolhaFuncionario : IDataPagamentoFerias
	{
		private uint idFuncionario, idCalculo, idCentroCusto;
		private bool alterada;
		private Competencia competencia = Competencia.MinValue;
		private TipoFolha tipoFolha;
		private DateTime dataPagamento;
		private List<EventoCalculado> eventosCalculados = new List<EventoCalculado>();
		private List<TotalizadorBase> totalizadores = new List<TotalizadorBase>();

		public uint IdFuncionario { get { return idFuncionario; } set { idFuncionario = value; } }
		public uint IdCalculo { get { return idCalculo; } set { idCalculo = value; } }
		/// <summary>The cost centre of a sheet that splits the employee's sheet among cost centres; 0 for
		/// the employee's sheet itself.</summary>
		public uint IdCentroCusto { get { return idCentroCusto; } set { idCentroCusto = value; } }
		/// <summary>Whether the user corrected the sheet by hand.</summary>
		public bool Alterada { get { return alterada; } set { alterada = value; } }
		public Competencia Competencia { get { return competencia; } set { competencia = value; } }
		public TipoFolha TipoFolha { get { return tipoFolha; } set { tipoFolha = value; } }
		/// <summary>When the vacation of the sheet is paid.</summary>
		public DateTime DataPagamento { get { return dataPagamento; } set { dataPagamento = value; } }
		public List<EventoCalculado> EventosCalculados { get { return eventosCalculados; } set { eventosCalculados = value; } }
		public List<TotalizadorBase> Totalizadores { get { return totalizadores; } set { totalizadores = value; } }

		public int QtdeEventosCalculados
		{
			get { return eventosCalculados.Count; }
		}

		public EventoCalculado[] GetEventosCalculados()
		{
			return eventosCalculados.ToArray();
		}

		/// <summary>Adds the event, in place of the one of the same event the sheet has.</summary>
		public void AdicionaEventoCalculado(EventoCalculado eventoCalculado)
		{
			RemoveEventoCalculado(eventoCalculado);
			eventosCalculados.Add(eventoCalculado);
		}

		/// <summary>Takes out the event of the same event.</summary>
		public void RemoveEventoCalculado(EventoCalculado eventoCalculado)
		{
			eventosCalculados.RemoveAll(delegate(EventoCalculado e) { return e.IdEvento == eventoCalculado.IdEvento; });
		}

		public Totalizador[] GetTotalizadores()
		{
			return totalizadores.ToArray();
		}

		public void AdicionaTotalizador(Totalizador[] novos)
		{
			foreach (Totalizador t in novos) totalizadores.Add((TotalizadorBase)t);
		}

		public void LimpaTotalizadores()
		{
			totalizadores.Clear();
		}

		/// <summary>Takes out what the processing of the sheet worked out, to work it out again.</summary>
		public void LimpaFolhaFuncionarioInfos()
		{
			eventosCalculados.RemoveAll(delegate(EventoCalculado e) { return e.Calculado; });
		}

		/// <summary>The same sheet: the same employee in the same calculation and cost centre.</summary>
		public override bool Equals(object obj)
		{
			FolhaFuncionario outra = obj as FolhaFuncionario;
			return outra != null && outra.idFuncionario == idFuncionario && outra.idCalculo == idCalculo && outra.idCentroCusto == idCentroCusto;
		}

		public override int GetHashCode()
		{
			return (int)(idCalculo * 100000 + idFuncionario) ^ (int)idCentroCusto;
		}

		/// <summary>A copy whose events can change without changing this sheet.</summary>
		public FolhaFuncionario Clone()
		{
			FolhaFuncionario copia = (FolhaFuncionario)MemberwiseClone();
			copia.eventosCalculados = CollectionHelper.CloneGenericList(eventosCalculados);
			copia.totalizadores = new List<TotalizadorBase>(totalizadores);
			return copia;
		}
	}

	/// <summary>The sheets of a calculation, one per employee.</summary>
	[Serializable]
	public class FolhaFuncionarioCollection : CollectionBase
	{
		public FolhaFuncionarioCollection()
		{
		}

		public FolhaFuncionarioCollection(FolhaFuncionario[] folhas)
		{
			if (folhas != null) InnerList.AddRange(folhas);
		}

		/// <summary>The calculation of the sheets (of the first); 0 when there is none.</summary>
		public uint IdCalculo
		{
			get { return Count > 0 ? this[0].IdCalculo : 0; }
		}

		/// <summary>Whether any sheet was corrected by hand.</summary>
		public bool TemFolhasAlteradas
		{
			get
			{
				foreach (FolhaFuncionario f in List)
					if (f.Alterada) return true;
				return false;
			}
		}

		public FolhaFuncionario[] GetFolhas()
		{
			FolhaFuncionario[] folhas = new FolhaFuncionario[Count];
			List.CopyTo(folhas, 0);
			return folhas;
		}

		public void Add(FolhaFuncionario folha)
		{
			List.Add(folha);
		}

		public FolhaFuncionario this[int indice]
		{
			get { return (FolhaFuncionario)List[indice]; }
		}

		/// <summary>The employee's sheet, or null.</summary>
		public FolhaFuncionario GetFolhaFuncionario(uint idFuncionario)
		{
			foreach (FolhaFuncionario f in List)
				if (f.IdFuncionario == idFuncionario) return f;
			return null;
		}

		public void RemoveFolhaFuncionario(uint idFuncionario)
		{
			FolhaFuncionario folha = GetFolhaFuncionario(idFuncionario);
			if (folha != null) List.Remove(folha);
		}
	}

	/// <summary>The sums of a sheet shown to the user: its pay items and deductions, the bases and rates
	/// of its taxes, its FGTS and its net pay.</summary>
	public class TotalizadorFolha
	{
		public decimal TotalProventos, TotalDescontos, SalarioLiquido;
		public decimal AcumuladoFGTS, ValorFGTS;
		public decimal AcumuladoINSS, BaseINSS_Mensal, BaseINSS_13;
		public decimal BaseIRRF, AliquotaIRRF;

		public TotalizadorFolha(FolhaFuncionario folha)
		{
		}
	}
}
