namespace WK.Radar
{
	/// <summary>The company that is open: its name in the store, and the user and session that opened it.</summary>
	public class AbreEmpresaResult
	{
		private string empresa;
		private int idUsuario;
		private int numeroSessao;

		public AbreEmpresaResult(string empresa, int idUsuario, int numeroSessao)
		{
			this.empresa = empresa;
			this.idUsuario = idUsuario;
			this.numeroSessao = numeroSessao;
		}

		public string Empresa
		{
			get { return empresa; }
		}

		public int IdUsuario
		{
			get { return idUsuario; }
		}

		public int NumeroSessao
		{
			get { return numeroSessao; }
		}

		/// <summary>The company's branches in use (all it has).</summary>
		public ushort[] FiliaisAtivas
		{
			get { return Biz.Repositorio.Le<Objetos.Filial>(empresa).ConvertAll(delegate(Objetos.Filial f) { return f.Id; }).ToArray(); }
		}

		public override string ToString()
		{
			return empresa;
		}
	}
}
