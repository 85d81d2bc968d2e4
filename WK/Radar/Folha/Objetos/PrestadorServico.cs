namespace WK.Radar.Folha.Objetos
{
	/// <summary>A company that provides services: its contact, and its FPAS and GPS payment codes.</summary>
	public class PrestadorServico : Terceiro
	{
		private string contato = string.Empty;
		private string email = string.Empty;
		private ushort codigoFPAS;
		private ushort codigoPagamento;

		public string Contato { get { return contato; } set { contato = value; } }
		public string Email { get { return email; } set { email = value; } }
		public ushort CodigoFPAS { get { return codigoFPAS; } set { codigoFPAS = value; } }
		public ushort CodigoPagamento { get { return codigoPagamento; } set { codigoPagamento = value; } }

		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.Terceiro;
		}
	}
}
