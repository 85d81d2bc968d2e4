using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoSindicato
	{
		Empregados,
		Empregadores
	}

	public enum TipoAvisoPrevioClausula
	{
		/// <summary>The notice the employer pays.</summary>
		Indenizado,
		/// <summary>The notice the employee owes and is discounted.</summary>
		Reavido
	}

	public class SindicatoBase
	{
		private ushort id;
		private string nome = string.Empty;

		public ushort Id { get { return id; } set { id = value; } }
		public string Nome { get { return nome; } set { nome = value; } }
	}

	/// <summary>A union of employees with its collective agreements.</summary>
	public class SindicatoEmpregados : SindicatoBase
	{
		private List<ConvencaoColetiva> convencoes = new List<ConvencaoColetiva>();

		[XmlElement("Convencao")]
		public List<ConvencaoColetiva> Convencoes { get { return convencoes; } set { convencoes = value; } }

		/// <summary>The agreement in force on the date, or null.</summary>
		public ConvencaoColetiva GetConvencaoColetiva(DateTime data)
		{
			return convencoes.Find(delegate(ConvencaoColetiva c) { return data >= c.Inicio && (DateTimeHelper.EhDataZerada(c.Termino) || data <= c.Termino); });
		}
	}

	/// <summary>A collective agreement in force from Inicio to Termino, with its clauses on notice.</summary>
	public class ConvencaoColetiva
	{
		private DateTime inicio, termino;
		private List<ClausulaAvisoPrevio> clausulas = new List<ClausulaAvisoPrevio>();

		public DateTime Inicio { get { return inicio; } set { inicio = value; } }
		public DateTime Termino { get { return termino; } set { termino = value; } }
		[XmlElement("Clausula")]
		public List<ClausulaAvisoPrevio> Clausulas { get { return clausulas; } set { clausulas = value; } }

		/// <summary>The clauses of the kind that the employee's years of service at the end of the period reach,
		/// the longest notice first.</summary>
		public ClausulaAvisoPrevio[] GetClausulasAvisoPrevio(AbreEmpresaResult empresa, Funcionario funcionario, TipoAvisoPrevioClausula tipo, DateTime inicioPeriodo, DateTime finalPeriodo)
		{
			int anos = finalPeriodo.Year - funcionario.DataAdmissao.Year - (finalPeriodo.DayOfYear < funcionario.DataAdmissao.DayOfYear ? 1 : 0);
			List<ClausulaAvisoPrevio> aceitas = clausulas.FindAll(delegate(ClausulaAvisoPrevio c) { return c.Tipo == tipo && anos >= c.AnosServico; });
			aceitas.Sort(delegate(ClausulaAvisoPrevio a, ClausulaAvisoPrevio b) { return b.QuantidadeDiasAvisoPrevio.CompareTo(a.QuantidadeDiasAvisoPrevio); });
			return aceitas.ToArray();
		}
	}

	/// <summary>A clause of notice: so many days, for employees with at least so many years of service.</summary>
	public class ClausulaAvisoPrevio
	{
		private TipoAvisoPrevioClausula tipo;
		private int anosServico;
		private ushort quantidadeDiasAvisoPrevio;

		public TipoAvisoPrevioClausula Tipo { get { return tipo; } set { tipo = value; } }
		public int AnosServico { get { return anosServico; } set { anosServico = value; } }
		public ushort QuantidadeDiasAvisoPrevio { get { return quantidadeDiasAvisoPrevio; } set { quantidadeDiasAvisoPrevio = value; } }
	}
}
