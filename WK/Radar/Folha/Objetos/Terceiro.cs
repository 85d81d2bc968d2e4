/*
 * Concrete third parties derive from this class and supply GetTipoTerceiro; TerceiroFiltro.Aceita
 * reads that characteristic and TipoInscricao to decide which ones a box takes.
 */
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A third party: its registration, address, phones, accounting account and IR retention code.</summary>
	public abstract class Terceiro : TerceiroBase
	{
		/// <summary>
		/// A CPF or NIT registration makes TerceiroFiltro accept the third party under a
		/// PessoaFisica or Autonomo filter.
		/// </summary>
		private TipoInscricao tipoInscricao;
		/// <summary>
		/// The reference fields start non-null, so getters return an empty string or an empty
		/// object until a setter runs.
		/// </summary>
		private string numeroInscricao = string.Empty;
		private Endereco endereco = new Endereco();
		private Telefone telefone = new Telefone();
		private Telefone fax = new Telefone();
		private uint idConta;
		private ushort codigoRetencaoIR;

		public TipoInscricao TipoInscricao { get { return tipoInscricao; } set { tipoInscricao = value; } }
		public string NumeroInscricao { get { return numeroInscricao; } set { numeroInscricao = value; } }
		public Endereco Endereco { get { return endereco; } set { endereco = value; } }
		public Telefone Telefone { get { return telefone; } set { telefone = value; } }
		public Telefone Fax { get { return fax; } set { fax = value; } }
		public uint IdConta { get { return idConta; } set { idConta = value; } }
		public ushort CodigoRetencaoIR { get { return codigoRetencaoIR; } set { codigoRetencaoIR = value; } }
	}
}
