namespace WK.Radar.Biz
{
	/// <summary>Base of the business classes: each works on the records of one company.</summary>
	public abstract class RadarBiz
	{
		private AbreEmpresaResult empresa;

		protected RadarBiz(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		public AbreEmpresaResult Empresa
		{
			get { return empresa; }
			set { empresa = value; }
		}

		/// <summary>The company's name in the store.</summary>
		protected string NomeEmpresa
		{
			get
			{
				if (empresa == null) throw new WKConsistenciaException("Nenhuma empresa aberta.");
				return empresa.Empresa;
			}
		}
	}
}
