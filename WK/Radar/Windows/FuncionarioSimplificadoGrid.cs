using Syncfusion.Windows.Forms.Grid;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>A list of employees (FuncionarioSimplificado): code and name, and their job position
	/// and admission date when asked for.</summary>
	public class FuncionarioSimplificadoGrid : WKGrid
	{
		private WKGridColumn cargoColumn = new WKGridColumn("Cargo", 150, GridHorizontalAlignment.Left);
		private WKGridColumn admissaoColumn = new WKGridColumn("Admissão", 80, GridHorizontalAlignment.Left);

		public FuncionarioSimplificadoGrid()
		{
			WKGridColumn codigo = new WKGridColumn("Código", 60, GridHorizontalAlignment.Right);
			codigo.MappingName = "Codigo";
			WKGridColumn nome = new WKGridColumn("Nome", 250, GridHorizontalAlignment.Left);
			nome.MappingName = "Nome";
			admissaoColumn.MappingName = "DataAdmissao";
			cargoColumn.Visible = admissaoColumn.Visible = false;
			Columns.AddRange(new WKGridColumn[] { codigo, nome, cargoColumn, admissaoColumn });
		}

		public bool ExibirCargoFuncionario
		{
			get { return cargoColumn.Visible; }
			set { cargoColumn.Visible = value; }
		}

		public bool ExibirDataAdmissaoFuncionario
		{
			get { return admissaoColumn.Visible; }
			set { admissaoColumn.Visible = value; }
		}

		protected override void GetCellStyle(WKGridColumn column, object source, int rowIndex, GridStyleInfo style)
		{
			base.GetCellStyle(column, source, rowIndex, style);
			FuncionarioSimplificado funcionario = source as FuncionarioSimplificado;
			if (column == cargoColumn && funcionario != null && RadarInstance.TemEmpresaAberta)
			{
				Cargo cargo = new CargoBiz().Le(funcionario.IdCargo);
				if (cargo != null) style.Text = cargo.Descricao;
			}
		}
	}
}
