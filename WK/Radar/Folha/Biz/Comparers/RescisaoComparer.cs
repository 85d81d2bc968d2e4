/*
 * Compares terminations for sorting, either by dismissal date or by employee name looked up
 * through FuncionarioBiz, in either direction.
 */
using System;
using System.Collections;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz.Comparers
{
	public enum TipoOrdenacaoRescisao
	{
		DataDemissao,
		NomeFuncionario
	}

	/// <summary>Orders terminations by dismissal date or by the employee's name.</summary>
	public class RescisaoComparer : IComparer
	{
		private FuncionarioBiz funcionarioBiz;
		private TipoOrdenacaoRescisao ordenacao;
		private TipoOrdenacao direcao;

		public RescisaoComparer(AbreEmpresaResult empresa, TipoOrdenacaoRescisao ordenacao, TipoOrdenacao direcao)
		{
			funcionarioBiz = new FuncionarioBiz(empresa);
			this.ordenacao = ordenacao;
			this.direcao = direcao;
		}

		public int Compare(object x, object y)
		{
			Rescisao a = (Rescisao)x, b = (Rescisao)y;
			int ordem = ordenacao == TipoOrdenacaoRescisao.DataDemissao ? a.DataDemissao.CompareTo(b.DataDemissao) : string.Compare(Nome(a), Nome(b), StringComparison.CurrentCulture);
			// When the keys are equal the Id decides, so terminations with equal keys still get a
			// fixed order.
			if (ordem == 0) ordem = a.Id.CompareTo(b.Id);
			// Descending order negates the whole result, the Id tie-break included.
			return direcao == TipoOrdenacao.Decrescente ? -ordem : ordem;
		}

		private string Nome(Rescisao rescisao)
		{
			Funcionario f = funcionarioBiz.Le(rescisao.IdFuncionario);
			// A missing employee compares as an empty name, which comes first in ascending order.
			return f != null ? f.Nome : string.Empty;
		}
	}
}
