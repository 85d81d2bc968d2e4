namespace WK.Radar.Folha.Objetos
{
	/// <summary>A company that provides services: its contact, its FPAS and GPS payment codes, and its
	/// characteristic (the kinds that have no class of their own are saved as this class).</summary>
	public class PrestadorServico : Terceiro
	{
		private string contato = string.Empty;
		private string email = string.Empty;
		private ushort codigoFPAS;
		private ushort codigoPagamento;
		private TipoTerceiro caracteristica = TipoTerceiro.Terceiro;

		public string Contato { get { return contato; } set { contato = value; } }
		public string Email { get { return email; } set { email = value; } }
		public ushort CodigoFPAS { get { return codigoFPAS; } set { codigoFPAS = value; } }
		public ushort CodigoPagamento { get { return codigoPagamento; } set { codigoPagamento = value; } }
		public TipoTerceiro Caracteristica { get { return caracteristica; } set { caracteristica = value; } }

		public override TipoTerceiro GetTipoTerceiro()
		{
			return caracteristica;
		}
	}
}
