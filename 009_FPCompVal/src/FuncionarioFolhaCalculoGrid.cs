/*
 * Shows payroll-calculation rows (FolhaFuncionario) in a grid and fills each cell with data about
 * the employee whose id the row holds. Each optional column exists only while its field is
 * non-null: the Exibir* setters create or dispose the column objects, and OnEndInit adds the ones
 * that remain, so those flags decide the layout only if set before initialization ends.
 * OnLoadCellStyle reads the simplified employee through the company's data source and writes the
 * cell text. Exibicao controls whether rows of dismissed employees are hidden. It is toggled from
 * the context menu, reapplied on reload and saved to the control's registry key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Microsoft.Win32;

using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Windows.Internal;
using WK.Radar.Folha.Objetos;

using WK.Windows.Forms;
using Grid = Syncfusion.Windows.Forms.Grid;

namespace FPCompVal
{
	[ToolboxBitmap(typeof(WKGrid))]
	public class FuncionarioFolhaCalculoGrid : WK.Windows.Forms.WKGrid
	{
		/// <summary>
		/// Registry value name under which SaveSettings and RestoreSettings store Exibicao as the
		/// enum member name.
		/// </summary>
		private const string EXIBIR_DEMITIDOS_NAME = "exibirDemitidos";

		/// <summary>
		/// ExibirSemFiltro turns off both the context-menu item and registry persistence; the other
		/// two members decide whether AtualizaGridDemitidos hides rows of dismissed employees.
		/// </summary>
		public enum TipoExibicao
		{
			ExibirSemFiltro,
			ExibirDemitidos,
			NaoExibirDemitidos
		}

		/// <summary>
		/// Starts out showing dismissed employees, matching the DefaultValue on Exibicao.
		/// </summary>
		private TipoExibicao tipoExibicao = TipoExibicao.ExibirDemitidos;
		private bool editarFuncionarioCompleto = false;
		private bool exibirContextMenuDemitidos = true;

		/// <summary>
		/// Each column field also acts as that column's visibility flag: null means AdicionaColunas
		/// will not add the column.
		/// </summary>
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn nomeGridColumn;
		private WK.Windows.Forms.WKGridColumn dataAdmissaoGridColumn;
		private WK.Windows.Forms.WKGridColumn dataDemissaoGridColumn;
		private WK.Windows.Forms.WKGridColumn deptoGridColumn;
		private WK.Windows.Forms.WKGridColumn cargoGridColumn;
		private WK.Windows.Forms.WKGridColumn escalaGridColumn;
		private WK.Windows.Forms.WKGridColumn filialGridColumn;
		/// <summary>
		/// Null means the grid follows the current company; see Empresa.
		/// </summary>
		private AbreEmpresaResult empresa;

		public FuncionarioFolhaCalculoGrid() : this((AbreEmpresaResult)null)
		{
		}

		public FuncionarioFolhaCalculoGrid(AbreEmpresaResult empresa)
		{
			// Code and name columns are on by default; every other optional column starts off.
			this.ExibirCodigoFuncionario = true;
			this.ExibirNomeFuncionario = true;

			// Cell text comes from OnLoadCellStyle, which is attached only when not in design
			// mode.
			if (!base.DesignMode)
			{
				base.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(OnLoadCellStyle);
			}

			this.empresa = empresa;
		}

		/// <summary>
		/// Resolved on every read: the company given to the constructor, or
		/// RadarInstance.EmpresaAtual when none was given, so a grid built without one follows
		/// whichever company is current at that moment.
		/// </summary>
		private AbreEmpresaResult Empresa
		{
			get
			{
				if (empresa == null)
					return RadarInstance.EmpresaAtual;
				else return empresa;
			}
		}

		/// <summary>
		/// Looked up through GetDataSource on every access, not cached; all employee, department,
		/// branch, cargo and scale reads in this class go through it.
		/// </summary>
		private InternalFuncionarioSimplificadoDataSource GridDataSource
		{
			get
			{
				return InternalFuncionarioSimplificadoDataSource.GetDataSource(Empresa);
			}
		}

		[System.ComponentModel.Category("Colunas")]
		[System.ComponentModel.DefaultValue(true)]
		[Description("Exibir a coluna de código do funcionario")]
		public bool ExibirCodigoFuncionario
		{
			get { return (codigoGridColumn != null); }
			// True creates the column only if it is missing, and false disposes it.
			// AdicionaColunas runs only from OnEndInit, so this class never adds a column created
			// after that point to the grid.
			set
			{
				if (value)
				{
					if (codigoGridColumn == null)
						codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
				}
				else
				{
					if (codigoGridColumn != null)
					{
						codigoGridColumn.Dispose();
						codigoGridColumn = null;
					}
				}
			}
		}

		[System.ComponentModel.Category("Colunas")]
		[System.ComponentModel.DefaultValue(true)]
		[Description("Exibir a coluna de nome do funcionario")]
		public bool ExibirNomeFuncionario
		{
			get { return (nomeGridColumn != null); }
			set
			{
				if (value)
				{
					if (nomeGridColumn == null)
						nomeGridColumn = new WK.Windows.Forms.WKGridColumn();
				}
				else
				{
					if (nomeGridColumn != null)
					{
						nomeGridColumn.Dispose();
						nomeGridColumn = null;
					}
				}
			}
		}

		/// <summary>
		/// Same create-or-dispose pattern as the code column; this and the columns below default to
		/// off.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[Description("Exibir a coluna de cargo do funcionario")]
		[System.ComponentModel.Category("Colunas")]
		public bool ExibirCargoFuncionario
		{
			get { return (cargoGridColumn != null); }
			set
			{
				if (value)
				{
					if (cargoGridColumn == null)
						cargoGridColumn = new WK.Windows.Forms.WKGridColumn();
				}
				else
				{
					if (cargoGridColumn != null)
					{
						cargoGridColumn.Dispose();
						cargoGridColumn = null;
					}
				}
			}
		}

		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Category("Colunas")]
		[Description("Exibir a coluna de filial do funcionario")]
		public bool ExibirFilialFuncionario
		{
			get { return (filialGridColumn != null); }
			set
			{
				if (value)
				{
					if (filialGridColumn == null)
						filialGridColumn = new WK.Windows.Forms.WKGridColumn();
				}
				else
				{
					if (filialGridColumn != null)
					{
						filialGridColumn.Dispose();
						filialGridColumn = null;
					}
				}
			}
		}

		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Category("Colunas")]
		[Description("Exibir a coluna de escala do funcionario")]
		public bool ExibirEscalaFuncionario
		{
			get { return (escalaGridColumn != null); }
			set
			{
				if (value)
				{
					if (escalaGridColumn == null)
						escalaGridColumn = new WK.Windows.Forms.WKGridColumn();
				}
				else
				{
					if (escalaGridColumn != null)
					{
						escalaGridColumn.Dispose();
						escalaGridColumn = null;
					}
				}
			}
		}

		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Category("Colunas")]
		[Description("Exibir a coluna de departamento do funcionario")]
		public bool ExibirDepartamentoFuncionario
		{
			get { return (deptoGridColumn != null); }
			set
			{
				if (value)
				{
					if (deptoGridColumn == null)
						deptoGridColumn = new WK.Windows.Forms.WKGridColumn();
				}
				else
				{
					if (deptoGridColumn != null)
					{
						deptoGridColumn.Dispose();
						deptoGridColumn = null;
					}
				}
			}
		}

		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Category("Colunas")]
		[Description("Exibir a coluna de data de admissão do funcionario")]
		public bool ExibirDataAdmissaoFuncionario
		{
			get { return (dataAdmissaoGridColumn != null); }
			set
			{
				if (value)
				{
					if (dataAdmissaoGridColumn == null)
						dataAdmissaoGridColumn = new WK.Windows.Forms.WKGridColumn();
				}
				else
				{
					if (dataAdmissaoGridColumn != null)
					{
						dataAdmissaoGridColumn.Dispose();
						dataAdmissaoGridColumn = null;
					}
				}
			}
		}

		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Category("Colunas")]
		[Description("Exibir a coluna de data de demissão do funcionario")]
		public bool ExibirDataDemissaoFuncionario
		{
			get { return (dataDemissaoGridColumn != null); }
			set
			{
				if (value)
				{
					if (dataDemissaoGridColumn == null)
						dataDemissaoGridColumn = new WK.Windows.Forms.WKGridColumn();
				}
				else
				{
					if (dataDemissaoGridColumn != null)
					{
						dataDemissaoGridColumn.Dispose();
						dataDemissaoGridColumn = null;
					}
				}
			}
		}

		/// <summary>
		/// Only changes what GetRegistroParaEdicao returns for editing.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[Description("Faz com que o MostraRegistros receba um Funcionario ao invés de um FuncionarioSimplificado")]
		public bool EditarFuncionarioCompleto
		{
			get { return this.editarFuncionarioCompleto; }
			set { this.editarFuncionarioCompleto = value; }
		}

		/// <summary>
		/// When EditarFuncionarioCompleto is on, a FuncionarioSimplificado row is swapped for the
		/// full Funcionario read by its Id, and any other source type yields null. When it is off,
		/// the row object is returned unchanged.
		/// </summary>
		protected override object GetRegistroParaEdicao(object dataSource)
		{
			if (EditarFuncionarioCompleto)
			{
				Funcionario func = null;
				FuncionarioSimplificado funcSimpl = dataSource as FuncionarioSimplificado;
				if (funcSimpl != null)
				{
					func = GridDataSource.FuncionarioBiz.Le(funcSimpl.Id);
					// A simplified record with no matching full record is reported as a business
					// exception that names the employee.
					if (func == null)
						throw new WK.WKBizException("Não foi possível localizar os dados do " + Funcionario.DescricaoTela + " " + funcSimpl.Nome + ". O arquivo com os dados deste " + Funcionario.DescricaoTela + " não está completo ou o arquivo de índices não está correto. Contate o suporte do fornecedor para obter a solução.");
				}
				return func;
			}
			return dataSource;
		}

		/// <summary>
		/// Hidden from the property grid and from designer serialization, so form code does not
		/// persist these columns; AdicionaColunas rebuilds them.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override WK.Windows.Forms.WKGridColumnCollection Columns
		{
			get
			{
				return base.Columns;
			}
			set
			{
				base.Columns = value;
			}
		}

		/// <summary>
		/// Columns are added before the base completes initialization, so the Exibir* values set
		/// before EndInit decide which columns exist.
		/// </summary>
		protected override void OnEndInit()
		{
			this.AdicionaColunas();
			base.OnEndInit();
		}

		/// <summary>
		/// Adds the existing columns in a fixed order (code, name, admission, dismissal,
		/// department, cargo, scale, branch), whatever order the properties were set in.
		/// </summary>
		protected virtual void AdicionaColunas()
		{
			if (codigoGridColumn != null)
			{
				codigoGridColumn.DefaultWidth = 50;
				codigoGridColumn.HorizontalAlignment = Grid.GridHorizontalAlignment.Left;
				codigoGridColumn.Text = "Código";
				this.Columns.Add(codigoGridColumn);
			}

			if (nomeGridColumn != null)
			{
				nomeGridColumn.DefaultWidth = 200;
				nomeGridColumn.Text = "Nome";
				this.Columns.Add(nomeGridColumn);
			}

			if (dataAdmissaoGridColumn != null)
			{
				dataAdmissaoGridColumn.DefaultWidth = 100;
				dataAdmissaoGridColumn.Text = "Data Admissão";
				dataAdmissaoGridColumn.HorizontalAlignment = Grid.GridHorizontalAlignment.Right;
				this.Columns.Add(dataAdmissaoGridColumn);
			}

			if (dataDemissaoGridColumn != null)
			{
				dataDemissaoGridColumn.DefaultWidth = 100;
				dataDemissaoGridColumn.Text = "Data Demissão";
				dataDemissaoGridColumn.HorizontalAlignment = Grid.GridHorizontalAlignment.Right;
				this.Columns.Add(dataDemissaoGridColumn);
			}

			if (deptoGridColumn != null)
			{
				deptoGridColumn.DefaultWidth = 100;
				deptoGridColumn.Text = "Departamento";
				this.Columns.Add(deptoGridColumn);
			}

			if (cargoGridColumn != null)
			{
				cargoGridColumn.DefaultWidth = 100;
				cargoGridColumn.Text = "Cargo";
				this.Columns.Add(cargoGridColumn);
			}

			if (escalaGridColumn != null)
			{
				escalaGridColumn.DefaultWidth = 100;
				escalaGridColumn.Text = "Escala";
				this.Columns.Add(escalaGridColumn);
			}

			if (filialGridColumn != null)
			{
				filialGridColumn.DefaultWidth = 100;
				filialGridColumn.Text = "Filial";
				this.Columns.Add(filialGridColumn);
			}
		}

		/// <summary>
		/// Red text is set only when the row source is a FuncionarioSimplificado marked as
		/// dismissed. The base call comes after it, so base styling runs on top.
		/// </summary>
		protected override void GetCellStyle(WK.Windows.Forms.WKGridColumn column, object source, int rowIndex, Grid.GridStyleInfo style)
		{
			FuncionarioSimplificado fs = source as FuncionarioSimplificado;

			if ((fs != null) && (fs.EstaDemitido()))
			{
				style.TextColor = System.Drawing.Color.Red;
			}

			base.GetCellStyle(column, source, rowIndex, style);
		}

		/// <summary>
		/// Picks what to write by comparing e.Column with each column field. Any lookup that finds
		/// no record shows "Não encontrado" in red rather than an empty cell.
		/// </summary>
		private void OnLoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			// Without a resolved company nothing is read, and the cells keep their default
			// content.
			if (Empresa != null)
			{
				FolhaFuncionario folhaFuncionario = e.DataSource as FolhaFuncionario;

				// Rows whose source is not a FolhaFuncionario are left untouched.
				if (folhaFuncionario != null)
				{
					// Read once per cell; every column skips the cell when the result is null.
					FuncionarioSimplificado funcionario = this.GridDataSource.FuncionarioBiz.LeSimplificado(folhaFuncionario.IdFuncionario);
					if (funcionario == null)
						return;

					if (e.Column == this.codigoGridColumn)
					{
						e.Style.Text = funcionario.Codigo.ToString();
					}
					else if (e.Column == this.nomeGridColumn)
					{
						e.Style.Text = funcionario.Nome;
					}
					else if (e.Column == this.dataAdmissaoGridColumn)
					{
						// Dates go through StringHelper so both date columns share one format.
						e.Style.Text = WK.StringHelper.FormatDateTimeToString(funcionario.DataAdmissao);
					}
					else if (e.Column == this.dataDemissaoGridColumn)
					{
						e.Style.Text = WK.StringHelper.FormatDateTimeToString(funcionario.DataDemissao);
					}
					else if (e.Column == this.deptoGridColumn)
					{
						if (funcionario != null)
						{
							// Department, branch, cargo and scale are each resolved by id through
							// the data source for every cell that shows them.
							Departamento depto = this.GridDataSource.LeDepartamento(funcionario.IdDepartamento);
							if (depto != null)
								e.Style.Text = depto.Descricao;
							else
							{
								e.Style.TextColor = System.Drawing.Color.Red;
								e.Style.Text = "Não encontrado";
							}
						}
					}
					else if (e.Column == this.filialGridColumn)
					{
						if (funcionario != null)
						{
							Filial filial = this.GridDataSource.LeFilial(funcionario.IdFilial);
							if (filial != null)
								e.Style.Text = filial.Identificacao;
							else
							{
								e.Style.TextColor = System.Drawing.Color.Red;
								e.Style.Text = "Não encontrado";
							}
						}
					}
					else if (e.Column == this.cargoGridColumn)
					{
						if (funcionario != null)
						{
							Cargo cargo = this.GridDataSource.LeCargo(funcionario.IdCargo);
							if (cargo != null)
								e.Style.Text = cargo.Descricao;
							else
							{
								e.Style.TextColor = System.Drawing.Color.Red;
								e.Style.Text = "Não encontrado";
							}
						}
					}
					else if (e.Column == this.escalaGridColumn)
					{
						if (funcionario != null)
						{
							Escala escala = this.GridDataSource.LeEscala(funcionario.IdEscala);
							if (escala != null)
								e.Style.Text = escala.Descricao;
							else
							{
								e.Style.TextColor = System.Drawing.Color.Red;
								e.Style.Text = "Não encontrado";
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Puts a checkable "Exibir Demitidos" item and a separator ahead of the base entries, but
		/// only when filtering is active and ExibirContextMenuDemitidos is true. The item is
		/// checked while dismissed employees are shown.
		/// </summary>
		protected override void OnContextMenu(System.Windows.Forms.ContextMenu menu)
		{
			if ((Exibicao != TipoExibicao.ExibirSemFiltro) && (ExibirContextMenuDemitidos))
			{
				MenuItem item = new MenuItem("Exibir Demitidos", new EventHandler(exibirDemitidosMenuItem_Click));
				item.Checked = (this.Exibicao == TipoExibicao.ExibirDemitidos);
				menu.MenuItems.AddRange(new MenuItem[] { item, new MenuItem("-") });
			}
			base.OnContextMenu(menu);
		}

		/// <summary>
		/// A new value immediately recomputes row hiding and repaints, with a wait cursor on the
		/// hosting form in the meantime; assigning the current value does nothing.
		/// </summary>
		[DefaultValue(TipoExibicao.ExibirDemitidos)]
		[Description("Indica a maneira com que os funcionário demitidos serão tratados na Grid")]
		public TipoExibicao Exibicao
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.tipoExibicao; }
			set
			{
				if (value != this.tipoExibicao)
				{
					this.tipoExibicao = value;

					// FindForm returns null when the grid is not on a form, and the cursor changes
					// are then skipped.
					Form form = this.FindForm();
					if (form != null)
						form.Cursor = Cursors.WaitCursor;

					this.AtualizaGridDemitidos();
					this.GridControl.Refresh();

					if (form != null)
						form.Cursor = Cursors.Default;
				}
			}
		}

		[DefaultValue(true)]
		[Description("Indica se deve ser mostrado o menu de contexto 'Exibir Demitidos'")]
		public bool ExibirContextMenuDemitidos
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.exibirContextMenuDemitidos; }
			[System.Diagnostics.DebuggerStepThrough]
			set { this.exibirContextMenuDemitidos = value; }
		}

		/// <summary>
		/// Switches between the two filtering modes; under ExibirSemFiltro a click changes nothing.
		/// </summary>
		private void exibirDemitidosMenuItem_Click(object sender, System.EventArgs e)
		{
			if (Exibicao == TipoExibicao.ExibirDemitidos)
			{
				this.Exibicao = TipoExibicao.NaoExibirDemitidos;
			}
			else if (Exibicao == TipoExibicao.NaoExibirDemitidos)
				this.Exibicao = TipoExibicao.ExibirDemitidos;
		}

		/// <summary>
		/// Walks rows from RowCount down to 1, reading each row's employee, and hides a row only
		/// when that employee exists and is dismissed. For example, with three rows where only row
		/// 2's employee is dismissed, rows 1 and 3 stay visible and row 2 is hidden.
		/// </summary>
		private void AtualizaGridDemitidos()
		{
			if (this.Exibicao == TipoExibicao.NaoExibirDemitidos)
			{
				// Seta rows como ocultos
				for (int rowIndex = this.RowCount; rowIndex >= 1; rowIndex--)
				{
					FolhaFuncionario folha = this.GridControl.GetDataSourceFromRow(rowIndex) as FolhaFuncionario;

					FuncionarioSimplificado simpl = GridDataSource.FuncionarioBiz.LeSimplificado(folha.IdFuncionario);

					this.GridControl.HideRows[rowIndex] = (simpl != null) && simpl.EstaDemitido();
				}
			}
			else
			{
				// Any other mode clears hiding for the whole range from 0 to RowCount.
				this.GridControl.HideRows.ResetRange(0, this.RowCount);
			}
		}

		/// <summary>
		/// Reloaded rows can differ from the old ones, so hiding is recomputed; the base OnReload
		/// is not called here.
		/// </summary>
		protected override void OnReload()
		{
			AtualizaGridDemitidos();
		}

		/// <summary>
		/// Writes Exibicao by member name only when filtering is active. Registry errors are
		/// swallowed, and the key is closed in finally.
		/// </summary>
		protected override void SaveSettings()
		{
			base.SaveSettings();

			if (this.Exibicao != TipoExibicao.ExibirSemFiltro)
			{
				RegistryKey key = null;
				try
				{
					key = ControlHelper.GetControlRegistryKey(this);
					key.SetValue(FuncionarioFolhaCalculoGrid.EXIBIR_DEMITIDOS_NAME, this.Exibicao.ToString());
				}
				catch { }
				finally
				{
					if (key != null) key.Close();
				}
			}
		}

		/// <summary>
		/// Runs after the base restore. The stored value goes through the Exibicao setter, so a
		/// different value hides rows at once, while a missing or unparsable value leaves the
		/// current mode. A grid set to ExibirSemFiltro never reads the stored value.
		/// </summary>
		protected override void RestoreSettings()
		{
			base.RestoreSettings();

			if (Exibicao != TipoExibicao.ExibirSemFiltro)
			{
				RegistryKey key = null;
				try
				{
					key = ControlHelper.GetControlRegistryKey(this);
					object obj = key.GetValue(FuncionarioFolhaCalculoGrid.EXIBIR_DEMITIDOS_NAME);
					if (obj != null)
					{
						this.Exibicao = (TipoExibicao)Enum.Parse(typeof(TipoExibicao), obj.ToString());
					}
				}
				catch { }
				finally
				{
					if (key != null) key.Close();
				}
			}
		}
	}
}
