/*
 * Edits the transport-voucher entries of one LancamentoValeTransporteBase record, using a grid and
 * an editor panel below it. OnMostraRegistros binds the record's voucher list to the grid, and the
 * ItensEditor then raises Acao to show, read back, add, change or remove items. Two FormDataBinder
 * instances map the same panel either to a fixed monthly voucher or to a variable per-weekday
 * voucher. The radio buttons choose which fields are visible and which item type the editor
 * creates. Validators check the movement and lock-up periods read through LinhaTransporteBiz, and
 * those rules also stop locked items from being edited or removed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using WK;
using WK.Windows;
using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Folha;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Windows;

namespace FPLancVT
{
	public class ValeTransporteUserControl : WK.Windows.Forms.DataUserControl
	{
		#region Campos
		
		/// <summary>
		/// The record whose vouchers are edited. Only OnMostraRegistros sets it, so the add, change
		/// and remove branches of Acao expect that method to have run first.
		/// </summary>
		private LancamentoValeTransporteBase lancamentoValeTransporte;
		/// <summary>
		/// Backing field for the lazily built LinhaTransporteBiz property. OnAbriuEmpresa sets it
		/// back to null.
		/// </summary>
		private LinhaTransporteBiz linhaTransporteBiz;
		/// <summary>
		/// True while the Mostra branch sets a radio button and fills the panel. During that time
		/// radioButton_CheckedChanged only rearranges the fields and leaves the editor's item type
		/// and inclusion state alone.
		/// </summary>
		private bool mostrandoValeTransporte = false;
		/// <summary>
		/// Copy of the item as it stood when it was last shown, taken before any edits. The
		/// lock-period validators and the Remover branch compare against it. It stays null until
		/// the first Mostra.
		/// </summary>
		private ValeTransporte valeTransporteInicial = null;
		
		#endregion // Campos

		#region Controles

		private System.Windows.Forms.GroupBox valesTransporteGroupBox;
		private WK.Windows.Forms.WKGrid valesTransporteGrid;
		private WK.Windows.Forms.WKGridColumn linhaGridColumn;
		private WK.Windows.Forms.WKGridColumn quantidadeGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoDeslocamentoGridColumn;
		private WK.Windows.Forms.WKGridColumn inicioGridColumn;
		private WK.Windows.Forms.WKGridColumn terminoGridColumn;
		private WK.Windows.Forms.ItensEditor valeTransporteItensEditor;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private WK.Windows.Forms.WKToolTipLabel descricaoLinhaLabel;
		private WK.Radar.Folha.Windows.LinhaTransporteTextBox linhaTransporteTextBox;
		private WK.Windows.Forms.DataTextBox terminoVigenciaTextBox;
		private WK.Windows.Forms.DataTextBox inicioVigenciaTextBox;
		private WK.Radar.Folha.Windows.TipoDeslocamentoComboBox tipoDeslocamentoComboBox;
		private System.Windows.Forms.Button removerButton;
		private System.Windows.Forms.Button alterarButton;
		private System.Windows.Forms.Button adicionarButton;
		private WK.Windows.Forms.FormDataBinder variavelFormDataBinder;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator linhaRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator inicioVigenciaRequiredFieldValidator;
		private WK.Windows.Forms.Validators.DateValidator terminoVigenciaDateValidator;
		private System.Windows.Forms.GroupBox diasSemanaGroupBox;
		private System.Windows.Forms.Label domingoLabel;
		private System.Windows.Forms.Label sabadoLabel;
		private System.Windows.Forms.Label sextaLabel;
		private System.Windows.Forms.Label quintaLabel;
		private System.Windows.Forms.Label quartaLabel;
		private System.Windows.Forms.Label tercaLabel;
		private System.Windows.Forms.Label firstLabel;
		private WK.Windows.Forms.WKTextBox domingoTextBox;
		private WK.Windows.Forms.WKTextBox sabadoTextBox;
		private WK.Windows.Forms.WKTextBox sextaTextBox;
		private WK.Windows.Forms.WKTextBox quintaTextBox;
		private WK.Windows.Forms.WKTextBox quartaTextBox;
		private WK.Windows.Forms.WKTextBox tercaTextBox;
		private WK.Windows.Forms.WKTextBox segundaTextBox;
		private WK.Windows.Forms.Validators.CustomValidator quantidadeFixoCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator quantidadeVariavelCustomValidator;
		private WK.Windows.Forms.FormDataBinder fixoFormDataBinder;
		private WK.Windows.Forms.WKTextBox fixoTextBox;
		private WK.Windows.Forms.Validators.CompareValidator tipoDeslocamentoCompareValidator;
		private System.Windows.Forms.GroupBox tipoLancamentoGroupBox;
		private System.Windows.Forms.RadioButton variavelRadioButton;
		private System.Windows.Forms.RadioButton fixoRadioButton;
		private WK.Windows.Forms.Validators.CustomValidator inicioVigenciacustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator terminoVigenciaCustomValidator;
		#endregion  // Controles
		
		#region Propriedades
		/// <summary>
		/// Returns the record set by OnMostraRegistros, or null before that call.
		/// </summary>
		public LancamentoValeTransporteBase LancamentoValeTransporte
		{
			get{ return this.lancamentoValeTransporte; }
		}

		/// <summary>
		/// Created lazily for the company current at first use; OnAbriuEmpresa discards it so it
		/// is rebuilt for the newly opened company.
		/// </summary>
		public LinhaTransporteBiz LinhaTransporteBiz
		{
			get
			{
				// The cached object is reused until a company-opened event clears the field, and
				// the next access then builds a new one.
				if( this.linhaTransporteBiz == null )
					this.linhaTransporteBiz = new LinhaTransporteBiz( RadarInstance.EmpresaAtual );

				return this.linhaTransporteBiz;
			} // get
		} // LinhaTransporteBiz
		#endregion 

		#region Construtor
		public ValeTransporteUserControl()
		{
			// Chamada requerida pelo Designer do formulário
			InitializeComponent();

			// At design time none of this runs, so the designer shows the layout as
			// InitializeComponent leaves it and the control does not subscribe to the company
			// event.
			if( !this.DesignMode )
			{
				// Starts in fixed mode, which matches fixoRadioButton being checked in
				// InitializeComponent. New entries are then created as ValeTransporteFixo.
				this.ConfiguraUserControl( TipoLancamentoValeTransporte.Fixo );
				this.valeTransporteItensEditor.TipoDadoEdicao = typeof( ValeTransporteFixo );
				// Subscribed to a static-looking event source; the handler is removed in Dispose.
				RadarInstance.AbriuEmpresa += new EmpresaEventHandler( OnAbriuEmpresa );
			}
		}
		#endregion // Construtor

		#region Destrutor
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// A fresh delegate instance removes the same handler, because delegate removal
				// matches on target and method.
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler( OnAbriuEmpresa );
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion // Destrutor

		#region Componentes Designer generated
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Every control is registered with both binders, but only the data fields name a property.
		/// fixoTextBox maps to QuantidadeFixo in the fixed binder, and the seven weekday boxes map
		/// to QuantidadeSegunda through QuantidadeDomingo in the variable binder. fixoTextBox and
		/// segundaTextBox sit at the same position, and ConfiguraUserControl shows only one of
		/// them. The line and quantity grid columns have no MappingName, so
		/// valesTransporteGrid_LoadCellStyle fills their text.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.valesTransporteGroupBox = new System.Windows.Forms.GroupBox();
			this.tipoLancamentoGroupBox = new System.Windows.Forms.GroupBox();
			this.variavelRadioButton = new System.Windows.Forms.RadioButton();
			this.fixoRadioButton = new System.Windows.Forms.RadioButton();
			this.diasSemanaGroupBox = new System.Windows.Forms.GroupBox();
			this.fixoTextBox = new WK.Windows.Forms.WKTextBox();
			this.domingoTextBox = new WK.Windows.Forms.WKTextBox();
			this.sabadoTextBox = new WK.Windows.Forms.WKTextBox();
			this.sextaTextBox = new WK.Windows.Forms.WKTextBox();
			this.quintaTextBox = new WK.Windows.Forms.WKTextBox();
			this.quartaTextBox = new WK.Windows.Forms.WKTextBox();
			this.tercaTextBox = new WK.Windows.Forms.WKTextBox();
			this.segundaTextBox = new WK.Windows.Forms.WKTextBox();
			this.domingoLabel = new System.Windows.Forms.Label();
			this.sabadoLabel = new System.Windows.Forms.Label();
			this.sextaLabel = new System.Windows.Forms.Label();
			this.quintaLabel = new System.Windows.Forms.Label();
			this.quartaLabel = new System.Windows.Forms.Label();
			this.tercaLabel = new System.Windows.Forms.Label();
			this.firstLabel = new System.Windows.Forms.Label();
			this.removerButton = new System.Windows.Forms.Button();
			this.alterarButton = new System.Windows.Forms.Button();
			this.adicionarButton = new System.Windows.Forms.Button();
			this.tipoDeslocamentoComboBox = new WK.Radar.Folha.Windows.TipoDeslocamentoComboBox();
			this.terminoVigenciaTextBox = new WK.Windows.Forms.DataTextBox();
			this.inicioVigenciaTextBox = new WK.Windows.Forms.DataTextBox();
			this.descricaoLinhaLabel = new WK.Windows.Forms.WKToolTipLabel( this.components );
			this.linhaTransporteTextBox = new WK.Radar.Folha.Windows.LinhaTransporteTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.valesTransporteGrid = new WK.Windows.Forms.WKGrid();
			this.linhaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.quantidadeGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoDeslocamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.inicioGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.terminoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valeTransporteItensEditor = new WK.Windows.Forms.ItensEditor();
			this.variavelFormDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.linhaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.inicioVigenciaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.terminoVigenciaDateValidator = new WK.Windows.Forms.Validators.DateValidator();
			this.tipoDeslocamentoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
			this.quantidadeFixoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.quantidadeVariavelCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.fixoFormDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.inicioVigenciacustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.terminoVigenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.valesTransporteGroupBox.SuspendLayout();
			this.tipoLancamentoGroupBox.SuspendLayout();
			this.diasSemanaGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.valesTransporteGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// valesTransporteGroupBox
			// 
			this.valesTransporteGroupBox.Anchor = ( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.fixoFormDataBinder.SetBindActions(this.valesTransporteGroupBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.valesTransporteGroupBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.valesTransporteGroupBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.valesTransporteGroupBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.valesTransporteGroupBox, null);
			this.fixoFormDataBinder.SetBindProperty(this.valesTransporteGroupBox, null);
			this.valesTransporteGroupBox.Controls.Add(this.tipoLancamentoGroupBox);
			this.valesTransporteGroupBox.Controls.Add(this.diasSemanaGroupBox);
			this.valesTransporteGroupBox.Controls.Add(this.removerButton);
			this.valesTransporteGroupBox.Controls.Add(this.alterarButton);
			this.valesTransporteGroupBox.Controls.Add(this.adicionarButton);
			this.valesTransporteGroupBox.Controls.Add(this.tipoDeslocamentoComboBox);
			this.valesTransporteGroupBox.Controls.Add(this.terminoVigenciaTextBox);
			this.valesTransporteGroupBox.Controls.Add(this.inicioVigenciaTextBox);
			this.valesTransporteGroupBox.Controls.Add(this.descricaoLinhaLabel);
			this.valesTransporteGroupBox.Controls.Add(this.linhaTransporteTextBox);
			this.valesTransporteGroupBox.Controls.Add(this.label5);
			this.valesTransporteGroupBox.Controls.Add(this.label4);
			this.valesTransporteGroupBox.Controls.Add(this.label3);
			this.valesTransporteGroupBox.Controls.Add(this.label1);
			this.valesTransporteGroupBox.Controls.Add(this.valesTransporteGrid);
			this.valesTransporteGroupBox.Location = new System.Drawing.Point(3, 3);
			this.valesTransporteGroupBox.Name = "valesTransporteGroupBox";
			this.valesTransporteGroupBox.Size = new System.Drawing.Size(495, 282);
			this.valesTransporteGroupBox.TabIndex = 0;
			this.valesTransporteGroupBox.TabStop = false;
			this.valesTransporteGroupBox.Text = "Vales-transporte";
			// 
			// tipoLancamentoGroupBox
			// 
			this.tipoLancamentoGroupBox.Anchor = ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) );
			this.fixoFormDataBinder.SetBindActions( this.tipoLancamentoGroupBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions( this.tipoLancamentoGroupBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat( this.tipoLancamentoGroupBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat( this.tipoLancamentoGroupBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty( this.tipoLancamentoGroupBox, null);
			this.fixoFormDataBinder.SetBindProperty( this.tipoLancamentoGroupBox, null);
			this.tipoLancamentoGroupBox.Controls.Add(this.variavelRadioButton);
			this.tipoLancamentoGroupBox.Controls.Add(this.fixoRadioButton);
			this.tipoLancamentoGroupBox.Location = new System.Drawing.Point(7, 89);
			this.tipoLancamentoGroupBox.Name = "tipoLancamentoGroupBox";
			this.tipoLancamentoGroupBox.Size = new System.Drawing.Size(153, 38);
			this.tipoLancamentoGroupBox.TabIndex = 0;
			this.tipoLancamentoGroupBox.TabStop = false;
			this.tipoLancamentoGroupBox.Text = "Tipo Lançamento";
			// 
			// variavelRadioButton
			// 
			this.variavelRadioButton.AutoSize = true;
			this.variavelFormDataBinder.SetBindActions(this.variavelRadioButton, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this.variavelRadioButton, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.variavelRadioButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.variavelRadioButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindProperty(this.variavelRadioButton, null);
			this.variavelFormDataBinder.SetBindProperty(this.variavelRadioButton, null);
			this.variavelRadioButton.Location = new System.Drawing.Point(84, 16);
			this.variavelRadioButton.Name = "variavelRadioButton";
			this.variavelRadioButton.Size = new System.Drawing.Size(63, 17);
			this.variavelRadioButton.TabIndex = 1;
			this.variavelRadioButton.Text = "Variável";
			this.variavelRadioButton.UseVisualStyleBackColor = true;
			// 
			// fixoRadioButton
			// 
			this.fixoRadioButton.AutoSize = true;
			this.variavelFormDataBinder.SetBindActions(this.fixoRadioButton, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this.fixoRadioButton, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindFormat(this.fixoRadioButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindFormat(this.fixoRadioButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindProperty(this.fixoRadioButton, null);
			this.variavelFormDataBinder.SetBindProperty(this.fixoRadioButton, null);
			this.fixoRadioButton.Checked = true;
			this.fixoRadioButton.Location = new System.Drawing.Point(6, 16);
			this.fixoRadioButton.Name = "fixoRadioButton";
			this.fixoRadioButton.Size = new System.Drawing.Size(44, 17);
			this.fixoRadioButton.TabIndex = 0;
			this.fixoRadioButton.TabStop = true;
			this.fixoRadioButton.Text = "Fixo";
			this.fixoRadioButton.UseVisualStyleBackColor = true;
			this.fixoRadioButton.CheckedChanged += new System.EventHandler( this.radioButton_CheckedChanged );
			// 
			// diasSemanaGroupBox
			// 
			this.diasSemanaGroupBox.Anchor = ( ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right) );
			this.variavelFormDataBinder.SetBindActions(this.diasSemanaGroupBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this.diasSemanaGroupBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindFormat(this.diasSemanaGroupBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindFormat(this.diasSemanaGroupBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindProperty(this.diasSemanaGroupBox, null);
			this.variavelFormDataBinder.SetBindProperty(this.diasSemanaGroupBox, null);
			this.diasSemanaGroupBox.Controls.Add(this.fixoTextBox);
			this.diasSemanaGroupBox.Controls.Add(this.domingoTextBox);
			this.diasSemanaGroupBox.Controls.Add(this.sabadoTextBox);
			this.diasSemanaGroupBox.Controls.Add(this.sextaTextBox);
			this.diasSemanaGroupBox.Controls.Add(this.quintaTextBox);
			this.diasSemanaGroupBox.Controls.Add(this.quartaTextBox);
			this.diasSemanaGroupBox.Controls.Add(this.tercaTextBox);
			this.diasSemanaGroupBox.Controls.Add(this.segundaTextBox);
			this.diasSemanaGroupBox.Controls.Add(this.domingoLabel);
			this.diasSemanaGroupBox.Controls.Add(this.sabadoLabel);
			this.diasSemanaGroupBox.Controls.Add(this.sextaLabel);
			this.diasSemanaGroupBox.Controls.Add(this.quintaLabel);
			this.diasSemanaGroupBox.Controls.Add(this.quartaLabel);
			this.diasSemanaGroupBox.Controls.Add(this.tercaLabel);
			this.diasSemanaGroupBox.Controls.Add(this.firstLabel);
			this.diasSemanaGroupBox.Location = new System.Drawing.Point(7, 185);
			this.diasSemanaGroupBox.Name = "diasSemanaGroupBox";
			this.diasSemanaGroupBox.Size = new System.Drawing.Size(480, 58);
			this.diasSemanaGroupBox.TabIndex = 5;
			this.diasSemanaGroupBox.TabStop = false;
			this.diasSemanaGroupBox.Text = "Quantidade";
			// 
			// fixoTextBox
			// 
			this.variavelFormDataBinder.SetBindActions(this.fixoTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this.fixoTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.fixoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.fixoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.fixoTextBox, "");
			this.fixoFormDataBinder.SetBindProperty(this.fixoTextBox, "QuantidadeFixo");
			this.fixoTextBox.Location = new System.Drawing.Point(6, 32);
			this.fixoTextBox.Name = "fixoTextBox";
			this.fixoTextBox.Numerico = true;
			this.fixoTextBox.Size = new System.Drawing.Size(48, 20);
			this.fixoTextBox.TabIndex = 0;
			// 
			// domingoTextBox
			// 
			this.fixoFormDataBinder.SetBindActions(this.domingoTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.domingoTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.domingoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.domingoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindProperty(this.domingoTextBox, null);
			this.variavelFormDataBinder.SetBindProperty(this.domingoTextBox, "QuantidadeDomingo");
			this.domingoTextBox.Location = new System.Drawing.Point(330, 32);
			this.domingoTextBox.Name = "domingoTextBox";
			this.domingoTextBox.Numerico = true;
			this.domingoTextBox.Size = new System.Drawing.Size(48, 20);
			this.domingoTextBox.TabIndex = 7;
			// 
			// sabadoTextBox
			// 
			this.variavelFormDataBinder.SetBindActions(this.sabadoTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this.sabadoTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindFormat(this.sabadoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindFormat(this.sabadoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindProperty(this.sabadoTextBox, null);
			this.variavelFormDataBinder.SetBindProperty(this.sabadoTextBox, "QuantidadeSabado");
			this.sabadoTextBox.Location = new System.Drawing.Point(276, 32);
			this.sabadoTextBox.Name = "sabadoTextBox";
			this.sabadoTextBox.Numerico = true;
			this.sabadoTextBox.Size = new System.Drawing.Size(48, 20);
			this.sabadoTextBox.TabIndex = 6;
			// 
			// sextaTextBox
			// 
			this.variavelFormDataBinder.SetBindActions(this.sextaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this.sextaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindFormat(this.sextaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindFormat(this.sextaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindProperty(this.sextaTextBox, null);
			this.variavelFormDataBinder.SetBindProperty(this.sextaTextBox, "QuantidadeSexta");
			this.sextaTextBox.Location = new System.Drawing.Point(222, 32);
			this.sextaTextBox.Name = "sextaTextBox";
			this.sextaTextBox.Numerico = true;
			this.sextaTextBox.Size = new System.Drawing.Size(48, 20);
			this.sextaTextBox.TabIndex = 5;
			// 
			// quintaTextBox
			// 
			this.variavelFormDataBinder.SetBindActions(this.quintaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this.quintaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindFormat(this.quintaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindFormat(this.quintaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindProperty(this.quintaTextBox, null);
			this.variavelFormDataBinder.SetBindProperty(this.quintaTextBox, "QuantidadeQuinta");
			this.quintaTextBox.Location = new System.Drawing.Point(168, 32);
			this.quintaTextBox.Name = "quintaTextBox";
			this.quintaTextBox.Numerico = true;
			this.quintaTextBox.Size = new System.Drawing.Size(48, 20);
			this.quintaTextBox.TabIndex = 4;
			// 
			// quartaTextBox
			// 
			this.variavelFormDataBinder.SetBindActions(this.quartaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this.quartaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindFormat(this.quartaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindFormat(this.quartaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindProperty(this.quartaTextBox, null);
			this.variavelFormDataBinder.SetBindProperty(this.quartaTextBox, "QuantidadeQuarta");
			this.quartaTextBox.Location = new System.Drawing.Point(114, 32);
			this.quartaTextBox.Name = "quartaTextBox";
			this.quartaTextBox.Numerico = true;
			this.quartaTextBox.Size = new System.Drawing.Size(48, 20);
			this.quartaTextBox.TabIndex = 3;
			// 
			// tercaTextBox
			// 
			this.fixoFormDataBinder.SetBindActions(this.tercaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.tercaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.tercaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.tercaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindProperty(this.tercaTextBox, null);
			this.variavelFormDataBinder.SetBindProperty(this.tercaTextBox, "QuantidadeTerca");
			this.tercaTextBox.Location = new System.Drawing.Point(60, 32);
			this.tercaTextBox.Name = "tercaTextBox";
			this.tercaTextBox.Numerico = true;
			this.tercaTextBox.Size = new System.Drawing.Size(48, 20);
			this.tercaTextBox.TabIndex = 2;
			// 
			// segundaTextBox
			// 
			this.variavelFormDataBinder.SetBindActions(this.segundaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this.segundaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindFormat(this.segundaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindFormat(this.segundaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindProperty(this.segundaTextBox, null);
			this.variavelFormDataBinder.SetBindProperty(this.segundaTextBox, "QuantidadeSegunda");
			this.segundaTextBox.Location = new System.Drawing.Point(6, 32);
			this.segundaTextBox.Name = "segundaTextBox";
			this.segundaTextBox.Numerico = true;
			this.segundaTextBox.Size = new System.Drawing.Size(48, 20);
			this.segundaTextBox.TabIndex = 1;
			// 
			// domingoLabel
			// 
			this.domingoLabel.AutoSize = true;
			this.fixoFormDataBinder.SetBindActions(this.domingoLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.domingoLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.domingoLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.domingoLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.domingoLabel, null);
			this.fixoFormDataBinder.SetBindProperty(this.domingoLabel, null);
			this.domingoLabel.Location = new System.Drawing.Point(330, 15);
			this.domingoLabel.Name = "domingoLabel";
			this.domingoLabel.Size = new System.Drawing.Size(49, 13);
			this.domingoLabel.TabIndex = 14;
			this.domingoLabel.Text = "Domingo";
			// 
			// sabadoLabel
			// 
			this.sabadoLabel.AutoSize = true;
			this.fixoFormDataBinder.SetBindActions(this.sabadoLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.sabadoLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.sabadoLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.sabadoLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.sabadoLabel, null);
			this.fixoFormDataBinder.SetBindProperty(this.sabadoLabel, null);
			this.sabadoLabel.Location = new System.Drawing.Point(278, 15);
			this.sabadoLabel.Name = "sabadoLabel";
			this.sabadoLabel.Size = new System.Drawing.Size(44, 13);
			this.sabadoLabel.TabIndex = 13;
			this.sabadoLabel.Text = "Sábado";
			// 
			// sextaLabel
			// 
			this.sextaLabel.AutoSize = true;
			this.fixoFormDataBinder.SetBindActions(this.sextaLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.sextaLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.sextaLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.sextaLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.sextaLabel, null);
			this.fixoFormDataBinder.SetBindProperty(this.sextaLabel, null);
			this.sextaLabel.Location = new System.Drawing.Point(229, 15);
			this.sextaLabel.Name = "sextaLabel";
			this.sextaLabel.Size = new System.Drawing.Size(34, 13);
			this.sextaLabel.TabIndex = 12;
			this.sextaLabel.Text = "Sexta";
			// 
			// quintaLabel
			// 
			this.quintaLabel.AutoSize = true;
			this.fixoFormDataBinder.SetBindActions(this.quintaLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.quintaLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.quintaLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.quintaLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.quintaLabel, null);
			this.fixoFormDataBinder.SetBindProperty(this.quintaLabel, null);
			this.quintaLabel.Location = new System.Drawing.Point(173, 15);
			this.quintaLabel.Name = "quintaLabel";
			this.quintaLabel.Size = new System.Drawing.Size(38, 13);
			this.quintaLabel.TabIndex = 11;
			this.quintaLabel.Text = "Quinta";
			// 
			// quartaLabel
			// 
			this.quartaLabel.AutoSize = true;
			this.fixoFormDataBinder.SetBindActions(this.quartaLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.quartaLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.quartaLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.quartaLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.quartaLabel, null);
			this.fixoFormDataBinder.SetBindProperty(this.quartaLabel, null);
			this.quartaLabel.Location = new System.Drawing.Point(119, 15);
			this.quartaLabel.Name = "quartaLabel";
			this.quartaLabel.Size = new System.Drawing.Size(39, 13);
			this.quartaLabel.TabIndex = 10;
			this.quartaLabel.Text = "Quarta";
			// 
			// tercaLabel
			// 
			this.tercaLabel.AutoSize = true;
			this.fixoFormDataBinder.SetBindActions(this.tercaLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.tercaLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.tercaLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.tercaLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.tercaLabel, null);
			this.fixoFormDataBinder.SetBindProperty(this.tercaLabel, null);
			this.tercaLabel.Location = new System.Drawing.Point(67, 15);
			this.tercaLabel.Name = "tercaLabel";
			this.tercaLabel.Size = new System.Drawing.Size(35, 13);
			this.tercaLabel.TabIndex = 9;
			this.tercaLabel.Text = "Terça";
			// 
			// firstLabel
			// 
			this.firstLabel.AutoSize = true;
			this.fixoFormDataBinder.SetBindActions(this.firstLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.firstLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.firstLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.firstLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.firstLabel, null);
			this.fixoFormDataBinder.SetBindProperty(this.firstLabel, null);
			this.firstLabel.Location = new System.Drawing.Point(5, 15);
			this.firstLabel.Name = "firstLabel";
			this.firstLabel.Size = new System.Drawing.Size(50, 13);
			this.firstLabel.TabIndex = 8;
			this.firstLabel.Text = "Segunda";
			// 
			// removerButton
			// 
			this.removerButton.Anchor = ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right) );
			this.variavelFormDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.removerButton, null);
			this.fixoFormDataBinder.SetBindProperty(this.removerButton, null);
			this.removerButton.Location = new System.Drawing.Point(412, 253);
			this.removerButton.Name = "removerButton";
			this.removerButton.Size = new System.Drawing.Size(75, 23);
			this.removerButton.TabIndex = 8;
			this.removerButton.Text = "&Remover";
			this.removerButton.UseVisualStyleBackColor = true;
			// 
			// alterarButton
			// 
			this.alterarButton.Anchor = ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right) );
			this.variavelFormDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.alterarButton, null);
			this.fixoFormDataBinder.SetBindProperty(this.alterarButton, null);
			this.alterarButton.Location = new System.Drawing.Point(331, 253);
			this.alterarButton.Name = "alterarButton";
			this.alterarButton.Size = new System.Drawing.Size(75, 23);
			this.alterarButton.TabIndex = 7;
			this.alterarButton.Text = "&Alterar";
			this.alterarButton.UseVisualStyleBackColor = true;
			// 
			// adicionarButton
			// 
			this.adicionarButton.Anchor = ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right) );
			this.variavelFormDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.adicionarButton, null);
			this.fixoFormDataBinder.SetBindProperty(this.adicionarButton, null);
			this.adicionarButton.Location = new System.Drawing.Point(250, 253);
			this.adicionarButton.Name = "adicionarButton";
			this.adicionarButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarButton.TabIndex = 6;
			this.adicionarButton.Text = "Adicionar";
			this.adicionarButton.UseVisualStyleBackColor = true;
			// 
			// tipoDeslocamentoComboBox
			// 
			this.tipoDeslocamentoComboBox.Anchor = ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) );
			this.variavelFormDataBinder.SetBindActions(this.tipoDeslocamentoComboBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this.tipoDeslocamentoComboBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.tipoDeslocamentoComboBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.tipoDeslocamentoComboBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindProperty(this.tipoDeslocamentoComboBox, "TipoDeslocamento");
			this.variavelFormDataBinder.SetBindProperty(this.tipoDeslocamentoComboBox, "TipoDeslocamento");
			this.tipoDeslocamentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoDeslocamentoComboBox.Filtro = new string[0];
			this.tipoDeslocamentoComboBox.FormattingEnabled = true;
			this.tipoDeslocamentoComboBox.Location = new System.Drawing.Point(352, 158);
			this.tipoDeslocamentoComboBox.Name = "tipoDeslocamentoComboBox";
			this.tipoDeslocamentoComboBox.Size = new System.Drawing.Size(135, 21);
			this.tipoDeslocamentoComboBox.TabIndex = 4;
			// 
			// terminoVigenciaTextBox
			// 
			this.terminoVigenciaTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) );
			this.fixoFormDataBinder.SetBindActions(this.terminoVigenciaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.terminoVigenciaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.terminoVigenciaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.terminoVigenciaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindProperty(this.terminoVigenciaTextBox, "TerminoVigencia");
			this.variavelFormDataBinder.SetBindProperty(this.terminoVigenciaTextBox, "TerminoVigencia");
			this.terminoVigenciaTextBox.Location = new System.Drawing.Point(163, 159);
			this.terminoVigenciaTextBox.Name = "terminoVigenciaTextBox";
			this.terminoVigenciaTextBox.Size = new System.Drawing.Size(80, 20);
			this.terminoVigenciaTextBox.TabIndex = 3;
			this.terminoVigenciaTextBox.Text = "00/00/0000";
			// 
			// inicioVigenciaTextBox
			// 
			this.inicioVigenciaTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) );
			this.fixoFormDataBinder.SetBindActions(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindProperty(this.inicioVigenciaTextBox, "InicioVigencia");
			this.variavelFormDataBinder.SetBindProperty(this.inicioVigenciaTextBox, "InicioVigencia");
			this.inicioVigenciaTextBox.Location = new System.Drawing.Point(58, 159);
			this.inicioVigenciaTextBox.Name = "inicioVigenciaTextBox";
			this.inicioVigenciaTextBox.Size = new System.Drawing.Size(80, 20);
			this.inicioVigenciaTextBox.TabIndex = 2;
			this.inicioVigenciaTextBox.Text = "00/00/0000";
			// 
			// descricaoLinhaLabel
			// 
			this.descricaoLinhaLabel.Anchor = ( ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right) );
			this.fixoFormDataBinder.SetBindActions(this.descricaoLinhaLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.descricaoLinhaLabel, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.descricaoLinhaLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.descricaoLinhaLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.descricaoLinhaLabel, null);
			this.fixoFormDataBinder.SetBindProperty(this.descricaoLinhaLabel, null);
			this.descricaoLinhaLabel.Location = new System.Drawing.Point(144, 136);
			this.descricaoLinhaLabel.Name = "descricaoLinhaLabel";
			this.descricaoLinhaLabel.Size = new System.Drawing.Size(346, 23);
			this.descricaoLinhaLabel.TabIndex = 12;
			// 
			// linhaTransporteTextBox
			// 
			this.linhaTransporteTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) );
			this.variavelFormDataBinder.SetBindActions(this.linhaTransporteTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this.linhaTransporteTextBox, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindFormat(this.linhaTransporteTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindFormat(this.linhaTransporteTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.linhaTransporteTextBox, "IdLinhaTransporte");
			this.fixoFormDataBinder.SetBindProperty(this.linhaTransporteTextBox, "IdLinhaTransporte");
			this.linhaTransporteTextBox.DescricaoLabel = this.descricaoLinhaLabel;
			this.linhaTransporteTextBox.GeneroMasculino = true;
			this.linhaTransporteTextBox.Location = new System.Drawing.Point(58, 133);
			this.linhaTransporteTextBox.Name = "linhaTransporteTextBox";
			this.linhaTransporteTextBox.ObjetosSelecionados = null;
			this.linhaTransporteTextBox.Size = new System.Drawing.Size(80, 20);
			this.linhaTransporteTextBox.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.Anchor = ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) );
			this.label5.AutoSize = true;
			this.fixoFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.label5, null);
			this.fixoFormDataBinder.SetBindProperty(this.label5, null);
			this.label5.Location = new System.Drawing.Point(144, 166);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(13, 13);
			this.label5.TabIndex = 13;
			this.label5.Text = "à";
			// 
			// label4
			// 
			this.label4.Anchor = ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) );
			this.label4.AutoSize = true;
			this.fixoFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.label4, null);
			this.fixoFormDataBinder.SetBindProperty(this.label4, null);
			this.label4.Location = new System.Drawing.Point(4, 166);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(51, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "Vigência:";
			// 
			// label3
			// 
			this.label3.Anchor = ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) );
			this.label3.AutoSize = true;
			this.fixoFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.label3, null);
			this.fixoFormDataBinder.SetBindProperty(this.label3, null);
			this.label3.Location = new System.Drawing.Point(268, 166);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(78, 13);
			this.label3.TabIndex = 14;
			this.label3.Text = "Deslocamento:";
			// 
			// label1
			// 
			this.label1.Anchor = ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) );
			this.label1.AutoSize = true;
			this.fixoFormDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.label1, null);
			this.fixoFormDataBinder.SetBindProperty(this.label1, null);
			this.label1.Location = new System.Drawing.Point(4, 140);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(36, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Linha:";
			// 
			// valesTransporteGrid
			// 
			this.valesTransporteGrid.Anchor = ( (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right) );
			this.fixoFormDataBinder.SetBindActions(this.valesTransporteGrid, WK.Windows.Forms.DataBindActions.Recupera);
			this.variavelFormDataBinder.SetBindActions(this.valesTransporteGrid, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this.valesTransporteGrid, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this.valesTransporteGrid, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindProperty(this.valesTransporteGrid, null);
			this.fixoFormDataBinder.SetBindProperty(this.valesTransporteGrid, null);
			this.valesTransporteGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.linhaGridColumn,
            this.quantidadeGridColumn,
            this.tipoDeslocamentoGridColumn,
            this.inicioGridColumn,
            this.terminoGridColumn});
			this.valesTransporteGrid.Location = new System.Drawing.Point(7, 19);
			this.valesTransporteGrid.Name = "valesTransporteGrid";
			this.valesTransporteGrid.Size = new System.Drawing.Size(480, 64);
			this.valesTransporteGrid.TabIndex = 9;
			this.valesTransporteGrid.TabStop = false;
			this.valesTransporteGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler( this.valesTransporteGrid_LoadCellStyle );
			// 
			// linhaGridColumn
			// 
			this.linhaGridColumn.DefaultWidth = 180;
			this.linhaGridColumn.MappingName = null;
			this.linhaGridColumn.Text = "Linha";
			// 
			// quantidadeGridColumn
			// 
			this.quantidadeGridColumn.DefaultWidth = 50;
			this.quantidadeGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.quantidadeGridColumn.MappingName = null;
			this.quantidadeGridColumn.Text = "Quant.";
			// 
			// tipoDeslocamentoGridColumn
			// 
			this.tipoDeslocamentoGridColumn.DefaultWidth = 120;
			this.tipoDeslocamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.tipoDeslocamentoGridColumn.MappingName = "TipoDeslocamento";
			this.tipoDeslocamentoGridColumn.Text = "Deslocamento";
			// 
			// inicioGridColumn
			// 
			this.inicioGridColumn.DefaultWidth = 65;
			this.inicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.inicioGridColumn.MappingName = "InicioVigencia";
			this.inicioGridColumn.Text = "Início";
			// 
			// terminoGridColumn
			// 
			this.terminoGridColumn.DefaultWidth = 65;
			this.terminoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.terminoGridColumn.MappingName = "TerminoVigencia";
			this.terminoGridColumn.Text = "Término";
			// 
			// valeTransporteItensEditor
			// 
			this.valeTransporteItensEditor.AdicionarButton = this.adicionarButton;
			this.valeTransporteItensEditor.AlterarButton = this.alterarButton;
			this.valeTransporteItensEditor.Grid = this.valesTransporteGrid;
			this.valeTransporteItensEditor.RemoverButton = this.removerButton;
			this.valeTransporteItensEditor.TipoDadoEdicao = null;
			this.valeTransporteItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler( this.valeTransporteItensEditor_Acao );
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.linhaRequiredFieldValidator,
            this.inicioVigenciaRequiredFieldValidator,
            this.terminoVigenciaDateValidator,
            this.tipoDeslocamentoCompareValidator,
            this.quantidadeFixoCustomValidator,
            this.quantidadeVariavelCustomValidator,
            this.inicioVigenciacustomValidator,
            this.terminoVigenciaCustomValidator});
			// 
			// linhaRequiredFieldValidator
			// 
			this.linhaRequiredFieldValidator.ControlToValidate = this.linhaTransporteTextBox;
			this.linhaRequiredFieldValidator.CustomMessage = false;
			this.linhaRequiredFieldValidator.Enabled = true;
			this.linhaRequiredFieldValidator.ErrorMessage = "A linha de transporte deve ser informada.";
			// 
			// inicioVigenciaRequiredFieldValidator
			// 
			this.inicioVigenciaRequiredFieldValidator.ControlToValidate = this.inicioVigenciaTextBox;
			this.inicioVigenciaRequiredFieldValidator.CustomMessage = false;
			this.inicioVigenciaRequiredFieldValidator.Enabled = true;
			this.inicioVigenciaRequiredFieldValidator.ErrorMessage = "O início da vigência deve ser informado.";
			// 
			// terminoVigenciaDateValidator
			// 
			this.terminoVigenciaDateValidator.CompareDate = new System.DateTime(((long)(0)));
			this.terminoVigenciaDateValidator.ControlToCompare = this.inicioVigenciaTextBox;
			this.terminoVigenciaDateValidator.ControlToValidate = this.terminoVigenciaTextBox;
			this.terminoVigenciaDateValidator.CustomMessage = false;
			this.terminoVigenciaDateValidator.Enabled = true;
			this.terminoVigenciaDateValidator.ErrorMessage = "A data de término da vigência deve ser maior que a data de início";
			this.terminoVigenciaDateValidator.TipoComparacao = WK.TipoComparacao.MaiorIgual;
			// 
			// tipoDeslocamentoCompareValidator
			// 
			this.tipoDeslocamentoCompareValidator.ControlToValidate = this.tipoDeslocamentoComboBox;
			this.tipoDeslocamentoCompareValidator.CustomMessage = false;
			this.tipoDeslocamentoCompareValidator.Enabled = true;
			this.tipoDeslocamentoCompareValidator.ErrorMessage = "O deslocamento deve ser informado.";
			this.tipoDeslocamentoCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// quantidadeFixoCustomValidator
			// 
			this.quantidadeFixoCustomValidator.ControlToValidate = this.fixoTextBox;
			this.quantidadeFixoCustomValidator.CustomMessage = false;
			this.quantidadeFixoCustomValidator.Enabled = true;
			this.quantidadeFixoCustomValidator.ErrorMessage = "A quantidade de vales-transporte deve ser informada.";
			this.quantidadeFixoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.quantidadeFixoCustomValidator_CustomValidation );
			// 
			// quantidadeVariavelCustomValidator
			// 
			this.quantidadeVariavelCustomValidator.ControlToValidate = this.segundaTextBox;
			this.quantidadeVariavelCustomValidator.CustomMessage = false;
			this.quantidadeVariavelCustomValidator.Enabled = true;
			this.quantidadeVariavelCustomValidator.ErrorMessage = "A quantidade de vales-transporte deve ser informada.";
			this.quantidadeVariavelCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.quantidadeVariavelCustomValidator_CustomValidation );
			// 
			// inicioVigenciacustomValidator
			// 
			this.inicioVigenciacustomValidator.ControlToValidate = this.inicioVigenciaTextBox;
			this.inicioVigenciacustomValidator.CustomMessage = false;
			this.inicioVigenciacustomValidator.Enabled = true;
			this.inicioVigenciacustomValidator.ErrorMessage = null;
			this.inicioVigenciacustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.inicioVigenciacustomValidator_CustomValidation );
			// 
			// terminoVigenciaCustomValidator
			// 
			this.terminoVigenciaCustomValidator.ControlToValidate = this.terminoVigenciaTextBox;
			this.terminoVigenciaCustomValidator.CustomMessage = false;
			this.terminoVigenciaCustomValidator.Enabled = true;
			this.terminoVigenciaCustomValidator.ErrorMessage = null;
			this.terminoVigenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.terminoVigenciaCustomValidator_CustomValidation );
			// 
			// ValeTransporteUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.variavelFormDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Recupera);
			this.fixoFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.variavelFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.fixoFormDataBinder.SetBindProperty(this, null);
			this.variavelFormDataBinder.SetBindProperty(this, null);
			this.Controls.Add(this.valesTransporteGroupBox);
			this.MinimumSize = new System.Drawing.Size(501, 244);
			this.Name = "ValeTransporteUserControl";
			this.Size = new System.Drawing.Size(501, 288);
			this.valesTransporteGroupBox.ResumeLayout(false);
			this.valesTransporteGroupBox.PerformLayout();
			this.tipoLancamentoGroupBox.ResumeLayout(false);
			this.tipoLancamentoGroupBox.PerformLayout();
			this.diasSemanaGroupBox.ResumeLayout(false);
			this.diasSemanaGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.valesTransporteGrid)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region Eventos

		#region Principais
		/// <summary>
		/// Uses only the first record and expects its Editado object to be a
		/// LancamentoValeTransporteBase.
		/// </summary>
		public override void OnMostraRegistros( RegistroEventArgs e )
		{
			this.lancamentoValeTransporte = e.Registros[0].Editado as WK.Radar.Folha.Objetos.LancamentoValeTransporteBase;
			// The grid shows the list returned by GetValesTransporte. The add, change and remove
			// branches re-fetch this list after each change instead of editing grid rows directly.
			this.valesTransporteGrid.DataSource = this.LancamentoValeTransporte.GetValesTransporte();
			this.valesTransporteGrid.Reload();

			// Puts the editor back into adding a new item once the grid is reloaded.
			this.valeTransporteItensEditor.OnInclusao();
		}

		/// <summary>
		/// The edited object is cast to ValeTransporte. Its own GetTipoLancamentoValeTransporte
		/// result picks the binder, not the radio button state.
		/// </summary>
		private void valeTransporteItensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			ValeTransporte valeTransporteBiz = (ValeTransporte)e.ObjetoEmEdicao;
			TipoLancamentoValeTransporte tipoLancamentoValeTransporte = valeTransporteBiz.GetTipoLancamentoValeTransporte();

			switch( e.Acao )
			{
				case TipoAcaoItensEditor.Mostra:
					// The type choice can be changed only when ItemIndex is -1, the value this
					// code uses for an item not taken from the grid. An existing row keeps its
					// type.
					tipoLancamentoGroupBox.Enabled = ( e.ItemIndex == -1 );
					
					this.mostrandoValeTransporte = true;

					if( tipoLancamentoValeTransporte == TipoLancamentoValeTransporte.Fixo )
					{
						// Setting Checked raises CheckedChanged, and the flag set above stops that
						// handler from resetting the editor. ConfiguraUserControl therefore
						// arranges the right fields before Mostra fills them.
						this.fixoRadioButton.Checked = true;
						this.fixoFormDataBinder.Mostra( valeTransporteBiz );
						// The copy constructor keeps the shown values apart from later edits made
						// to valeTransporteBiz, so the validators can detect changes.
						valeTransporteInicial = new ValeTransporteFixo( (ValeTransporteFixo)valeTransporteBiz );
					} // if
					else
					{
						this.variavelRadioButton.Checked = true;
						this.variavelFormDataBinder.Mostra( valeTransporteBiz );
						valeTransporteInicial = new ValeTransporteVariavel( (ValeTransporteVariavel)valeTransporteBiz );
					} // else

					this.mostrandoValeTransporte = false;

					// Focus moves to the line field only when a button started the action.
					if( e.ControleOrigem is Button )
						((DataForm)this.FindForm() ).SetFocusIn( this.linhaTransporteTextBox );

					break;

				case TipoAcaoItensEditor.Recupera:

					// Copies the panel back into the item through the binder that matches the
					// item's own type.
					if( tipoLancamentoValeTransporte == TipoLancamentoValeTransporte.Fixo )
						this.fixoFormDataBinder.Recupera( valeTransporteBiz );
					else
						this.variavelFormDataBinder.Recupera( valeTransporteBiz );

					break;

				case TipoAcaoItensEditor.Adicionar:
				case TipoAcaoItensEditor.Alterar:
				{
					// IsValid runs all eight validators. If any fails, the item is not stored and
					// the grid is left as it was.
					if (this.formValidator.IsValid )
					{
						try
						{
							// Both Adicionar and Alterar pass the editor's ItemIndex to
							// AdicionaValeTransporte.
							this.LancamentoValeTransporte.AdicionaValeTransporte( e.ItemIndex, valeTransporteBiz );
							this.valesTransporteGrid.DataSource = this.LancamentoValeTransporte.GetValesTransporte();
							this.valesTransporteGrid.Reload();
							// Scrolls so that the last row, at index RowCount, is visible in
							// column 1.
							this.valesTransporteGrid.GridControl.ScrollCellInView( this.valesTransporteGrid.RowCount, 1 );
							this.valeTransporteItensEditor.OnInclusao();
						} // try
						catch( WK.WKConsistenciaException cex )
						{
							((WK.Windows.Forms.BaseForm)this.FindForm()).MessageBox( cex.Message );
						} // catch
					} // if

					break;
				} // case

				// Whether removal is allowed depends on valeTransporteInicial, the copy of the
				// item last shown, not on the row index. For example, with a lock ending 31 March,
				// a start of 1 March is refused and a start of 1 April is removed.
				case TipoAcaoItensEditor.Remover:
				{
					try
					{
						PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.LinhaTransporteBiz.LePeriodoMovimentacaoBloqueio();

						if( this.valeTransporteInicial.InicioVigencia <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal )
						{
							string mensagem = string.Format( "Não é permitido remover lançamentos com data de início igual ou menor que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString() );
							System.Windows.Forms.MessageBox.Show( mensagem, "Radar Folha", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
							// Leaves the handler with the list and the grid unchanged.
							return;
						} // if

						this.LancamentoValeTransporte.RemoveValeTransporte( e.ItemIndex );
						this.valesTransporteGrid.DataSource = this.LancamentoValeTransporte.GetValesTransporte();
						this.valesTransporteGrid.Reload();
						this.valeTransporteItensEditor.OnInclusao();
					}
					catch( WK.WKConsistenciaException cex )
					{
						((WK.Windows.Forms.BaseForm) this.FindForm() ).MessageBox( cex.Message );
					}
					break;
				} // case
			} // switch
		} // valeTransporteItensEditor_Acao
		#endregion // Principais

		#region SubEventos
		/// <summary>
		/// Fixed mode shows the single "Mensal" box. Variable mode shows seven weekday boxes with
		/// the first label renamed back to "Segunda". The quantity validators use each box's
		/// Enabled flag to tell the modes apart.
		/// </summary>
		private void ConfiguraUserControl( TipoLancamentoValeTransporte tipoLancamentoValeTransporte )
		{
			if( tipoLancamentoValeTransporte == TipoLancamentoValeTransporte.Fixo )
			{
				this.firstLabel.Text				= "Mensal";
				this.tercaLabel.Visible				=
				this.quartaLabel.Visible			=
				this.quintaLabel.Visible			=
				this.sextaLabel.Visible				=
				this.sabadoLabel.Visible			=
				this.domingoLabel.Visible			= false;

				// Zeroes the hidden weekday boxes, so that switching back to variable mode shows 0
				// instead of older values.
				this.segundaTextBox.Text			=
				this.tercaTextBox.Text				=
				this.quartaTextBox.Text				=
				this.quintaTextBox.Text				=
				this.sextaTextBox.Text				=
				this.sabadoTextBox.Text				=
				this.domingoTextBox.Text			= "0";

				this.segundaTextBox.Visible			=
				this.tercaTextBox.Visible			=
				this.quartaTextBox.Visible			=
				this.quintaTextBox.Visible			=
				this.sextaTextBox.Visible			=
				this.sabadoTextBox.Visible			=
				this.domingoTextBox.Visible			= false;

				// When these boxes are disabled, quantidadeVariavelCustomValidator treats them as
				// passing.
				this.segundaTextBox.Enabled			=
				this.tercaTextBox.Enabled			=
				this.quartaTextBox.Enabled			=
				this.quintaTextBox.Enabled			=
				this.sextaTextBox.Enabled			=
				this.sabadoTextBox.Enabled			=
				this.domingoTextBox.Enabled			= false;

				this.fixoTextBox.Visible			= true;
				this.fixoTextBox.Enabled			= true;
			} // if
			else
			{
				this.firstLabel.Text				= "Segunda";
				this.tercaLabel.Visible				=
				this.quartaLabel.Visible			=
				this.quintaLabel.Visible			=
				this.sextaLabel.Visible				=
				this.sabadoLabel.Visible			=
				this.domingoLabel.Visible			= true;

				this.segundaTextBox.Visible			=
				this.tercaTextBox.Visible			=
				this.quartaTextBox.Visible			=
				this.quintaTextBox.Visible			=
				this.sextaTextBox.Visible			=
				this.sabadoTextBox.Visible			=
				this.domingoTextBox.Visible			= true;

				this.segundaTextBox.Enabled			=
				this.tercaTextBox.Enabled			=
				this.quartaTextBox.Enabled			=
				this.quintaTextBox.Enabled			=
				this.sextaTextBox.Enabled			=
				this.sabadoTextBox.Enabled			=
				this.domingoTextBox.Enabled			= true;

				// Zeroes and disables the monthly box, so quantidadeFixoCustomValidator passes in
				// variable mode.
				this.fixoTextBox.Text				= "0";
				this.fixoTextBox.Visible			= false;
				this.fixoTextBox.Enabled			= false;
			} // else
		} // ConfiguraUserControl

		/// <summary>
		/// Fills the two grid columns that have no MappingName. Other columns are not touched here.
		/// </summary>
		private void valesTransporteGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			if( e.Column == this.linhaGridColumn )
			{
				ValeTransporte valeTransporte = e.DataSource as ValeTransporte;
				if( valeTransporte != null )
				{
					// Reads the line by its Id for each cell as it is drawn. If the Id is not
					// found, the cell text stays unchanged.
					LinhaTransporte linhaTransporte = this.LinhaTransporteBiz.Le( ((ValeTransporte)e.DataSource).IdLinhaTransporte );
					if( linhaTransporte != null )
						e.Style.Text = linhaTransporte.Nome;
				} // if
			} // if
			else if(  e.Column == this.quantidadeGridColumn )
			{
				ValeTransporte valeTransporte = e.DataSource as ValeTransporte;
				if( valeTransporte != null )
				{
					ValeTransporteFixo valeTransporteBizFixo = e.DataSource as ValeTransporteFixo;
					// A fixed item shows its monthly quantity, and any other ValeTransporte shows
					// "Variável".
					e.Style.Text = valeTransporteBizFixo != null ? valeTransporteBizFixo.QuantidadeFixo.ToString() : "Variável";
				} // if
			} // if
		} // valesTransporteGrid_LoadCellStyle

		private void quantidadeFixoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			// Passes when the box is disabled (variable mode) or when its value parses above zero.
			// For example, "0" fails and "3" passes.
			e.IsValid = !this.fixoTextBox.Enabled || ( this.fixoTextBox.Text != null && WK.Conversao.ParaUshort( this.fixoTextBox.Text ) > 0 );
		} // quantidadeFixoCustomValidator_CustomValidation

		private void quantidadeVariavelCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			// Because && binds tighter than ||, each weekday counts when its text is non-null and
			// parses above zero. One positive day is enough: all zeros except Sábado "2" passes.
			// segundaTextBox.Enabled stands for all seven boxes, because they are toggled
			// together.
			e.IsValid =	!this.segundaTextBox.Enabled ||
						(
							this.segundaTextBox.Text != null && WK.Conversao.ParaUshort( this.segundaTextBox.Text ) > 0 ||
							this.tercaTextBox.Text != null && WK.Conversao.ParaUshort( this.tercaTextBox.Text ) > 0 ||
							this.quartaTextBox.Text != null && WK.Conversao.ParaUshort( this.quartaTextBox.Text ) > 0 ||
							this.quintaTextBox.Text != null && WK.Conversao.ParaUshort( this.quintaTextBox.Text ) > 0 ||
							this.sextaTextBox.Text != null && WK.Conversao.ParaUshort( this.sextaTextBox.Text ) > 0 ||
							this.sabadoTextBox.Text != null && WK.Conversao.ParaUshort( this.sabadoTextBox.Text ) > 0 ||
							this.domingoTextBox.Text != null && WK.Conversao.ParaUshort( this.domingoTextBox.Text ) > 0
						);
		} // quantidadeVariavelCustomValidator_CustomValidation

		/// <summary>
		/// Only fixoRadioButton is wired to this handler. Since it fires on both check and uncheck,
		/// it covers a switch in either direction.
		/// </summary>
		private void radioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			this.ConfiguraUserControl( this.fixoRadioButton.Checked ? TipoLancamentoValeTransporte.Fixo : TipoLancamentoValeTransporte.Variavel );

			if( !this.mostrandoValeTransporte )
			{
				// A switch made by the user starts a new inclusion of the chosen type, and the
				// panel's current item is dropped.
				this.valeTransporteItensEditor.TipoDadoEdicao = this.fixoRadioButton.Checked ? typeof( ValeTransporteFixo ) : typeof( ValeTransporteVariavel );
				this.valeTransporteItensEditor.OnInclusao();
			} // if
		} // radioButton_CheckedChanged

		/// <summary>
		/// Drops the company-bound biz object and empties the grid, so nothing from the previous
		/// company stays on screen.
		/// </summary>
		private void OnAbriuEmpresa( object sender, EmpresaEventArgs e )
		{
			this.linhaTransporteBiz = null;
			this.valesTransporteGrid.DataSource = null;
			this.valesTransporteGrid.Reload();
		} // OnAbriuEmpresa

		/// <summary>
		/// With no grid rows or no selection, the entry counts as new. The start must then fall
		/// within the movement period and be after the lock end. For example, with a movement
		/// period from January to December and a lock through March, 15 March fails and 10 April
		/// passes. The checks are independent, so the last failing one sets the message.
		/// </summary>
		private void inicioVigenciacustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = true;
			PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.LinhaTransporteBiz.LePeriodoMovimentacaoBloqueio();

			if( this.valesTransporteGrid.RowCount == 0 || ( this.valesTransporteGrid.GetSelectedRows() == null || this.valesTransporteGrid.GetSelectedRows().Length == 0 ) )
			{
				if( this.inicioVigenciaTextBox.Data < periodoMovimentacaoBloqueio.InicioMovimentacao.DataInicial )
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format( "Vigência inicial deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacaoBloqueio.InicioMovimentacao.ToString() );
				} // if

				if( this.inicioVigenciaTextBox.Data > periodoMovimentacaoBloqueio.TerminoMovimentacao.DataFinal )
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format( "Vigência inicial ou final deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacaoBloqueio.TerminoMovimentacao.ToString() );
				} // if

				if( this.inicioVigenciaTextBox.Data <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal )
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format( "Vigência inicial deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString() );
				} // if
			} // if
			else
			{
				// For a selected row, the comparisons run only when the start date in the box is
				// on or before the lock end, and only if a shown item was captured.
				if( this.inicioVigenciaTextBox.Data <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal )
				{
					if( this.valeTransporteInicial != null )
					{
						// Compares the type captured when the item was shown with the radio button
						// currently checked.
						if( (
								this.valeTransporteInicial.GetTipoLancamentoValeTransporte() == TipoLancamentoValeTransporte.Fixo && this.variavelRadioButton.Checked ||
								this.valeTransporteInicial.GetTipoLancamentoValeTransporte() == TipoLancamentoValeTransporte.Variavel && this.fixoRadioButton.Checked
							) )
						{
							e.IsValid = false;
							e.ErrorMessage = string.Format( "Não é permitido alterar o campo \"Tipo Lançamento\". A vigência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString() );
						} // if

						if( this.valeTransporteInicial.IdLinhaTransporte != this.linhaTransporteTextBox.IdLinhaTransporte )
						{
							e.IsValid = false;
							e.ErrorMessage = string.Format( "Não é permitido alterar o campo \"Linha\". A vigência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString() );
						} // if

						// Compares dates only, so differences in time of day are ignored.
						if( this.valeTransporteInicial.InicioVigencia.Date != this.inicioVigenciaTextBox.Data.Date )
						{
							e.IsValid = false;
							e.ErrorMessage = string.Format( "Não é permitido alterar o campo \"Vigência inicial\". A vigência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString() );
						} // if

						if( this.valeTransporteInicial.TipoDeslocamento != this.tipoDeslocamentoComboBox.TipoDeslocamentoSelecionado )
						{
							e.IsValid = false;
							e.ErrorMessage = string.Format( "Não é permitido alterar o campo \"Deslocamento\". A vigência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString() );
						} // if

						// Quantities are compared according to the captured item's type, using the
						// same parsing as the quantity validators.
						if( this.valeTransporteInicial is ValeTransporteFixo )
						{
							if( ((ValeTransporteFixo)this.valeTransporteInicial).QuantidadeFixo !=  WK.Conversao.ParaUshort( this.fixoTextBox.Text ) )
							{
								e.IsValid = false;
								e.ErrorMessage = string.Format( "Não é permitido alterar o campo \"Quantidade\". A vigência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString() );
							} // if
						} // if
						else
						{
							if( this.valeTransporteInicial is ValeTransporteVariavel )
							{
								if(		((ValeTransporteVariavel)this.valeTransporteInicial).QuantidadeSegunda !=  WK.Conversao.ParaUshort( this.segundaTextBox.Text ) ||
										((ValeTransporteVariavel)this.valeTransporteInicial).QuantidadeTerca !=  WK.Conversao.ParaUshort( this.tercaTextBox.Text ) ||
										((ValeTransporteVariavel)this.valeTransporteInicial).QuantidadeQuarta !=  WK.Conversao.ParaUshort( this.quartaTextBox.Text ) ||
										((ValeTransporteVariavel)this.valeTransporteInicial).QuantidadeQuinta !=  WK.Conversao.ParaUshort( this.quintaTextBox.Text ) ||
										((ValeTransporteVariavel)this.valeTransporteInicial).QuantidadeSexta !=  WK.Conversao.ParaUshort( this.sextaTextBox.Text ) ||
										((ValeTransporteVariavel)this.valeTransporteInicial).QuantidadeSabado !=  WK.Conversao.ParaUshort( this.sabadoTextBox.Text ) ||
										((ValeTransporteVariavel)this.valeTransporteInicial).QuantidadeDomingo !=  WK.Conversao.ParaUshort( this.domingoTextBox.Text )
									) // if
								{
									e.IsValid = false;
									e.ErrorMessage = string.Format( "Não é permitido alterar o campo \"Quantidade\". A vigência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString() );
								} // if
							} // if
						} // else
					} // if
				} // if
			} // else
		} // inicioVigenciacustomValidator_CustomValidation

		/// <summary>
		/// A Data of DateTime.MinValue counts as no end date and skips both checks. For a selected
		/// row, an end date on or before the lock end is refused. Any end date after the movement
		/// period's end is refused as well. That check runs last, so its message replaces the lock
		/// message when both fail.
		/// </summary>
		private void terminoVigenciaCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = true;
			PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.LinhaTransporteBiz.LePeriodoMovimentacaoBloqueio();

			if( !( this.valesTransporteGrid.RowCount == 0 || ( this.valesTransporteGrid.GetSelectedRows() == null || this.valesTransporteGrid.GetSelectedRows().Length == 0 ) ) )
			{
				if( this.terminoVigenciaTextBox.Data <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal && this.terminoVigenciaTextBox.Data != System.DateTime.MinValue )
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format( "Não é permitido alterar lançamentos com vigência final menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString() );
				} // if
			} // if

			// This range check applies to new and edited entries alike.
			if( this.terminoVigenciaTextBox.Data != System.DateTime.MinValue )
			{
				if( this.terminoVigenciaTextBox.Data > periodoMovimentacaoBloqueio.TerminoMovimentacao.DataFinal )
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format( "Vigência inicial ou final deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacaoBloqueio.TerminoMovimentacao.ToString() );
				} // if
			} // if
		} // terminoVigenciaCustomValidator_CustomValidation
		#endregion
		#endregion // Eventos
	} // class ValeTransporteUserControl
} // namespace FPLancVT
