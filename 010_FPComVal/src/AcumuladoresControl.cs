/*
 * Edits a list of accumulator composition values in a grid bound to a private ArrayList, on top of
 * the ValoresControl base it extends. RecuperaValor copies the chosen accumulator type and the
 * typed amount from the input fields into a ValorComposicaoAcumulador, and MostraValor copies them
 * back into the fields. An extra "Valor Acumulado" column is added after designer setup and filled
 * in valoresGrid_LoadCellStyle. Changing the combo box selection turns the amount box on or off.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using WK.Windows.Forms;
using WK.Radar.Folha;
using WK.Radar.Folha.Objetos;

namespace FPComVal
{
	/// <summary>
	/// Summary description for AcumuladoresControl.
	/// </summary>
	public class AcumuladoresControl : FPComVal.ValoresControl
	{
		private WK.Windows.Forms.WKGridColumn valorAcumuladoColumn;
		private System.Windows.Forms.Label label1;
		private WK.Windows.Forms.WKValorTextBox valorAcumuladoTextBox;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		/// <summary>
		/// Backing store for the grid; GetAcumuladores and LimpaListaValores both work on this same
		/// list.
		/// </summary>
		private ArrayList listaAcumuladores = null;

        public AcumuladoresControl() {
            InitializeComponent();

			listaAcumuladores = new ArrayList();
			valoresGrid.DataSource = listaAcumuladores;
			// Limits the combo box to monthly accumulator compositions.
			this.acumuladorComposicaoComboBox.TipoComposicaoAcumulador = TipoAcumuladorComposicao.Mensal;
			// Runs after InitializeComponent, so the added column lands after the base class's
			// grid columns.
			InicializarNovosComponentes();
        } // AcumuladoresControl

		private void InicializarNovosComponentes() {
			this.valorAcumuladoColumn = new WKGridColumn();

			((System.ComponentModel.ISupportInitialize)valoresGrid).BeginInit();
			this.SuspendLayout();
			
			this.valorAcumuladoColumn.DefaultWidth = 80;
			// With no mapping name the column binds to no property, so its text is set only in
			// valoresGrid_LoadCellStyle.
			this.valorAcumuladoColumn.MappingName = null;
			this.valorAcumuladoColumn.Text = "Valor Acumulado";
			this.valorAcumuladoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			
			this.valoresGrid.Columns.Add(this.valorAcumuladoColumn);

			((System.ComponentModel.ISupportInitialize)valoresGrid).EndInit();
			this.ResumeLayout(false);
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        } // Dispose

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.valorAcumuladoTextBox = new WK.Windows.Forms.WKValorTextBox();
			((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// adicionarButton
			// 
			this.adicionarButton.TabIndex = 9;
			// 
			// alterarButton
			// 
			this.alterarButton.TabIndex = 10;
			// 
			// removerButton
			// 
			this.removerButton.TabIndex = 11;
			// 
			// acumuladorComposicaoComboBox
			// 
			this.acumuladorComposicaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acumuladorComposicaoComboBox.SelectedIndexChanged += new System.EventHandler(this.acumuladorComposicaoComboBox_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 181);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 7;
			this.label1.Text = "Valor Acumulado:";
			// 
			// valorAcumuladoTextBox
			// 
			this.valorAcumuladoTextBox.AcceptButton = this.adicionarButton;
			this.valorAcumuladoTextBox.CasasDecimais = ((byte)(2));
			this.valorAcumuladoTextBox.Location = new System.Drawing.Point(112, 177);
			this.valorAcumuladoTextBox.MaximoInteiros = 14;
			this.valorAcumuladoTextBox.Name = "valorAcumuladoTextBox";
			this.valorAcumuladoTextBox.TabIndex = 8;
			this.valorAcumuladoTextBox.Text = "0,00";
			this.valorAcumuladoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// AcumuladoresControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.acumuladorComposicaoComboBox,
																		  this.competenciaFinalTextBox,
																		  this.competenciaInicialTextBox,
																		  this.removerButton,
																		  this.alterarButton,
																		  this.label6,
																		  this.label5,
																		  this.label4,
																		  this.adicionarButton,
																		  this.valoresGrid,
																		  this.valorAcumuladoTextBox,
																		  this.label1});
			this.Name = "AcumuladoresControl";
			((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).EndInit();
			this.ResumeLayout(false);

		}

		protected override void RecuperaValor(ValorComposicao valor) {
			base.RecuperaValor (valor);
			ValorComposicaoAcumulador valorAcumulador = valor as ValorComposicaoAcumulador;
			// Clears earlier information values first, so saving an edited entry again does not
			// add a second accumulated amount.
			valorAcumulador.LimpaValoresInformacao();
			if (acumuladorComposicaoComboBox.AcumuladorComposicaoSelecionado != null) {
				String descricao = acumuladorComposicaoComboBox.AcumuladorComposicaoSelecionado.Descricao;
				// The combo entry's description is turned back into a TipoAcumulador, the reverse
				// of the name lookup in MostraValor.
				valorAcumulador.TipoAcumulador = (TipoAcumulador)WK.EnumHelper.GetValor(typeof(TipoAcumulador),descricao);
			}
			// A zero amount stores no ValorAcumulado entry, and the grid column then shows blank.
			if (valorAcumuladoTextBox.Valor != 0) {
				ValorFolhaFuncionario valorAcumulado = new ValorFolhaFuncionario(TipoValorInformacaoFolha.ValorAcumulado,valorAcumuladoTextBox.Valor);
				valorAcumulador.AdicionaValorInformacao (valorAcumulado);
			}
		} // RecuperaValor



		protected override void MostraValor(ValorComposicao valor) {
			base.MostraValor (valor);
			ValorComposicaoAcumulador valorAcumulador = valor as ValorComposicaoAcumulador;
			// Selects the combo entry by the enum's name, so the names and descriptions must match
			// for the round trip to work.
			acumuladorComposicaoComboBox.NomeAcumuladorComposicaoSelecionado = valorAcumulador.TipoAcumulador.ToString();
			ValorFolhaFuncionario valorAcumulado = valorAcumulador.GetValor(TipoValorInformacaoFolha.ValorAcumulado);
			valorAcumuladoTextBox.Valor = valorAcumulado.Valor;
		} // MostraValor

		protected override bool EhValorValido(ValorComposicao valor) {
			return valor is ValorComposicaoAcumulador;
		}

		protected override System.Type GetRegistroType() {
			return typeof(ValorComposicaoAcumulador);
		}

		protected override void valoresGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			// With no company open, neither this override nor the base styling runs.
			if (WK.Radar.RadarInstance.TemEmpresaAberta)
			{
				ValorComposicaoAcumulador valor = e.DataSource as ValorComposicaoAcumulador;
				// Rows that are not accumulator values return before the base styling is applied.
				if (valor == null) 
					return;

				base.valoresGrid_LoadCellStyle(sender, e);

				if (e.Column.Equals(valorAcumuladoColumn))
				{
					ValorFolhaFuncionario acumulado = valor.GetValor(TipoValorInformacaoFolha.ValorAcumulado);
					// Nonzero amounts show with two decimals, so 1500 shows as 1500 with two
					// decimal places, while zero shows an empty cell.
					if (acumulado.Valor != 0)
						e.Style.Text = WK.Conversao.ParaString(acumulado.Valor, 2);
					else
						e.Style.Text = String.Empty;
				}
			}
		}

		public ValorComposicao[] GetAcumuladores() {
			// ToArray copies the items into a new ValorComposicao array, so callers cannot change
			// the grid's list through it.
			ArrayList valoresLista = ArrayList.Synchronized (this.listaAcumuladores);
			return valoresLista.ToArray(typeof(ValorComposicao)) as ValorComposicao[];
		}

		public override void LimpaCampos()
		{
			base.LimpaCampos();
			this.valorAcumuladoTextBox.Valor = 0;
		}

		public override void LimpaListaValores() {
			ArrayList valoresLista = ArrayList.Synchronized (this.listaAcumuladores);
			valoresLista.Clear();
			// Reloads the grid so it shows the now empty list.
			valoresGrid.Reload();
		}

		private void acumuladorComposicaoComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			AcumuladorComposicaoValores acumuladorComposicao = this.acumuladorComposicaoComboBox.AcumuladorComposicaoSelecionado;
			if (acumuladorComposicao == null) {
				this.valorAcumuladoTextBox.Enabled = false;
			} else {
				TipoValorInformacaoFolha[] tiposValores = acumuladorComposicao.GetTiposValores();
				// The amount box is enabled only when the selected accumulator has at least one
				// value type.
				if (tiposValores.Length == 0) {
					this.valorAcumuladoTextBox.Enabled = false;
				} else 
					this.valorAcumuladoTextBox.Enabled = true;
			}
		}
	}
}
