namespace WK.Radar.Folha.Objetos
{
	/// <summary>A line of the multiple links' file: a contribution of the employee or third party
	/// (IdVinculo, by TipoVinculo) paid through another employer.</summary>
	public class MultiplosVinculosImportacao
	{
		private uint idVinculo;
		private TipoVinculo tipoVinculo;
		private MultiplosVinculos.RecolhimentoINSS recolhimento = new MultiplosVinculos.RecolhimentoINSS();

		public uint IdVinculo { get { return idVinculo; } set { idVinculo = value; } }
		public TipoVinculo TipoVinculo { get { return tipoVinculo; } set { tipoVinculo = value; } }
		public MultiplosVinculos.RecolhimentoINSS Recolhimento { get { return recolhimento; } set { recolhimento = value; } }
	}
}
