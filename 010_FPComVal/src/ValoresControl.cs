/*
 * Edits the list of ValorComposicao entries that a ValorComposicaoRegistro holds for one
 * TipoFolha. Setting Registro, setting TipoFolha or calling Reload pulls that folha's collection
 * from the registro and fills the grid with clones of the entries the virtual EhValorValido filter
 * keeps. ItensEditor drives the grid and the three buttons through its Acao event. Store copies
 * the input fields into the object being edited, and Retrieve shows it. Add, Update and Del change
 * the registro's collection and the grid list together and then reload the grid. Subclasses set
 * the edited type and extend the filter, field display and field capture through the virtual
 * methods.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Objetos;
using WK;
using WK.Radar;

namespace FPComVal
{
	public class ValoresControl : DataUserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Variaveis

		protected System.Windows.Forms.Label label6;
		protected System.Windows.Forms.Label label5;
		protected System.Windows.Forms.Label label4;
		protected WKGridColumn competenciaColumn;
		protected WKGridColumn acumuladorColumn;
		protected WKButton adicionarButton;
		protected WKButton alterarButton;
		protected WKButton removerButton;
		protected DataTextBox competenciaInicialTextBox;
		protected DataTextBox competenciaFinalTextBox;
		protected WKGrid valoresGrid;

		private ItensEditor itensEditor;

		private CustomValidator dataAdmissaoValidator;
		private FormValidator valoresControlValidator; 
		private CustomValidator competenciaInicialValidator;
		private CustomValidator competenciaFinalValidator;
		private CustomValidator acumuladorValidator;

		protected AcumuladorComposicaoComboBox acumuladorComposicaoComboBox;

		/// <summary>
		/// O registro que contém informações sobre o FuncionarioFolha do tipo passado do Control
		/// </summary>
		private ValorComposicaoRegistro registro = null;

		private ValorComposicaoRegistroEditor editor = null;
		/// <summary>
		/// Read by valoresGrid_LoadCellStyle to describe the accumulator column, so it must be set
		/// before the grid draws rows while a company is open.
		/// </summary>
		internal ValorComposicaoRegistroEditor Editor
		{
			get { return editor; }
			set { editor = value; }
		}

		/// <summary>
		/// A posição começa em 1.
		/// </summary>
		private int indiceSelecionado = -1;

		private uint idFuncionario = 0;

		private TipoFolha tipoFolha = TipoFolha.Normal;

		private ValorComposicaoCollection valoresComposicao = null;

		/// <summary>
		/// Coleção de valores do tipo deste control.  Toda vez que tipoFolha
		/// for modificado, uma nova coleção será buscada.
		/// </summary>
		private ValorComposicaoCollection collection = null;

		#endregion

		#region Properties

		/// <summary>
		/// Referência ao ItensEditor que administra os botões deste control e o grid de valores.
		/// </summary>
		public ItensEditor ItensEditor
		{
			get
			{
				return itensEditor;
			}
		}
		
		public ValorComposicaoRegistro Registro
		{
			get
			{
				return registro;
			}

			// Assigning reloads the grid at once from this registro's collection for the current
			// tipoFolha.
			set
			{
				registro = value;
				InternalReload();
			}
		}

		public MesAno CompetenciaInicial
		{
			get
			{
				return competenciaInicialTextBox.MesAno;
			}

			set
			{
				competenciaInicialTextBox.MesAno = value;
			}
		}

		public MesAno CompetenciaFinal
		{
			get
			{
				return competenciaFinalTextBox.MesAno;
			}

			set
			{
				competenciaFinalTextBox.MesAno = value;
			}
		}

		public AcumuladorComposicaoValores Acumulador
		{
			get
			{
				return acumuladorComposicaoComboBox.AcumuladorComposicaoSelecionado;
			}
		}
				
		public ArrayList DataSource
		{
			get
			{
				// Replaces any non-ArrayList source, including null after LimpaListaValores, with
				// a new empty list, so callers always get a list to add to.
				if (!(this.valoresGrid.DataSource is ArrayList))
					valoresGrid.DataSource = new ArrayList();

				return valoresGrid.DataSource as ArrayList;
			}
		}

		protected int IndiceSelecionado
		{
			// The stored position is 1-based and the getter turns it into a list index: a stored 1
			// reads back as 0, which is DataSource[0].
			get	{ return indiceSelecionado - 1; }
			set
			{
				// A position of 0 or less means no row, so Alterar and Remover are disabled.
				if (value > 0)
					this.removerButton.Enabled = this.alterarButton.Enabled = true;
				else
					this.removerButton.Enabled = this.alterarButton.Enabled = false;
					
				indiceSelecionado = value;
			}
		}

		public uint IdFuncionario
		{
			get { return idFuncionario; }
			set	{ idFuncionario = value; }
		}

		public TipoFolha TipoFolha
		{
			get	{	return tipoFolha;	}

			// Assigning this before Registro has been set fails, because the reload calls
			// GetCollection on the registro.
			set
			{
				tipoFolha = value;
				InternalReload();
			}
		}

		protected virtual bool InformacoesValidas
		{
			get
			{
				// Requires the control to be hosted in a MainForm, since the cast result is used
				// without a null check; both the whole form and this control's validators must
				// pass.
				return (this.FindForm() as MainForm).IsValid && this.valoresControlValidator.IsValid;
			}
		}

		#endregion

		#region Construtores e Destrutores

		public ValoresControl()
		{
			InitializeComponent();

			// Runs after InitializeComponent so it replaces the null the designer assigns; the
			// base GetRegistroType returns null.
			itensEditor.TipoDadoEdicao = GetRegistroType();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.valoresGrid = new WK.Windows.Forms.WKGrid();
			this.competenciaColumn = new WK.Windows.Forms.WKGridColumn();
			this.acumuladorColumn = new WK.Windows.Forms.WKGridColumn();
			this.adicionarButton = new WK.Windows.Forms.WKButton();
			this.alterarButton = new WK.Windows.Forms.WKButton();
			this.removerButton = new WK.Windows.Forms.WKButton();
			this.competenciaInicialTextBox = new WK.Windows.Forms.DataTextBox();
			this.competenciaFinalTextBox = new WK.Windows.Forms.DataTextBox();
			this.valoresControlValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.competenciaInicialValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.competenciaFinalValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.acumuladorValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.acumuladorComposicaoComboBox = new WK.Radar.Folha.Windows.AcumuladorComposicaoComboBox();
			this.itensEditor = new WK.Windows.Forms.ItensEditor();
			this.dataAdmissaoValidator = new WK.Windows.Forms.Validators.CustomValidator();
			((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 157);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 16);
			this.label6.TabIndex = 5;
			this.label6.Text = "Acumulador:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(200, 132);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(16, 16);
			this.label5.TabIndex = 3;
			this.label5.Text = "à";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 132);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 16);
			this.label4.TabIndex = 1;
			this.label4.Text = "Competência:";
			// 
			// valoresGrid
			// 
			this.valoresGrid.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.valoresGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																					  this.competenciaColumn,
																					  this.acumuladorColumn});
			this.valoresGrid.Location = new System.Drawing.Point(7, 7);
			this.valoresGrid.Name = "valoresGrid";
			this.valoresGrid.Size = new System.Drawing.Size(473, 113);
			this.valoresGrid.TabIndex = 0;
			this.valoresGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.valoresGrid_LoadCellStyle);
			this.valoresGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.valoresGrid_RowSelectionChanged);
			// 
			// competenciaColumn
			// 
			this.competenciaColumn.DefaultWidth = 120;
			this.competenciaColumn.MappingName = null;
			this.competenciaColumn.Text = "Competência";
			// 
			// acumuladorColumn
			// 
			this.acumuladorColumn.DefaultWidth = 160;
			this.acumuladorColumn.MappingName = null;
			this.acumuladorColumn.Text = "Acumulador";
			// 
			// adicionarButton
			// 
			this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.adicionarButton.Location = new System.Drawing.Point(240, 224);
			this.adicionarButton.Name = "adicionarButton";
			this.adicionarButton.TabIndex = 7;
			this.adicionarButton.Text = "Adicionar";
			// 
			// alterarButton
			// 
			this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.alterarButton.Enabled = false;
			this.alterarButton.Location = new System.Drawing.Point(320, 224);
			this.alterarButton.Name = "alterarButton";
			this.alterarButton.TabIndex = 8;
			this.alterarButton.Text = "Alterar";
			// 
			// removerButton
			// 
			this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.removerButton.Enabled = false;
			this.removerButton.Location = new System.Drawing.Point(400, 224);
			this.removerButton.Name = "removerButton";
			this.removerButton.TabIndex = 9;
			this.removerButton.Text = "Remover";
			// 
			// competenciaInicialTextBox
			// 
			this.competenciaInicialTextBox.AcceptButton = this.adicionarButton;
			this.competenciaInicialTextBox.Location = new System.Drawing.Point(112, 128);
			this.competenciaInicialTextBox.MaxLength = 7;
			this.competenciaInicialTextBox.Name = "competenciaInicialTextBox";
			this.competenciaInicialTextBox.Size = new System.Drawing.Size(80, 20);
			this.competenciaInicialTextBox.TabIndex = 2;
			this.competenciaInicialTextBox.Text = "00/0000";
			this.competenciaInicialTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
			this.competenciaInicialTextBox.TextChanged += new System.EventHandler(this.competenciaInicialTextBox_TextChanged);
			// 
			// competenciaFinalTextBox
			// 
			this.competenciaFinalTextBox.AcceptButton = this.adicionarButton;
			this.competenciaFinalTextBox.Location = new System.Drawing.Point(216, 128);
			this.competenciaFinalTextBox.MaxLength = 7;
			this.competenciaFinalTextBox.Name = "competenciaFinalTextBox";
			this.competenciaFinalTextBox.Size = new System.Drawing.Size(80, 20);
			this.competenciaFinalTextBox.TabIndex = 4;
			this.competenciaFinalTextBox.Text = "00/0000";
			this.competenciaFinalTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
			// 
			// valoresControlValidator
			// 
			this.valoresControlValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
																												 this.competenciaInicialValidator,
																												 this.competenciaFinalValidator,
																												 this.acumuladorValidator,
																												 this.dataAdmissaoValidator});
			// 
			// competenciaInicialValidator
			// 
			this.competenciaInicialValidator.ControlToValidate = this.competenciaInicialTextBox;
			this.competenciaInicialValidator.CustomMessage = false;
			this.competenciaInicialValidator.Enabled = true;
			this.competenciaInicialValidator.ErrorMessage = null;
			this.competenciaInicialValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.competenciaValidator);
			// 
			// competenciaFinalValidator
			// 
			this.competenciaFinalValidator.ControlToValidate = this.competenciaFinalTextBox;
			this.competenciaFinalValidator.CustomMessage = false;
			this.competenciaFinalValidator.Enabled = true;
			this.competenciaFinalValidator.ErrorMessage = null;
			this.competenciaFinalValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.competenciaValidator);
			// 
			// acumuladorValidator
			// 
			this.acumuladorValidator.ControlToValidate = this.acumuladorComposicaoComboBox;
			this.acumuladorValidator.CustomMessage = false;
			this.acumuladorValidator.Enabled = true;
			this.acumuladorValidator.ErrorMessage = null;
			this.acumuladorValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.acumuladorValidator_CustomValidation);
			// 
			// acumuladorComposicaoComboBox
			// 
			this.acumuladorComposicaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acumuladorComposicaoComboBox.Location = new System.Drawing.Point(112, 152);
			this.acumuladorComposicaoComboBox.Name = "acumuladorComposicaoComboBox";
			this.acumuladorComposicaoComboBox.NomeAcumuladorComposicaoSelecionado = "";
			this.acumuladorComposicaoComboBox.Size = new System.Drawing.Size(240, 21);
			this.acumuladorComposicaoComboBox.TabIndex = 6;
			this.acumuladorComposicaoComboBox.TipoComposicaoAcumulador = TipoAcumuladorComposicao.Folha;
			// 
			// itensEditor
			// 
			this.itensEditor.AdicionarButton = this.adicionarButton;
			this.itensEditor.AlterarButton = this.alterarButton;
			this.itensEditor.Grid = this.valoresGrid;
			this.itensEditor.RemoverButton = this.removerButton;
			this.itensEditor.TipoDadoEdicao = null;
			this.itensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.itensEditor_Acao);
			// 
			// dataAdmissaoValidator
			// 
			this.dataAdmissaoValidator.ControlToValidate = this.competenciaInicialTextBox;
			this.dataAdmissaoValidator.CustomMessage = false;
			this.dataAdmissaoValidator.Enabled = true;
			this.dataAdmissaoValidator.ErrorMessage = "A competência inicial não pode ser menor do que o mês de admissão do emp" +
				"regado.";
			this.dataAdmissaoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataAdmissaoValidator_CustomValidation);
			// 
			// ValoresControl
			// 
			this.AutoScroll = true;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.acumuladorComposicaoComboBox,
																		  this.competenciaFinalTextBox,
																		  this.competenciaInicialTextBox,
																		  this.removerButton,
																		  this.alterarButton,
																		  this.adicionarButton,
																		  this.valoresGrid,
																		  this.label6,
																		  this.label5,
																		  this.label4});
			this.Name = "ValoresControl";
			this.Size = new System.Drawing.Size(488, 256);
			((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		#region Métodos Override

		public void Reload()
		{
			InternalReload();
		}

		#endregion

		#region Métodos Virtuais

		/// <summary>
		/// Retorna o tipo de dado que sera utilizado no editor de itens.
		/// </summary>
		protected virtual Type GetRegistroType()
		{
			// Subclasses override this to give ItensEditor the concrete type it creates for new
			// items.
			return null;
		}

		public virtual void LimpaListaValores()
		{
			valoresComposicao.Clear();
			// Nulling the grid source means the next DataSource read creates a fresh empty
			// ArrayList.
			valoresGrid.DataSource = null;
		}

		#endregion

		#region Métodos Protected

		private void InternalReload()
		{
			// The grid list is emptied first, so a reload never keeps rows from the previous
			// registro or folha type.
			DataSource.Clear();

			collection = registro.GetCollection(tipoFolha);

			foreach(ValorComposicao item in collection)
			{
				if (!EhValorValido(item)) continue;

				// The grid holds clones, so editing a shown row does not change the registro's
				// collection until an Update replaces the entry.
				DataSource.Add(item.Clone() as ValorComposicao);
			}

			valoresGrid.Reload();
		}

		/// <summary>
		/// Recupera as informações referentes ao objeto ValorComposicao atual.
		/// </summary>
		protected virtual void RecuperaValor(ValorComposicao valor)
		{
			// Fills the object ItensEditor is storing, reading both competences from the text
			// boxes and always resetting TipoFolhaGerada to SemTipo.
			valor.IdFuncionario = registro.Id;
			valor.TipoFolha = tipoFolha;
			valor.CompetenciaInicial = Competencia.Parse(this.competenciaInicialTextBox.Text);
			valor.CompetenciaFinal = Competencia.Parse(this.competenciaFinalTextBox.Text);
			valor.TipoFolhaGerada = TipoFolhaGerada.SemTipo;
		}

		/// <summary>
		/// Mostra as informações do objeto ValorComposicao atual nos
		/// controles do control específico.
		/// </summary>
		protected virtual void MostraValor(ValorComposicao valor)
		{
			IdFuncionario = valor.IdFuncionario;
			competenciaInicialTextBox.MesAno = valor.CompetenciaInicial.ParaMesAno();
			competenciaFinalTextBox.MesAno = valor.CompetenciaFinal.ParaMesAno();
		}

		/// <summary>
		/// Usado para filtrar os dados de uma determinada ValorComposicao,
		/// para que se obtenha somente aqueles pertencentes ao control do
		/// tipo atual.
		/// </summary>
		protected virtual bool EhValorValido(ValorComposicao valor)
		{
			return true;
		}

		#endregion

		#region Métodos Private

		#region Eventos

		protected virtual void valoresGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
		{
			// Only the first selected row is used; the IndiceSelecionado getter then converts it
			// from 1-based to the list index.
			IndiceSelecionado = (int) e.SelectedRows.GetValue(0);

			ValorComposicao valor = DataSource[IndiceSelecionado] as ValorComposicao;

			if (valor == null)
				LimpaCampos();
			else
			{
				MostraValor(valor);
				// Once an existing row is shown, the add button reads "Novo" instead of
				// "Adicionar".
				this.adicionarButton.Text = "Novo";
			}
		}

		protected virtual void valoresGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// Without an open company no cell text is set here.
			if (!RadarInstance.TemEmpresaAberta) return;
			
			ValorComposicao item = e.DataSource as ValorComposicao;

			if (item == null) return;

			if (e.Column.Equals(acumuladorColumn))
			{
				e.Style.Text = Editor.GetDescricaoAcumulador(item);
			}

			if (e.Column.Equals(competenciaColumn))
			{
				string competencia = "";
	
				// A zero month leaves that side out: with both months set the text is "initial à
				// final", and with only the final month set it is " à final".
				if (item.CompetenciaInicial.Mes > 0)
					competencia += item.CompetenciaInicial;

				if (item.CompetenciaFinal.Mes > 0)
					competencia = competencia + " à " + item.CompetenciaFinal;

				e.Style.Text = competencia;

			}
		}

		#endregion

		public virtual void LimpaCampos()
		{
			// Assigns the field directly rather than the property, so clearing the fields does not
			// trigger a reload.
			tipoFolha = TipoFolha.Normal;

			this.competenciaInicialTextBox.Text = "00/0000";
			this.competenciaFinalTextBox.Text = "00/0000";

			acumuladorComposicaoComboBox.NomeAcumuladorComposicaoSelecionado = "";
		}

		#region Validadores

		private void competenciaValidator(object sender, CustomValidationEventArgs e)
		{
            // Both competence text boxes share this handler, so sender tells which field is being
            // checked.
            DataTextBox control = sender as DataTextBox;

            if (control == null) return;

			if (DateTimeHelper.EhDataZerada(control.MesAno.DataInicial))
			{
				e.ErrorMessage = "Competência inválida.";
				e.IsValid = false;
			}
			else if (competenciaInicialTextBox.MesAno > competenciaFinalTextBox.MesAno) 
			{
				e.ErrorMessage = "A competência inicial não pode ser maior que a final";
				e.IsValid = false;
			}
		}

		private void dataAdmissaoValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Passes when the employee's admission date is no later than the DataFinal of the
			// month typed as the initial competence.
			e.IsValid = registro.DataAdmissao <= competenciaInicialTextBox.MesAno.DataFinal;
		}

		private void acumuladorValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			AcumuladorComposicaoComboBox comboBox = sender as AcumuladorComposicaoComboBox;

			if (comboBox == null || comboBox.AcumuladorComposicaoSelecionado == null)
			{
				e.ErrorMessage = "Nenhum tipo de acumulador foi selecionado";
				e.IsValid = false;
			}

		}

		private void competenciaInicialTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Each edit of the initial competence overwrites the final one with the same month, so
			// a different final month has to be typed after the initial one.
			competenciaFinalTextBox.MesAno = competenciaInicialTextBox.MesAno;
		}
		#endregion
		#endregion

		#region Eventos_ItensEditor
		private void itensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			ValorComposicao valorEdicao = e.ObjetoEmEdicao as ValorComposicao;
			
			switch(e.Acao)
			{
				case TipoAcaoItensEditor.Add:
					if (InformacoesValidas)
					{
						try
						{
							// If the collection rejects the item, the exception skips the grid
							// add, which keeps the grid and the collection in step.
							collection.Add(valorEdicao);
							DataSource.Add(valorEdicao);
						}
						catch(WKConsistenciaException ex)
						{
							System.Windows.Forms.MessageBox.Show(ex.Message);
						}

						// The grid reload and OnInclusao still run after a rejected add.
						valoresGrid.Reload();

						itensEditor.OnInclusao();
					}
					break;
					
				case TipoAcaoItensEditor.Update:
					if (InformacoesValidas)
					{
						// Finds where the item shown at this row sits in the registro's
						// collection, then replaces it there and in the grid list.
						int indexMyFolha = collection.IndexOf((ValorComposicao)this.DataSource[e.ItemIndex]);
						collection[indexMyFolha] = valorEdicao;

						DataSource[e.ItemIndex] = valorEdicao;

						valoresGrid.Reload();

						itensEditor.OnInclusao();
					}
					break;

				case TipoAcaoItensEditor.Del:
					{
						ValorComposicao valor = DataSource[e.ItemIndex] as ValorComposicao;

						// Removes the row's item from the registro's collection first, then
						// deletes the same row from the grid list.
						collection.Remove(valor);
						DataSource.RemoveAt(e.ItemIndex);

						valoresGrid.Reload();

						itensEditor.OnInclusao();
					}
					break;

				case TipoAcaoItensEditor.Retrieve:
					// Retrieve moves the chosen object into the fields, and Store below moves the
					// fields back into the object before Add or Update.
					MostraValor(valorEdicao);
					break;

				case TipoAcaoItensEditor.Store:
					RecuperaValor(valorEdicao);
					break;
			}
		}
		#endregion
	}
}
