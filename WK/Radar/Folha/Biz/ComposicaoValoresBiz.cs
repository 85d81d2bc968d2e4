using System;
using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The employees' values of past sheets (the history of their averages and totals), and the
	/// accumulators they may be of.</summary>
	public class ComposicaoValoresBiz : FolhaBaseBiz
	{
		public ComposicaoValoresBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The values the filter takes, in a collection per employee and kind of sheet.</summary>
		public ValorComposicaoCollection[] Busca(ValorComposicaoFiltro filtro)
		{
			List<ValorComposicaoCollection> colecoes = new List<ValorComposicaoCollection>();
			foreach (ValorComposicao valor in Repositorio.Le<ValorComposicao>(NomeEmpresa))
			{
				if (!filtro.Aceita(valor)) continue;
				ValorComposicaoCollection colecao = colecoes.Find(delegate(ValorComposicaoCollection c) { return c.IdFuncionario == valor.IdFuncionario && c.TipoFolha == valor.TipoFolha; });
				if (colecao == null)
				{
					colecao = new ValorComposicaoCollection();
					colecoes.Add(colecao);
				}
				colecao.Add(valor);
			}
			return colecoes.ToArray();
		}

		/// <summary>Saves the employee's values of the kind of sheet in place of those stored; with consiste,
		/// refuses those starting before the month of his admission.</summary>
		public void Grava(ref ValorComposicaoCollection colecao, bool consiste)
		{
			ValorComposicaoCollection gravada = colecao;
			if (consiste)
			{
				Funcionario funcionario = new FuncionarioBiz(Empresa).Le(gravada.IdFuncionario);
				foreach (ValorComposicao v in gravada)
					if (funcionario != null && v.CompetenciaInicial.DataFinal < funcionario.DataAdmissao)
						throw new WKConsistenciaException("A competência inicial não pode ser menor do que o mês de admissão do empregado.");
			}
			List<ValorComposicao> valores = Repositorio.Le<ValorComposicao>(NomeEmpresa);
			valores.RemoveAll(delegate(ValorComposicao v) { return v.IdFuncionario == gravada.IdFuncionario && v.TipoFolha == gravada.TipoFolha; });
			valores.AddRange(gravada.GetValoresComposicao());
			Repositorio.Grava(NomeEmpresa, valores);
		}

		/// <summary>The accumulators of the kind: the averages of the system's table, the monthly totals of
		/// TipoAcumulador.</summary>
		public AcumuladorComposicaoValores[] BuscaAcumuladores(TipoAcumuladorComposicao tipo)
		{
			List<AcumuladorComposicaoValores> acumuladores = Repositorio.Le<AcumuladorComposicaoValores>(null)
				.FindAll(delegate(AcumuladorComposicaoValores a) { return tipo == TipoAcumuladorComposicao.Todos || a.Tipo == tipo; });
			if (tipo == TipoAcumuladorComposicao.Todos || tipo == TipoAcumuladorComposicao.Mensal)
				foreach (EnumDetalhes d in EnumHelper.GetDetalhes(typeof(TipoAcumulador)))
				{
					if ((TipoAcumulador)d.Value == TipoAcumulador.Nenhum) continue;
					AcumuladorComposicaoValores mensal = new AcumuladorComposicaoValores();
					mensal.Tipo = TipoAcumuladorComposicao.Mensal;
					mensal.Nome = d.Value.ToString();
					mensal.Descricao = d.Descricao;
					mensal.TiposValores.Add(TipoValorInformacaoFolha.ValorAcumulado);
					acumuladores.Add(mensal);
				}
			return acumuladores.ToArray();
		}
	}
}
