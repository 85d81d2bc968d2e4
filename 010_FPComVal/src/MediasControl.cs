/*
 * Edits a list of "média" composition values in a grid inherited from ValoresControl. The control
 * adds six right-aligned, unbound columns to that grid and fills their text from each
 * ValorComposicaoMedia row. RecuperaValor and MostraValor move a value between the input controls
 * and a ValorComposicaoMedia object. Choosing an accumulator in the combo box changes which fields
 * valoresInformacaoControl offers. Saving a value requires both the base checks and four custom
 * validators that reject zero amounts.
 */
using System;
using System.Collections;
using WK;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar.Folha.Biz;

namespace FPComVal
{
	/// <summary>
	/// Descrição resumida de MediasControl.
	/// </summary>
	public class MediasControl : ValoresControl
	{
		/// <summary>
		/// Created in InicializarNovosComponentes, not in the designer code;
		/// valoresGrid_LoadCellStyle matches a column by reference against these fields.
		/// </summary>
		private WKGridColumn valorBaseColumn;
		private WKGridColumn percentualColumn;
		private WKGridColumn referenciaColumn;
		private WKGridColumn valorAcumuladoColumn;
		private WKGridColumn horasDiurnasColumn;
		private WKGridColumn horasNoturnasColumn;

		/// <summary>
		/// Groups the four custom validators, and its IsValid is part of InformacoesValidas.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator mediasFormValidator;
		private WK.Windows.Forms.Validators.CustomValidator valorBaseValidator;
		private WK.Windows.Forms.Validators.CustomValidator referenciaValidator;
		private WK.Windows.Forms.Validators.CustomValidator percentualValidator;
		private WK.Windows.Forms.Validators.CustomValidator valorAcumuladoValidator;
		/// <summary>
		/// Shows and reads the per-type values of the selected accumulator: MostraValor fills it,
		/// RecuperaValor reads it, and the combo box handler changes its fields.
		/// </summary>
		private ValoresInformacaoControl valoresInformacaoControl;
		/// <summary>
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// This one list instance stays bound to the grid for the control's lifetime, so the
		/// methods below change its contents instead of replacing it, and they reload the grid
		/// after each change.
		/// </summary>
		private ArrayList listaMedias = null;

		public MediasControl()
		{
			// Necessário para suporte ao Designer
			InitializeComponent();
			listaMedias = new ArrayList();
			valoresGrid.DataSource = listaMedias;
			// Limits the combo box to accumulators of the Media composition type.
			acumuladorComposicaoComboBox.TipoComposicaoAcumulador = TipoAcumuladorComposicao.Media;
			// Runs after InitializeComponent, so the grid has been set up by the designer code
			// before these columns are appended.
			InicializarNovosComponentes();
		}

