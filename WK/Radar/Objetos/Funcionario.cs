/*
 * Extends the list view of an employee with its personal, banking and document data and with the
 * payroll's additional data. The payroll data is reached through GetInformacaoAdicional and
 * SetInformacaoAdicional, which act only for the modules EhFolha takes and do nothing for others.
 * Reading it sets its Funcionario back to this employee. The static DescricaoTela properties give
 * the word screens use for an employee.
 */
using System;
using WK.Objetos;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Objetos
{
	/// <summary>An employee of the company: its personal data, its bank account (the bank, CodigoBanco, is a
	/// Portador's Id), and the payroll's data of it (its salary history).</summary>
	public class Funcionario : FuncionarioSimplificado
	{
		/// <summary>
		/// Null until set; the payroll's data of the employee.
		/// </summary>
		private FuncionarioFolhaInformacaoAdicional informacaoFolha;
		private string cpf = string.Empty;
		private ushort codigoBanco, idFormaPagamento, idLocalNascimento;
		private string codigoAgencia = string.Empty, codigoAgenciaDV = string.Empty, numeroConta = string.Empty, numeroContaDV = string.Empty;
		private TipoContaFuncionario tipoContaFuncionario;
		private DateTime dataNascimento;
		/// <summary>
		/// Both documents start as new empty instances, so RG and CTPS are not null on a new
		/// employee.
		/// </summary>
		private DocumentoFuncionario rg = new DocumentoFuncionario(), ctps = new DocumentoFuncionario();
		private TipoEstadoCivil estadoCivil;
		private TipoRegimeCasamento regimeCasamento;
		private TipoSexo sexo;
		/// <summary>
		/// Starts as a new empty address, so Endereco is not null on a new employee.
		/// </summary>
		private Endereco endereco = new Endereco();
		private uint numeroFicha;

		public string CPF { get { return cpf; } set { cpf = value; } }
		public ushort CodigoBanco { get { return codigoBanco; } set { codigoBanco = value; } }
		public string CodigoAgencia { get { return codigoAgencia; } set { codigoAgencia = value; } }
		public string CodigoAgenciaDV { get { return codigoAgenciaDV; } set { codigoAgenciaDV = value; } }
		public string NumeroConta { get { return numeroConta; } set { numeroConta = value; } }
		public string NumeroContaDV { get { return numeroContaDV; } set { numeroContaDV = value; } }
		public TipoContaFuncionario TipoContaFuncionario { get { return tipoContaFuncionario; } set { tipoContaFuncionario = value; } }
		public ushort IdFormaPagamento { get { return idFormaPagamento; } set { idFormaPagamento = value; } }
		public DateTime DataNascimento { get { return dataNascimento; } set { dataNascimento = value; } }
		/// <summary>The Municipio where the employee was born.</summary>
		public ushort IdLocalNascimento { get { return idLocalNascimento; } set { idLocalNascimento = value; } }
		public DocumentoFuncionario RG { get { return rg; } set { rg = value; } }
		public DocumentoFuncionario CTPS { get { return ctps; } set { ctps = value; } }
		public TipoEstadoCivil EstadoCivil { get { return estadoCivil; } set { estadoCivil = value; } }
		public TipoRegimeCasamento RegimeCasamento { get { return regimeCasamento; } set { regimeCasamento = value; } }
		public TipoSexo Sexo { get { return sexo; } set { sexo = value; } }
		public Endereco Endereco { get { return endereco; } set { endereco = value; } }
		public uint NumeroFicha { get { return numeroFicha; } set { numeroFicha = value; } }

		/// <summary>How the screens name an employee.</summary>
		public static string DescricaoTela
		{
			get { return "empregado"; }
		}

		public static string DescricaoTelaUpper
		{
			// Built from DescricaoTela, so it follows any change of that word.
			get { return StringHelper.FirstCharToUpper(DescricaoTela); }
		}

		public static string DescricaoTelaPlural
		{
			// Written out rather than built from DescricaoTela, so a change of the word must be
			// made here as well.
			get { return "empregados"; }
		}

		public FuncionarioFolhaInformacaoAdicional InformacaoFolha { get { return informacaoFolha; } set { informacaoFolha = value; } }

		/// <summary>The data a module keeps of the employee (the payroll's, under any of its names); null when none.</summary>
		public object GetInformacaoAdicional(Modulo modulo)
		{
			// Null comes both for a module outside the payroll and when no payroll data was set,
			// so the result alone doesn't tell the two apart.
			if (!EhFolha(modulo) || informacaoFolha == null) return null;
			// Links the data back to this employee before handing it out, so data set without that
			// back reference still reaches its owner.
			informacaoFolha.Funcionario = this;
			return informacaoFolha;
		}

		public void SetInformacaoAdicional(Modulo modulo, object informacao)
		{
			// The cast throws InvalidCastException for an object of another type, and a null
			// informacao clears the payroll data; other modules leave it untouched.
			if (EhFolha(modulo)) informacaoFolha = (FuncionarioFolhaInformacaoAdicional)informacao;
		}

		private static bool EhFolha(Modulo modulo)
		{
			// Only Folha, FolhaPagamento and RadarFolha count as the payroll; FolhaDePagamento,
			// FolhaPag and the other payroll-like values of Modulo return false.
			return modulo == Modulo.Folha || modulo == Modulo.FolhaPagamento || modulo == Modulo.RadarFolha;
		}
	}
}
