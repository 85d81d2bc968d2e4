namespace FPAltEvto
{
	using System;
	using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ELDETEC.Windows.Forms;

	using ELDETEC.Radar.Folha.Biz;
    using ELDETEC.Radar.Folha.Windows;
    using ELDETEC.Radar.Folha.Objetos;

	/// <summary>
	/// Panel for several employment link ids; unlike the bonus panel, the text box's selected
	/// objects are the source Recupera reads.
	/// </summary>
	public class AlteracaoIdVinculoUserControl : AlteracaoUserControl
	{
		private System.Windows.Forms.Label label23;
		private ELDETEC.Windows.Forms.WKToolTipLabel dscVinculo;
		private ELDETEC.Radar.Folha.Windows.VinculoTextBox vinculoTextBox;
		private System.ComponentModel.IContainer components = null;
		private ushort[] idsVinculos = new ushort[0];
		private VinculosBotaoEstendidoForm vinculosBotaoEstendidoForm = null;

		public AlteracaoIdVinculoUserControl()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Adiciona o tratador de eventos para o botão estendido
			if (this.vinculoTextBox.BotaoEstendido != null)
				this.vinculoTextBox.BotaoEstendido.Click +=new EventHandler(this.vinculoTextBox_BotaoEstendido_Click);
		}

		private VinculosBotaoEstendidoForm VinculosBotaoEstendidoForm
        {
            get
            {
				if (this.vinculosBotaoEstendidoForm == null)
					this.vinculosBotaoEstendidoForm = new VinculosBotaoEstendidoForm();

				return this.vinculosBotaoEstendidoForm;
            }
        }

		#region Métodos da classe abstrata AlteracaoUserControl

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			if (alteracao is AlteracaoEventoIdVinculo &&
				((AlteracaoEventoIdVinculo)alteracao).IdsVinculo != null &&
				((AlteracaoEventoIdVinculo)alteracao).IdsVinculo.Length > 0)
			{
				// The dialog's selection is not set here; the click handler copies it from the
				// text box before each opening.
				ArrayList vinculosSelecionados = GetListaVinculos(((AlteracaoEventoIdVinculo)alteracao).IdsVinculo);
				this.vinculoTextBox.ObjetosSelecionados = vinculosSelecionados;
			}
			else
			{
				// Null and empty lists both clear the text box and the dialog.
				this.vinculoTextBox.ObjetosSelecionados = null;
				this.VinculosBotaoEstendidoForm.IdsVinculosSelecionados = new ushort[0];
			}
		}

		/// <summary>
		/// Casts without checking; the caller must pass an AlteracaoEventoIdVinculo.
		/// </summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			((AlteracaoEventoIdVinculo)alteracao).IdsVinculo = GetListaIdsVinculo(this.vinculoTextBox.ObjetosSelecionados);
		}
		
		protected override bool OnControleValido()
		{
			return true;
		}

		protected override bool OnLimpaCampos()
		{
			this.vinculoTextBox.IdRegistroSelecionado = (ushort)0;
			this.vinculoTextBox.ObjetosSelecionados = null;
			this.VinculosBotaoEstendidoForm.IdsVinculosSelecionados = new ushort[0];
			return true;
		}

		/// <summary>
		/// Keeps the order of the given ids, one entry per id including duplicates.
		/// </summary>
		private ArrayList GetListaVinculos(ushort[] idsVinculo)
		{
			ArrayList lista = new ArrayList();
			foreach (ushort idVinculo in idsVinculo)
				lista.Add(this.vinculoTextBox.VinculoBiz.Le(idVinculo));

			return lista;
		}

		/// <summary>
		/// Every item must be a Vinculo or the cast throws. A null list throws on Count. Example:
		/// three links with ids 4, 9, 2 give {4, 9, 2}.
		/// </summary>
		private ushort[] GetListaIdsVinculo(ArrayList vinculos)
		{
			ushort[] lista = new ushort[vinculos.Count];
			for (int i=0; i<vinculos.Count; i++)
				lista[i] = ((Vinculo)vinculos[i]).Id;

			return lista;
		}

		#endregion

		#region Tratadores de Eventos

		private void vinculoTextBox_BotaoEstendido_Click(object sender, System.EventArgs e)
		{
			// Seeding the dialog from the text box keeps both in step, since Mostra fills only the
			// text box.
			this.VinculosBotaoEstendidoForm.IdsVinculosSelecionados = GetListaIdsVinculo(this.vinculoTextBox.ObjetosSelecionados);
			// On Cancel the text box keeps its current links.
			if (this.VinculosBotaoEstendidoForm.ShowDialog(this) == DialogResult.OK)
			{
				ushort[] idsVincularSelecionados = this.VinculosBotaoEstendidoForm.IdsVinculosSelecionados;
			
				// -- Atualiza a exibição dos vínculos com base nos vínculos selecionados no formulário
				if (idsVincularSelecionados != null && idsVincularSelecionados.Length > 0)
				{
					this.vinculoTextBox.ObjetosSelecionados = this.GetListaVinculos(this.VinculosBotaoEstendidoForm.IdsVinculosSelecionados);
				}
				else
				{
					this.vinculoTextBox.ObjetosSelecionados = null;
				}
			}
		}

		#endregion

		#region Código gerado pelo Designer de Windows Forms

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code generated by the Windows Form Designer
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.dscVinculo = new ELDETEC.Windows.Forms.WKToolTipLabel(this.components);
			this.vinculoTextBox = new ELDETEC.Radar.Folha.Windows.VinculoTextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// dscVinculo
			// 
			this.dscVinculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dscVinculo.Location = new System.Drawing.Point(152, 14);
			this.dscVinculo.Name = "dscVinculo";
			this.dscVinculo.Size = new System.Drawing.Size(276, 20);
			this.dscVinculo.TabIndex = 69;
			// 
			// vinculoTextBox
			// 
			this.vinculoTextBox.DescricaoLabel = this.dscVinculo;
			this.vinculoTextBox.GeneroMasculino = true;
			this.vinculoTextBox.Location = new System.Drawing.Point(80, 7);
			this.vinculoTextBox.Name = "vinculoTextBox";
			this.vinculoTextBox.ObjetosSelecionados = null;
			this.vinculoTextBox.Size = new System.Drawing.Size(49, 20);
			this.vinculoTextBox.TabIndex = 68;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(3, 14);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(52, 13);
			this.label23.TabIndex = 67;
			this.label23.Text = "Vínculos:";
			// 
			// AlteracaoIdVinculoUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dscVinculo);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.vinculoTextBox);
			this.Name = "AlteracaoIdVinculoUserControl";
			this.Size = new System.Drawing.Size(431, 150);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#endregion
	}
}