		private void InicializarNovosComponentes()
		{
			this.percentualColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorBaseColumn = new WK.Windows.Forms.WKGridColumn();
			this.referenciaColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorAcumuladoColumn = new WK.Windows.Forms.WKGridColumn();
			this.horasDiurnasColumn = new WK.Windows.Forms.WKGridColumn();
			this.horasNoturnasColumn = new WK.Windows.Forms.WKGridColumn();

			((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).BeginInit();
			// Paired with EndInit and ResumeLayout at the end, so the grid and layout are updated
			// once after all six columns are added.
			this.SuspendLayout();
			// 
			// percentualColumn
			// 
			this.percentualColumn.DefaultWidth = 80;
			// With no mapping the column shows no bound data, and its text comes only from
			// valoresGrid_LoadCellStyle.
			this.percentualColumn.MappingName = null;
			this.percentualColumn.Text = "Percentual";
			this.percentualColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			// 
			// valorBaseColumn
			// 
			this.valorBaseColumn.DefaultWidth = 80;
			this.valorBaseColumn.MappingName = null;
			this.valorBaseColumn.Text = "Valor Base";
			this.valorBaseColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			// 
			// referenciaColumn
			// 
			this.referenciaColumn.DefaultWidth = 80;
			this.referenciaColumn.MappingName = null;
			this.referenciaColumn.Text = "Referência";
			this.referenciaColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			// 
			// valorAcumuladoColumn
			// 
			this.valorAcumuladoColumn.DefaultWidth = 80;
			this.valorAcumuladoColumn.MappingName = null;
			this.valorAcumuladoColumn.Text = "Valor Acumulado";
			this.valorAcumuladoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			// 
			// horasDiurnasColumn
			// 
			this.horasDiurnasColumn.DefaultWidth = 80;
			this.horasDiurnasColumn.MappingName = null;
			this.horasDiurnasColumn.Text = "Horas Diurnas";
			this.horasDiurnasColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			// 
			// horasNoturnasColumn
			// 
			this.horasNoturnasColumn.DefaultWidth = 80;
			this.horasNoturnasColumn.MappingName = null;
			this.horasNoturnasColumn.Text = "Horas Noturnas";
			this.horasNoturnasColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;

			// 
			// Adiciona colunas novas ao grid.
			// 
			this.valoresGrid.Columns.AddRange(new WKGridColumn[] {this.percentualColumn,
																	 this.valorBaseColumn,
																	 this.referenciaColumn,
																	 this.valorAcumuladoColumn,
																	 this.horasDiurnasColumn,
																	 this.horasNoturnasColumn});
			((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer de Componentes

		/// <summary>
		/// Método necessário para suporte ao Designer - não use o editor de código para modificar
		/// o conteúdo deste método.
		/// </summary>
		private void InitializeComponent()
		{
			this.mediasFormValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.valorBaseValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.percentualValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.referenciaValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.valorAcumuladoValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.valoresInformacaoControl = new FPComVal.ValoresInformacaoControl();
			((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// adicionarButton
			// 
			this.adicionarButton.Location = new System.Drawing.Point(256, 232);
			this.adicionarButton.TabIndex = 8;
			// 
			// alterarButton
			// 
			this.alterarButton.Location = new System.Drawing.Point(336, 232);
			this.alterarButton.TabIndex = 9;
			// 
			// removerButton
			// 
			this.removerButton.Location = new System.Drawing.Point(416, 232);
			this.removerButton.TabIndex = 10;
			// 
			// valoresGrid
			// 
			this.valoresGrid.Size = new System.Drawing.Size(489, 113);
			// 
			// acumuladorComposicaoComboBox
			// 
			this.acumuladorComposicaoComboBox.ItemHeight = 13;
			this.acumuladorComposicaoComboBox.SelectedIndexChanged += new System.EventHandler(this.acumuladorComboBox_SelectedIndexChanged);
			// 
			// mediasFormValidator
			// 
			this.mediasFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
																											  this.valorBaseValidator,
																											  this.percentualValidator,
																											  this.referenciaValidator,
																											  this.valorAcumuladoValidator});
			// 
			// valorBaseValidator
			// 
			this.valorBaseValidator.ControlToValidate = null;
			this.valorBaseValidator.CustomMessage = false;
			this.valorBaseValidator.Enabled = true;
			this.valorBaseValidator.ErrorMessage = "O valor base deve ser informado.";
			this.valorBaseValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.ValidacaoValores);
			// 
			// percentualValidator
			// 
			this.percentualValidator.ControlToValidate = null;
			this.percentualValidator.CustomMessage = false;
			this.percentualValidator.Enabled = true;
			this.percentualValidator.ErrorMessage = "O valor do percentual deve ser informado.";
			this.percentualValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.ValidacaoValores);
			// 
			// referenciaValidator
			// 
			this.referenciaValidator.ControlToValidate = null;
			this.referenciaValidator.CustomMessage = false;
			this.referenciaValidator.Enabled = true;
			this.referenciaValidator.ErrorMessage = "O valor da referência deve ser informado.";
			this.referenciaValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.ValidacaoValores);
			// 
			// valorAcumuladoValidator
			// 
			this.valorAcumuladoValidator.ControlToValidate = null;
			this.valorAcumuladoValidator.CustomMessage = false;
			this.valorAcumuladoValidator.Enabled = true;
			this.valorAcumuladoValidator.ErrorMessage = "O valor acumulado deve ser informado.";
			this.valorAcumuladoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.ValidacaoValores);
			// 
			// valoresInformacaoControl
			// 
			this.valoresInformacaoControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right));
			this.valoresInformacaoControl.Location = new System.Drawing.Point(8, 176);
			this.valoresInformacaoControl.Name = "valoresInformacaoControl";
			this.valoresInformacaoControl.Size = new System.Drawing.Size(248, 73);
			this.valoresInformacaoControl.TabIndex = 7;
			// 
			// MediasControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.removerButton,
																		  this.alterarButton,
																		  this.label6,
																		  this.label5,
																		  this.label4,
																		  this.acumuladorComposicaoComboBox,
																		  this.competenciaFinalTextBox,
																		  this.competenciaInicialTextBox,
																		  this.adicionarButton,
																		  this.valoresGrid,
																		  this.valoresInformacaoControl});
			this.Name = "MediasControl";
			this.Size = new System.Drawing.Size(504, 264);
			((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs only while a company is open; otherwise neither the base styling nor the extra
		/// columns are filled. Rows that are not ValorComposicaoMedia keep only the base styling.
		/// </summary>
		protected override void valoresGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			if(WK.Radar.RadarInstance.TemEmpresaAberta) 
			{
				base.valoresGrid_LoadCellStyle(sender, e);
				ValorComposicaoMedia valorMedia = e.DataSource as ValorComposicaoMedia;
				if(valorMedia == null)
					return;

				// Se achou alguma coluna, atualiza o texto dela.
				TipoValorInformacaoFolha tipoValorInformacao = TipoValorInformacaoFolha.NaoDefinido;
				// A column that matches none of the six leaves the type NaoDefinido, so its text
				// is left as the base set it.
				if(e.Column.Equals(percentualColumn))
					tipoValorInformacao = TipoValorInformacaoFolha.Percentual;
				else if(e.Column.Equals(valorBaseColumn))
					tipoValorInformacao = TipoValorInformacaoFolha.ValorBase;
				else if(e.Column.Equals(referenciaColumn))
					tipoValorInformacao = TipoValorInformacaoFolha.Referencia;
				else if(e.Column.Equals(valorAcumuladoColumn))
					tipoValorInformacao = TipoValorInformacaoFolha.ValotAcumulado;
				else if(e.Column.Equals(horasDiurnasColumn))
					tipoValorInformacao = TipoValorInformacaoFolha.HorasDiurnasTrabalhadas;
				else if(e.Column.Equals(horasNoturnasColumn))
					tipoValorInformacao = TipoValorInformacaoFolha.HorasNoturnasTrabalhadas;
				if(tipoValorInformacao != TipoValorInformacaoFolha.NaoDefinido)
				{
					ValorFolhaFuncionario valorInformacao = valorMedia.GetValor(tipoValorInformacao);
					// A zero amount shows as an empty cell; any other amount is converted with
					// Conversao.ParaString and the argument 2.
					if(valorInformacao.Valor != 0)
						e.Style.Text = Conversao.ParaString(valorInformacao.Valor, 2);
					else
						e.Style.Text = string.Empty;
				}
			}
		}

		#region Métodos utilizados para manipulação dos controles

		/// <summary>
		/// Recupera o valor composição informado nos controles.
		/// </summary>
		/// <param name="valor">the value</param>
		protected override void RecuperaValor(ValorComposicao valor)
		{
			// The base fills the common fields first. The information values are then cleared
			// before valoresInformacaoControl.Recupera writes the current ones, so values from an
			// earlier state are not kept alongside them.
			base.RecuperaValor(valor);
			ValorComposicaoMedia valorMedia = valor as ValorComposicaoMedia;
			valorMedia.LimpaValoresInformacao();
			valorMedia.TipoInformacaoString = this.acumuladorComposicaoComboBox.NomeAcumuladorComposicaoSelecionado;
			this.valoresInformacaoControl.Recupera(valor);
		}

		/// <summary>
		/// Mostra o valor composição nos controles.
		/// </summary>
		/// <param name="valor">the value</param>
		protected override void MostraValor(ValorComposicao valor)
		{
			base.MostraValor(valor);
			ValorComposicaoMedia valorMedia = valor as ValorComposicaoMedia;
			// The accumulator is selected before Mostra, so that if the selection raises
			// SelectedIndexChanged, the information control is set up for that accumulator's value
			// types before the values are filled in.
			this.acumuladorComposicaoComboBox.NomeAcumuladorComposicaoSelecionado = valorMedia.TipoInformacaoString;
			this.valoresInformacaoControl.Mostra(valor);
		}

		/// <summary>
		/// Método que verifica a validade do valor a ser mostrado.
		/// </summary>
		/// <param name="valor">the value</param>
		/// <returns>true or false</returns>
		protected override bool EhValorValido(ValorComposicao valor)
		{
			// Only media values can be shown or edited here.
			return valor is ValorComposicaoMedia;
		}

		protected override Type GetRegistroType()
		{
			// Tells the base class to create ValorComposicaoMedia instances for new entries.
			return typeof(ValorComposicaoMedia);
		}

		#endregion
		#region Métodos utilizados para a definição dos valores

		// Método para adicionar uma média.
		public void AdicionaMedia(ValorComposicaoMedia valorComposicao)
		{
			// A null value throws ArgumentNullException before the list is touched.
			if(valorComposicao == null)
				throw new ArgumentNullException("Valor composição");

			ArrayList listaSinc = ArrayList.Synchronized(listaMedias);
			listaSinc.Add(valorComposicao);
			valoresGrid.Reload();
		}

		// Método para alterar uma média.
		private void AlteraMedia(ValorComposicaoMedia valorComposicao, int index)
		{
			if(valorComposicao == null)
				throw new ArgumentNullException("Valor composição");

			ArrayList listaSinc = ArrayList.Synchronized(listaMedias);
			// The index must lie between 0 and Count - 1, or the ArrayList throws
			// ArgumentOutOfRangeException.
			listaSinc[index] = valorComposicao;
			valoresGrid.Reload();
		}

		public ValorComposicao[] GetMedias()
		{
			ArrayList listaSinc = ArrayList.Synchronized(listaMedias);
			// Returns a new array, so changes to it do not affect the bound list; an element that
			// is not a ValorComposicao would make ToArray throw InvalidCastException.
			return listaSinc.ToArray(typeof(ValorComposicao)) as ValorComposicao[];
		}

		public override void LimpaCampos()
		{
			base.LimpaCampos ();
		}

		public override void LimpaListaValores()
		{
			ArrayList listaSinc = ArrayList.Synchronized(listaMedias);
			listaSinc.Clear();
			valoresGrid.Reload();
		}

		private void acumuladorComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// With no selection the information fields are cleared; otherwise they are rebuilt
			// from the selected accumulator's value types.
			if(acumuladorComposicaoComboBox.AcumuladorComposicaoSelecionado == null)
				this.valoresInformacaoControl.LimpaControles();
			else
				this.valoresInformacaoControl.AlteraControles(acumuladorComposicaoComboBox.AcumuladorComposicaoSelecionado.GetTiposValores());
		}

		#endregion
		#region Validação
		protected override bool InformacoesValidas
		{
			get
			{
				// The && short-circuits, so the form validator is not evaluated when the base
				// checks already fail.
				return base.InformacoesValidas &&
					this.mediasFormValidator.IsValid;
			}
		}

		/// <summary>
		/// Shared by all four validators. A sender that is not a WKValorTextBox leaves e.IsValid
		/// unchanged. A text box whose Valor is 0 fails and shows that validator's message, while
		/// any non-zero value passes, including a negative one.
		/// </summary>
		private void ValidacaoValores(object sender, CustomValidationEventArgs e)
		{
			WKValorTextBox textBox = sender as WKValorTextBox;
			if(textBox == null)
				return;

			if(textBox.Valor == 0)
				e.IsValid = false;
		}
		#endregion
	}
}
