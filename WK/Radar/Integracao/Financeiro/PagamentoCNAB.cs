/*
 * A plain data holder for one payment. Every value is a public auto-property with no checks, so
 * unset strings stay null, unset dates stay DateTime.MinValue and unset numbers stay 0. Only
 * InformacoesExtra has a backing field.
 */
using System;
using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Integracao.Financeiro
{
	/// <summary>One payment of a bank remittance file (CNAB): the account debited, the file's date, time and
	/// sequence, and the employee credited with his data.</summary>
	public class PagamentoCNAB
	{
		/// <summary>
		/// The list is created with the object and exposed only through a getter, so it is never
		/// null; callers add to it rather than replace it.
		/// </summary>
		private List<string> informacoesExtra = new List<string>();

		public string BancoDebito { get; set; }
		public string AgenciaDebito { get; set; }
		public string ContaDebito { get; set; }
		public ushort IdFilial { get; set; }
		public DateTime DataEnvio { get; set; }
		public Hora HoraEnvio { get; set; }
		public int NumeroSequencial { get; set; }
		public DateTime CompetenciaArquivo { get; set; }
		public string BancoCredito { get; set; }
		public string AgenciaCredito { get; set; }
		public string AgenciaCreditoDV { get; set; }
		public string ContaCredito { get; set; }
		public string ContaCreditoDV { get; set; }
		public TipoContaFuncionario TipoContaCredito { get; set; }
		public string CPF { get; set; }
		public string NomeFavorecido { get; set; }
		public string CodigoFavorecido { get; set; }
		/// <summary>
		/// A decimal amount stored as given; nothing here rounds it or converts it to cents.
		/// </summary>
		public decimal Valor { get; set; }
		public DateTime DataVencimento { get; set; }
		public string FormaLancamento { get; set; }
		public DateTime DataNascimento { get; set; }
		public string RG { get; set; }
		public DateTime DataEmissaoRG { get; set; }
		public string OrgaoEmissorRG { get; set; }
		public string UFOrgaoEmissorRG { get; set; }
		public string CTPS { get; set; }
		public DateTime DataEmissaoCTPS { get; set; }
		public string UFOrgaoEmissorCTPS { get; set; }
		public string NomeMae { get; set; }
		public string EstadoCivil { get; set; }
		public string RegimeCasamento { get; set; }
		public string Sexo { get; set; }
		public string Endereco { get; set; }
		/// <summary>
		/// An int, so an address number holding letters cannot be kept here, and a missing number
		/// reads as 0.
		/// </summary>
		public int Numero { get; set; }
		public string Complemento { get; set; }
		public string Bairro { get; set; }
		public string CEP { get; set; }
		public string ComplementoCEP { get; set; }
		public string NomeCidade { get; set; }
		public string SiglaEstado { get; set; }
		public string NomeCidadeNascimento { get; set; }
		public string SiglaEstadoNascimento { get; set; }
		public string NumeroFicha { get; set; }
		/// <summary>The company's extra fields of the employee, in their order.</summary>
		public List<string> InformacoesExtra { get { return informacoesExtra; } }
	}
}
