using Syncfusion.Windows.Forms.Grid;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>A list of employees (FuncionarioSimplificado): code and name, and their job position,
	/// admission date, department and branch when asked for.</summary>
	public class FuncionarioSimplificadoGrid : WKGrid
	{
		private WKGridColumn cargoColumn = new WKGridColumn("Cargo", 150, GridHorizontalAlignment.Left);
		private WKGridColumn admissaoColumn = new WKGridColumn("Admissão", 80, GridHorizontalAlignment.Left);
		private WKGridColumn departamentoColumn = new WKGridColumn("Departamento", 120, GridHorizontalAlignment.Left);
		private WKGridColumn filialColumn = new WKGridColumn("Filial", 120, GridHorizontalAlignment.Left);
		private bool exibirEscalaFuncionario;

		public FuncionarioSimplificadoGrid()
		{
			WKGridColumn codigo = new WKGridColumn("Código", 60, GridHorizontalAlignment.Right);
			codigo.MappingName = "Codigo";
			WKGridColumn nome = new WKGridColumn("Nome", 250, GridHorizontalAlignment.Left);
			nome.MappingName = "Nome";
			admissaoColumn.MappingName = "DataAdmissao";
			cargoColumn.Visible = admissaoColumn.Visible = departamentoColumn.Visible = filialColumn.Visible = false;
			Columns.AddRange(new WKGridColumn[] { codigo, nome, cargoColumn, admissaoColumn, departamentoColumn, filialColumn });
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

		/// <summary>Whether the work schedule is asked for; the employees carry none here, so no column shows it.</summary>
		public bool ExibirEscalaFuncionario
		{
			get { return exibirEscalaFuncionario; }
			set { exibirEscalaFuncionario = value; }
		}

		protected override void GetCellStyle(WKGridColumn column, object source, int rowIndex, GridStyleInfo style)
		{
			base.GetCellStyle(column, source, rowIndex, style);
			FuncionarioSimplificado funcionario = source as FuncionarioSimplificado;
			if (funcionario == null || !RadarInstance.TemEmpresaAberta) return;
			if (column == cargoColumn)
			{
				Cargo cargo = new CargoBiz().Le(funcionario.IdCargo);
				if (cargo != null) style.Text = cargo.Descricao;
			}
			else if (column == departamentoColumn)
			{
				Departamento departamento = Repositorio.Le<Departamento>(RadarInstance.EmpresaAtual.Empresa).Find(delegate(Departamento d) { return d.Id == funcionario.IdDepartamento; });
				if (departamento != null) style.Text = departamento.Descricao;
			}
			else if (column == filialColumn)
			{
				Filial filial = new FilialBiz(RadarInstance.EmpresaAtual).Le(funcionario.IdFilial);
				if (filial != null) style.Text = filial.Identificacao;
			}
		}
	}
}
