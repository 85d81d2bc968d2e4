using System;

namespace WK.Radar.Integracao.Financeiro
{
	/// <summary>A payable title of the financial system, made by the integration of a payroll entry
	/// (IdFinanceiro): of one employee, or of the whole entry when grouped (IdFuncionario 0).</summary>
	public class TituloFinanceiro
	{
		private uint id, idFinanceiro, idFuncionario;
		private decimal valor;
		private DateTime dataEmissao, dataVencimento;
		private bool previsao;

		public uint Id { get { return id; } set { id = value; } }
		public uint IdFinanceiro { get { return idFinanceiro; } set { idFinanceiro = value; } }
		public uint IdFuncionario { get { return idFuncionario; } set { idFuncionario = value; } }
		public decimal Valor { get { return valor; } set { valor = value; } }
		public DateTime DataEmissao { get { return dataEmissao; } set { dataEmissao = value; } }
		public DateTime DataVencimento { get { return dataVencimento; } set { dataVencimento = value; } }
		/// <summary>A forecast of a payment, not yet due for certain.</summary>
		public bool Previsao { get { return previsao; } set { previsao = value; } }
	}
}
