using WK.Radar.Biz;

namespace WK.Radar
{
	/// <summary>The state of the running program: its module and the company that is open.</summary>
	public static class RadarInstance
	{
		private static Modulo modulo;
		private static AbreEmpresaResult empresaAtual;

		/// <summary>Raised when a company is opened, or read again: load its records.</summary>
		public static event EmpresaEventHandler AbriuEmpresa;
		/// <summary>Raised after AbriuEmpresa, when every record is loaded: start the work.</summary>
		public static event EmpresaEventHandler InicializouEmpresa;
		/// <summary>Raised after the company is closed.</summary>
		public static event EmpresaEventHandler FechouEmpresa;

		public static Modulo Modulo
		{
			get { return modulo; }
			set { modulo = value; }
		}

		public static AbreEmpresaResult EmpresaAtual
		{
			get { return empresaAtual; }
		}

		public static bool TemEmpresaAberta
		{
			get { return empresaAtual != null; }
		}

		/// <summary>Opens a company of the store, closing the one that is open.</summary>
		public static void AbreEmpresa(string empresa, int idUsuario, int numeroSessao)
		{
			if (!Repositorio.ExisteEmpresa(empresa))
				throw new WKConsistenciaException(string.Format("Empresa \"{0}\" não encontrada.", empresa));
			if (TemEmpresaAberta) FechaEmpresa();
			empresaAtual = new AbreEmpresaResult(empresa, idUsuario, numeroSessao);
			Atualiza();
		}

		/// <summary>Has every part read the open company's records again.</summary>
		public static void Atualiza()
		{
			if (!TemEmpresaAberta) return;
			EmpresaEventArgs e = new EmpresaEventArgs(empresaAtual);
			if (AbriuEmpresa != null) AbriuEmpresa(null, e);
			if (InicializouEmpresa != null) InicializouEmpresa(null, e);
		}

		public static void FechaEmpresa()
		{
			if (!TemEmpresaAberta) return;
			EmpresaEventArgs e = new EmpresaEventArgs(empresaAtual);
			empresaAtual = null;
			if (FechouEmpresa != null) FechouEmpresa(null, e);
		}

		/// <summary>Records that the open company's process of this code was done now, by the user who opened
		/// it, so that the task it answers is written off.</summary>
		public static void GeAutoBaixar(uint processo)
		{
			if (!TemEmpresaAberta) return;
			System.Collections.Generic.List<Objetos.BaixaAutomatica> baixas = Biz.Repositorio.Le<Objetos.BaixaAutomatica>(empresaAtual.Empresa);
			Objetos.BaixaAutomatica baixa = new Objetos.BaixaAutomatica();
			baixa.Processo = processo;
			baixa.Data = System.DateTime.Now;
			baixa.IdUsuario = empresaAtual.IdUsuario;
			baixas.Add(baixa);
			Biz.Repositorio.Grava(empresaAtual.Empresa, baixas);
		}
	}
}
