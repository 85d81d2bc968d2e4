using System;

namespace WK.Radar.Windows
{
	/// <summary>What an editor did while its form was open (inclusions, alterations, deletions) and the earliest
	/// date of the records it touched: the productivity its form logs (RadarDataForm.GeraLogProdutividade).</summary>
	public class RadarDataFormRegistroEditor
	{
		private int qtdInclusoes, qtdAlteracoes, qtdExclusoes;
		private DateTime dataInicialProcesso = DateTime.MinValue;

		public int QtdInclusoes { get { return qtdInclusoes; } }
		public int QtdAlteracoes { get { return qtdAlteracoes; } }
		public int QtdExclusoes { get { return qtdExclusoes; } }
		public DateTime DataInicialProcesso { get { return dataInicialProcesso; } }

		public void IncrementaQtdInclusoes() { qtdInclusoes++; }
		public void IncrementaQtdAlteracoes() { qtdAlteracoes++; }
		public void IncrementaQtdExclusoes() { qtdExclusoes++; }

		/// <summary>Takes the date when it is earlier than those taken.</summary>
		public void SetProcessoDataInicialProcesso(DateTime data)
		{
			if (!DateTimeHelper.EhDataZerada(data) && (DateTimeHelper.EhDataZerada(dataInicialProcesso) || data < dataInicialProcesso))
				dataInicialProcesso = data;
		}
	}

	/// <summary>The productivity of a function (Funcao) of a program, logged when its form closes.</summary>
	public class LogProdutividade
	{
		private int funcao, inclusoes, alteracoes, exclusoes, idUsuario;
		private DateTime data, dataInicialProcesso;

		public int Funcao { get { return funcao; } set { funcao = value; } }
		public int Inclusoes { get { return inclusoes; } set { inclusoes = value; } }
		public int Alteracoes { get { return alteracoes; } set { alteracoes = value; } }
		public int Exclusoes { get { return exclusoes; } set { exclusoes = value; } }
		public int IdUsuario { get { return idUsuario; } set { idUsuario = value; } }
		public DateTime Data { get { return data; } set { data = value; } }
		public DateTime DataInicialProcesso { get { return dataInicialProcesso; } set { dataInicialProcesso = value; } }
	}
}
