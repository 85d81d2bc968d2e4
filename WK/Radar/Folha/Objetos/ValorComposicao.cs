using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Which accumulators of the composition of values: those of averages, of monthly totals, of sheets.</summary>
	public enum TipoAcumuladorComposicao
	{
		Todos,
		Folha,
		Media,
		Mensal
	}

	/// <summary>A value of an employee's payroll of a kind (reference, amount, hours…).</summary>
	public class ValorFolhaFuncionario
	{
		private TipoValorInformacaoFolha tipoValorInformacao;
		private decimal valor;

		public ValorFolhaFuncionario()
		{
		}

		public ValorFolhaFuncionario(TipoValorInformacaoFolha tipoValorInformacao, decimal valor)
		{
			this.tipoValorInformacao = tipoValorInformacao;
			this.valor = valor;
		}

		public TipoValorInformacaoFolha TipoValorInformacao { get { return tipoValorInformacao; } set { tipoValorInformacao = value; } }
		public decimal Valor { get { return valor; } set { valor = value; } }
	}

	/// <summary>What the composition of values keeps of a kind: an average (Media) with the kinds of value
	/// it takes, or a monthly total (Mensal) of a TipoAcumulador (its Nome is the enum's name).</summary>
	public class AcumuladorComposicaoValores
	{
		private TipoAcumuladorComposicao tipo;
		private string nome = string.Empty, descricao = string.Empty;
		private List<TipoValorInformacaoFolha> tiposValores = new List<TipoValorInformacaoFolha>();

		public TipoAcumuladorComposicao Tipo { get { return tipo; } set { tipo = value; } }
		public string Nome { get { return nome; } set { nome = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
		public List<TipoValorInformacaoFolha> TiposValores { get { return tiposValores; } set { tiposValores = value; } }

		public TipoValorInformacaoFolha[] GetTiposValores()
		{
			return tiposValores.ToArray();
		}

		public override string ToString()
		{
			return descricao;
		}
	}

	/// <summary>
	/// Values of an employee's past sheets of a kind, from CompetenciaInicial to CompetenciaFinal, that the
	/// payroll takes as their history (for averages and totals). Two are the same when they are of the same
	/// accumulator (Chave), employee, kind of sheet and months.
	/// </summary>
	[XmlInclude(typeof(ValorComposicaoMedia)), XmlInclude(typeof(ValorComposicaoAcumulador))]
	public abstract class ValorComposicao
	{
		private uint idFuncionario;
		private TipoFolha tipoFolha;
		private Competencia competenciaInicial = Competencia.MinValue, competenciaFinal = Competencia.MinValue;
		private TipoFolhaGerada tipoFolhaGerada;
		private List<ValorFolhaFuncionario> valores = new List<ValorFolhaFuncionario>();

		public uint IdFuncionario { get { return idFuncionario; } set { idFuncionario = value; } }
		public TipoFolha TipoFolha { get { return tipoFolha; } set { tipoFolha = value; } }
		public Competencia CompetenciaInicial { get { return competenciaInicial; } set { competenciaInicial = value; } }
		public Competencia CompetenciaFinal { get { return competenciaFinal; } set { competenciaFinal = value; } }
		public TipoFolhaGerada TipoFolhaGerada { get { return tipoFolhaGerada; } set { tipoFolhaGerada = value; } }
		public List<ValorFolhaFuncionario> Valores { get { return valores; } set { valores = value; } }

		/// <summary>The accumulator the values are of.</summary>
		protected abstract string Chave { get; }

		public ValorFolhaFuncionario[] GetValores()
		{
			return valores.ToArray();
		}

		/// <summary>Adds the value, in place of the one of its kind.</summary>
		public void AdicionaValorInformacao(ValorFolhaFuncionario valor)
		{
			valores.RemoveAll(delegate(ValorFolhaFuncionario v) { return v.TipoValorInformacao == valor.TipoValorInformacao; });
			valores.Add(valor);
		}

		public void LimpaValoresInformacao()
		{
			valores.Clear();
		}

		/// <summary>The value of the kind (0 when there is none).</summary>
		public ValorFolhaFuncionario GetValor(TipoValorInformacaoFolha tipo)
		{
			ValorFolhaFuncionario valor = valores.Find(delegate(ValorFolhaFuncionario v) { return v.TipoValorInformacao == tipo; });
			return valor ?? new ValorFolhaFuncionario(tipo, 0);
		}

		/// <summary>Whether the months of the two meet.</summary>
		public bool Coincide(ValorComposicao outro)
		{
			return outro.Chave == Chave && outro.GetType() == GetType() && competenciaInicial <= outro.competenciaFinal && outro.competenciaInicial <= competenciaFinal;
		}

		public ValorComposicao Clone()
		{
			ValorComposicao copia = (ValorComposicao)MemberwiseClone();
			copia.valores = new List<ValorFolhaFuncionario>();
			foreach (ValorFolhaFuncionario v in valores) copia.valores.Add(new ValorFolhaFuncionario(v.TipoValorInformacao, v.Valor));
			return copia;
		}

		public override bool Equals(object obj)
		{
			ValorComposicao outro = obj as ValorComposicao;
			return outro != null && outro.GetType() == GetType() && outro.Chave == Chave && outro.idFuncionario == idFuncionario
				&& outro.tipoFolha == tipoFolha && outro.competenciaInicial == competenciaInicial && outro.competenciaFinal == competenciaFinal;
		}

		public override int GetHashCode()
		{
			return (int)idFuncionario ^ competenciaInicial.GetHashCode();
		}
	}

	/// <summary>Values for an average (TipoInformacaoString: the Nome of its AcumuladorComposicaoValores).</summary>
	public class ValorComposicaoMedia : ValorComposicao
	{
		private string tipoInformacaoString = string.Empty;

		public string TipoInformacaoString { get { return tipoInformacaoString; } set { tipoInformacaoString = value ?? string.Empty; } }

		protected override string Chave { get { return tipoInformacaoString; } }
	}

	/// <summary>Values of a monthly total.</summary>
	public class ValorComposicaoAcumulador : ValorComposicao
	{
		private TipoAcumulador tipoAcumulador;

		public TipoAcumulador TipoAcumulador { get { return tipoAcumulador; } set { tipoAcumulador = value; } }

		protected override string Chave { get { return tipoAcumulador.ToString(); } }
	}

	/// <summary>An employee's values of a kind of sheet; those of one accumulator may not meet in their months.</summary>
	public class ValorComposicaoCollection : CollectionBase
	{
		private uint idFuncionario;
		private TipoFolha tipoFolha = TipoFolha.NaoDefinido;

		public ValorComposicaoCollection()
		{
		}

		/// <summary>A copy, of copies of the values.</summary>
		public ValorComposicaoCollection(ValorComposicaoCollection origem)
		{
			idFuncionario = origem.idFuncionario;
			tipoFolha = origem.tipoFolha;
			foreach (ValorComposicao v in origem) List.Add(v.Clone());
		}

		/// <summary>The employee and kind of sheet of the values (of the first added).</summary>
		public uint IdFuncionario { get { return idFuncionario; } set { idFuncionario = value; } }
		public TipoFolha TipoFolha { get { return tipoFolha; } set { tipoFolha = value; } }

		public ValorComposicao this[int indice]
		{
			get { return (ValorComposicao)List[indice]; }
			set { List[indice] = value; }
		}

		/// <summary>Adds the value; one meeting in its months another of its accumulator is refused.</summary>
		public void Add(ValorComposicao valor)
		{
			foreach (ValorComposicao v in List)
				if (v.Coincide(valor))
					throw new WKConsistenciaException(string.Format("Já existe um valor deste acumulador de {0} à {1}, que coincide com as competências informadas.", v.CompetenciaInicial, v.CompetenciaFinal));
			if (List.Count == 0)
			{
				idFuncionario = valor.IdFuncionario;
				tipoFolha = valor.TipoFolha;
			}
			List.Add(valor);
		}

		public int IndexOf(ValorComposicao valor)
		{
			return List.IndexOf(valor);
		}

		public void Remove(ValorComposicao valor)
		{
			List.Remove(valor);
		}

		public ValorComposicao[] GetValoresComposicao()
		{
			ValorComposicao[] valores = new ValorComposicao[List.Count];
			List.CopyTo(valores, 0);
			return valores;
		}
	}

	/// <summary>The values of the employees added (any, when none), of the kinds of generation added
	/// (any, when none or GerarParaTodosFuncionarios).</summary>
	public class ValorComposicaoFiltro
	{
		private List<uint> funcionarios = new List<uint>();
		private List<TipoFolhaGerada> tiposFolhaGerada = new List<TipoFolhaGerada>();

		public void AdicionaFuncionario(uint idFuncionario)
		{
			funcionarios.Add(idFuncionario);
		}

		public void AdicionaTipoFolhaGerada(TipoFolhaGerada tipo)
		{
			tiposFolhaGerada.Add(tipo);
		}

		public bool Aceita(ValorComposicao valor)
		{
			return (funcionarios.Count == 0 || funcionarios.Contains(valor.IdFuncionario))
				&& (tiposFolhaGerada.Count == 0 || tiposFolhaGerada.Contains(TipoFolhaGerada.GerarParaTodosFuncionarios) || tiposFolhaGerada.Contains(valor.TipoFolhaGerada));
		}
	}
}
