using System;
using System.Collections;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>An employee's work for the contractor from InicioPeriodo to TerminoPeriodo (blank: open).</summary>
	public class AlocacaoServico
	{
		private uint idFuncionario;
		private DateTime inicioPeriodo, terminoPeriodo;

		public uint IdFuncionario { get { return idFuncionario; } set { idFuncionario = value; } }
		public DateTime InicioPeriodo { get { return inicioPeriodo; } set { inicioPeriodo = value; } }
		public DateTime TerminoPeriodo { get { return terminoPeriodo; } set { terminoPeriodo = value; } }

		/// <summary>Whether the periods of the two meet (an open end runs on).</summary>
		public bool Coincide(AlocacaoServico outra)
		{
			return (outra.terminoPeriodo == DateTime.MinValue || inicioPeriodo <= outra.terminoPeriodo)
				&& (terminoPeriodo == DateTime.MinValue || outra.inicioPeriodo <= terminoPeriodo);
		}
	}

	/// <summary>Orders allocations by their start.</summary>
	public class AlocacaoServicoComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			return ((AlocacaoServico)x).InicioPeriodo.CompareTo(((AlocacaoServico)y).InicioPeriodo);
		}
	}

	/// <summary>The labour a branch assigns to a contractor (a "sociedade de empregados" third party):
	/// the employees allocated to it and when. An employee is not allocated twice in months that meet,
	/// nor with an end before the start; such an allocation is refused as an occurrence about him.</summary>
	public class CessaoMaoObra
	{
		private uint id;
		private ushort idFilial;
		private uint idTerceiro;
		private List<AlocacaoServico> alocacoes = new List<AlocacaoServico>();

		public uint Id { get { return id; } set { id = value; } }
		public ushort IdFilial { get { return idFilial; } set { idFilial = value; } }
		public uint IdTerceiro { get { return idTerceiro; } set { idTerceiro = value; } }
		public List<AlocacaoServico> Alocacoes { get { return alocacoes; } set { alocacoes = value; } }

		/// <summary>The first start of its allocations.</summary>
		public DateTime InicioPeriodoAlocacao
		{
			get
			{
				DateTime inicio = DateTime.MinValue;
				foreach (AlocacaoServico a in alocacoes)
					if (inicio == DateTime.MinValue || a.InicioPeriodo < inicio) inicio = a.InicioPeriodo;
				return inicio;
			}
		}

		/// <summary>The last end of its allocations; blank while one is open.</summary>
		public DateTime TerminoPeriodoAlocacao
		{
			get
			{
				DateTime termino = DateTime.MinValue;
				foreach (AlocacaoServico a in alocacoes)
				{
					if (a.TerminoPeriodo == DateTime.MinValue) return DateTime.MinValue;
					if (a.TerminoPeriodo > termino) termino = a.TerminoPeriodo;
				}
				return termino;
			}
		}

		public AlocacaoServico[] GetAlocacoesServico()
		{
			return alocacoes.ToArray();
		}

		public AlocacaoServico[] GetAlocacoesServico(uint idFuncionario)
		{
			return alocacoes.FindAll(delegate(AlocacaoServico a) { return a.IdFuncionario == idFuncionario; }).ToArray();
		}

		/// <summary>Puts the allocation in place of the one at the index (-1: adds it); the occurrence
		/// that refused it, or null.</summary>
		public OcorrenciaException AdicionaAlocacaoServico(int indice, AlocacaoServico alocacao)
		{
			string problema = null;
			if (alocacao.TerminoPeriodo != DateTime.MinValue && alocacao.TerminoPeriodo < alocacao.InicioPeriodo)
				problema = "O término da alocação é anterior ao início.";
			for (int i = 0; problema == null && i < alocacoes.Count; i++)
				if (i != indice && alocacoes[i].IdFuncionario == alocacao.IdFuncionario && alocacoes[i].Coincide(alocacao))
					problema = "Já existe uma alocação do empregado coincidindo com o período informado.";
			if (problema != null)
			{
				OcorrenciaException ocorrencia = new OcorrenciaException(problema);
				ocorrencia.DetalheMessage = alocacao.IdFuncionario.ToString();
				return ocorrencia;
			}
			if (indice < 0) alocacoes.Add(alocacao);
			else alocacoes[indice] = alocacao;
			return null;
		}

		/// <summary>Allocates each employee for the period; the occurrences of those refused.</summary>
		public OcorrenciaCollection AdicionaAlocacaoServico(DateTime inicio, DateTime termino, uint[] idsFuncionarios)
		{
			OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
			foreach (uint id in idsFuncionarios)
			{
				AlocacaoServico alocacao = new AlocacaoServico();
				alocacao.IdFuncionario = id;
				alocacao.InicioPeriodo = inicio;
				alocacao.TerminoPeriodo = termino;
				OcorrenciaException ocorrencia = AdicionaAlocacaoServico(-1, alocacao);
				if (ocorrencia != null) ocorrencias.Add(ocorrencia);
			}
			return ocorrencias;
		}

		public void RemoveAlocacaoServico(int indice)
		{
			alocacoes.RemoveAt(indice);
		}

		public override bool Equals(object obj)
		{
			CessaoMaoObra outra = obj as CessaoMaoObra;
			return outra != null && outra.id == id;
		}

		public override int GetHashCode()
		{
			return (int)id;
		}
	}

	/// <summary>The assignments of the branches, contractors and employees added (none added: any).</summary>
	public class CessaoMaoObraFiltro
	{
		private List<ushort> filiais = new List<ushort>();
		private List<uint> terceiros = new List<uint>();
		private List<uint> funcionarios = new List<uint>();

		public void AdicionaFilial(ushort idFilial) { filiais.Add(idFilial); }
		public void AdicionaTerceiro(uint idTerceiro) { terceiros.Add(idTerceiro); }
		public void AdicionaFuncionario(uint idFuncionario) { funcionarios.Add(idFuncionario); }

		public bool Aceita(CessaoMaoObra cessao)
		{
			return (filiais.Count == 0 || filiais.Contains(cessao.IdFilial))
				&& (terceiros.Count == 0 || terceiros.Contains(cessao.IdTerceiro))
				&& (funcionarios.Count == 0 || cessao.Alocacoes.Exists(delegate(AlocacaoServico a) { return funcionarios.Contains(a.IdFuncionario); }));
		}
	}

	/// <summary>A kind of situation of the employees (of absence, among others).</summary>
	public class Situacao
	{
		private ushort id;
		private string descricao = string.Empty;
		private TipoSituacao tipoSituacao;

		public ushort Id { get { return id; } set { id = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
		public TipoSituacao TipoSituacao { get { return tipoSituacao; } set { tipoSituacao = value; } }
	}

	/// <summary>An employee's absence in a situation, from Inicio to Termino (blank: open).</summary>
	public class Afastamento
	{
		private uint idFuncionario;
		private ushort idSituacao;
		private DateTime inicio, termino;

		public uint IdFuncionario { get { return idFuncionario; } set { idFuncionario = value; } }
		public ushort IdSituacao { get { return idSituacao; } set { idSituacao = value; } }
		public DateTime Inicio { get { return inicio; } set { inicio = value; } }
		public DateTime Termino { get { return termino; } set { termino = value; } }
	}
}
