using WK.Radar.Folha.Biz;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A list of calculations (of the employee IdFuncionario, where a form sets it): their
	/// competência, kind of sheet, number in the month, period and payment.</summary>
	public class CalculoGrid : WKGrid
	{
		private uint idFuncionario;

		public CalculoGrid()
		{
			Columns.AddRange(new WKGridColumn[] {
				new WKGridColumn("Competência", 80, "Competencia"), new WKGridColumn("Tipo", 120, "TipoFolha"), new WKGridColumn("Seq.", 40, "Sequencia"),
				new WKGridColumn("Início", 80, "InicioFolha"), new WKGridColumn("Término", 80, "FinalFolha"), new WKGridColumn("Pagamento", 80, "Pagamento") });
		}

		public uint IdFuncionario
		{
			get { return idFuncionario; }
			set { idFuncionario = value; }
		}

		/// <summary>The sheets of the open company, for the record of a row.</summary>
		protected FolhaFuncionarioBiz FolhaFuncionarioBiz
		{
			get { return new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual); }
		}
	}
}
