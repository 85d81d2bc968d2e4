using System;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha
{
	/// <summary>What the GFIP (the FGTS and INSS report) reads of a company: its employees, their
	/// situations and absences.</summary>
	public class ContextoGFIP
	{
		private FuncionarioFolhaBiz funcionarioFolhaBiz;
		private SituacaoBiz situacaoBiz;
		private AbreEmpresaResult empresa;

		public ContextoGFIP(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
			funcionarioFolhaBiz = new FuncionarioFolhaBiz(empresa);
			situacaoBiz = new SituacaoBiz(empresa);
		}

		public FuncionarioFolhaBiz FuncionarioFolhaBiz { get { return funcionarioFolhaBiz; } }
		public SituacaoBiz SituacaoBiz { get { return situacaoBiz; } }

		/// <summary>The employee's absences that meet the days from inicio to termino (blank: open).</summary>
		public Afastamento[] BuscaAfastamentos(DateTime inicio, DateTime termino, Funcionario funcionario)
		{
			return Repositorio.Le<Afastamento>(empresa.Empresa).FindAll(delegate(Afastamento a)
			{
				return a.IdFuncionario == funcionario.Id && (termino == DateTime.MinValue || a.Inicio <= termino)
					&& (a.Termino == DateTime.MinValue || inicio <= a.Termino);
			}).ToArray();
		}
	}
}
