/*
 * A grid of FuncionarioSimplificado rows that always shows code and name and has six optional
 * columns, each hidden until its Exibir property turns it on. Code, name and admission are mapped
 * to properties by MappingName. The cargo, department, schedule and branch columns turn Ids into
 * descriptions cell by cell in GetCellStyle, and each cell reads its record for the open company.
 */
using Syncfusion.Windows.Forms.Grid;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>A list of employees (FuncionarioSimplificado): code and name, and their job position,
	/// admission and dismissal dates, department, schedule and branch when asked for.</summary>
	public class FuncionarioSimplificadoGrid : WKGrid
	{
		private WKGridColumn cargoColumn = new WKGridColumn("Cargo", 150, GridHorizontalAlignment.Left);
		private WKGridColumn admissaoColumn = new WKGridColumn("Admissão", 80, GridHorizontalAlignment.Left);
		private WKGridColumn departamentoColumn = new WKGridColumn("Departamento", 120, GridHorizontalAlignment.Left);
		private WKGridColumn filialColumn = new WKGridColumn("Filial", 120, GridHorizontalAlignment.Left);
		private WKGridColumn demissaoColumn = new WKGridColumn("Demissão", 80, "DataDemissao");
		private WKGridColumn escalaColumn = new WKGridColumn("Escala", 120, GridHorizontalAlignment.Left);

		public FuncionarioSimplificadoGrid()
		{
			WKGridColumn codigo = new WKGridColumn("Código", 60, GridHorizontalAlignment.Right);
			codigo.MappingName = "Codigo";
			WKGridColumn nome = new WKGridColumn("Nome", 250, GridHorizontalAlignment.Left);
			nome.MappingName = "Nome";
			admissaoColumn.MappingName = "DataAdmissao";
			// Only code and name show by default, and each Exibir property below toggles one of
			// these columns.
			cargoColumn.Visible = admissaoColumn.Visible = demissaoColumn.Visible = departamentoColumn.Visible = escalaColumn.Visible = filialColumn.Visible = false;
			Columns.AddRange(new WKGridColumn[] { codigo, nome, cargoColumn, admissaoColumn, demissaoColumn, departamentoColumn, escalaColumn, filialColumn });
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

		public bool ExibirDepartamentoFuncionario
		{
			get { return departamentoColumn.Visible; }
			set { departamentoColumn.Visible = value; }
		}

		public bool ExibirFilialFuncionario
		{
			get { return filialColumn.Visible; }
			set { filialColumn.Visible = value; }
		}

		public bool ExibirDataDemissaoFuncionario
		{
			get { return demissaoColumn.Visible; }
			set { demissaoColumn.Visible = value; }
		}

		public bool ExibirEscalaFuncionario
		{
			get { return escalaColumn.Visible; }
			set { escalaColumn.Visible = value; }
		}

		protected override void GetCellStyle(WKGridColumn column, object source, int rowIndex, GridStyleInfo style)
		{
			base.GetCellStyle(column, source, rowIndex, style);
			FuncionarioSimplificado funcionario = source as FuncionarioSimplificado;
			// Rows that are not FuncionarioSimplificado keep the base style's text, and so do all
			// rows when no company is open.
			if (funcionario == null || !RadarInstance.TemEmpresaAberta) return;
			if (column == cargoColumn)
			{
				// Each styled cell does its own lookup, and nothing is cached between rows.
				Cargo cargo = new CargoBiz().Le(funcionario.IdCargo);
				// An Id with no record leaves whatever text the base style set.
				if (cargo != null) style.Text = cargo.Descricao;
			}
			else if (column == departamentoColumn)
			{
				// For each cell this reads the whole department list from the store and picks the
				// entry with the employee's IdDepartamento.
				Departamento departamento = Repositorio.Le<Departamento>(RadarInstance.EmpresaAtual.Empresa).Find(delegate(Departamento d) { return d.Id == funcionario.IdDepartamento; });
				if (departamento != null) style.Text = departamento.Descricao;
			}
			else if (column == escalaColumn)
			{
				// Schedule and branch go through Biz objects built for the open company, unlike
				// CargoBiz, which is built without one.
				Escala escala = new EscalaBiz(RadarInstance.EmpresaAtual).Le(funcionario.IdEscala);
				if (escala != null) style.Text = escala.Descricao;
			}
			else if (column == filialColumn)
			{
				Filial filial = new FilialBiz(RadarInstance.EmpresaAtual).Le(funcionario.IdFilial);
				if (filial != null) style.Text = filial.Identificacao;
			}
		}
	}
}
