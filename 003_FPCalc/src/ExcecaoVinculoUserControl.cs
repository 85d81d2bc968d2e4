/*
 * Edits the Vinculo list of a payment exception. AdicionaIds resolves stored codes through
 * VinculoBiz.Existe into Vinculo objects that vinculoTextBox holds as its selection. GetIds reads
 * the Codigo values back, and ValidaCampos calls GetIds to reject an empty choice. The constructor
 * turns on multi-selection only after InitializeComponent has created the text box.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Folha.Windows;

namespace FPCalc
{
    public class ExcecaoVinculoUserControl : ExcecaoBaseUserControl
    {
        private WK.Radar.Folha.Windows.VinculoTextBox vinculoTextBox;
        private System.Windows.Forms.Label vinculoToolTipLabel;
        private System.Windows.Forms.Label vinculoLabel;

        private System.ComponentModel.IContainer components = null;

        public ExcecaoVinculoUserControl()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because vinculoTextBox is null before it runs.
            vinculoTextBox.AtivaSelecaoMultipla();
        }

        public override WK.Radar.Folha.Objetos.TipoExcecaoPagamento GetTipoExcecao()
        {
            return WK.Radar.Folha.Objetos.TipoExcecaoPagamento.Vinculo;
        }

        public override void AdicionaIds(ushort[] ids)
        {
            // Codes that Existe resolves to null are skipped. With ids {3, 9} where only 9 exists,
            // the selection holds one Vinculo.
            ArrayList vinculos = new ArrayList();
            foreach (ushort id in ids)
            {
                WK.Radar.Folha.Objetos.Vinculo v = vinculoTextBox.VinculoBiz.Existe(id);
                if (v != null)
                {
                    vinculos.Add(v);
                }
            }
            // Replaces the whole selection, so calling this again discards the previous set.
            vinculoTextBox.ObjetosSelecionados = vinculos;
        }

        public override ushort[] GetIds()
        {
            List<ushort> ids = new List<ushort>();
            // A single VinculoSelecionado wins over the multi-selection list. The returned Codigo
            // values are the same keys that AdicionaIds passes to Existe.
            if (vinculoTextBox.VinculoSelecionado != null)
                ids.Add(vinculoTextBox.VinculoSelecionado.Codigo);
            else
                foreach (WK.Radar.Folha.Objetos.Vinculo v in vinculoTextBox.ObjetosSelecionados)
                {
                    ids.Add(v.Codigo);
                }

            return ids.ToArray();
        }

        public override bool ValidaCampos(ExcecaoValidator validador)
        {
            // An empty id list marks the shared validator invalid and sets its message, with
            // vinculoTextBox as the control to focus.
            if (GetIds().Length == 0)
            {
                validador.Valid = false;
                validador.Message = "Vínculo deve ser informado.";
                validador.SetControlToFocus(vinculoTextBox);
                return false;
            }
            return true;
        }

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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vinculoTextBox = new WK.Radar.Folha.Windows.VinculoTextBox();
            this.vinculoToolTipLabel = new System.Windows.Forms.Label();
            this.vinculoLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // vinculoTextBox
            // 
            this.vinculoTextBox.DescricaoLabel = this.vinculoToolTipLabel;
            this.vinculoTextBox.GeneroMasculino = false;
            this.vinculoTextBox.Location = new System.Drawing.Point(61, 0);
            this.vinculoTextBox.Name = "vinculoTextBox";
            this.vinculoTextBox.ObjetosSelecionados = null;
            this.vinculoTextBox.Size = new System.Drawing.Size(75, 20);
            this.vinculoTextBox.TabIndex = 0;
            // 
            // vinculoToolTipLabel
            // 
            this.vinculoToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vinculoToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.vinculoToolTipLabel.Location = new System.Drawing.Point(162, 5);
            this.vinculoToolTipLabel.Name = "vinculoToolTipLabel";
            this.vinculoToolTipLabel.Size = new System.Drawing.Size(235, 13);
            this.vinculoToolTipLabel.TabIndex = 2;
            // 
            // vinculoLabel
            // 
            this.vinculoLabel.AutoSize = true;
            this.vinculoLabel.Location = new System.Drawing.Point(17, 5);
            this.vinculoLabel.Name = "vinculoLabel";
            this.vinculoLabel.Size = new System.Drawing.Size(45, 13);
            this.vinculoLabel.TabIndex = 1;
            this.vinculoLabel.Text = "Vinculo:";
            // 
            // ExcecaoVinculoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vinculoTextBox);
            this.Controls.Add(this.vinculoToolTipLabel);
            this.Controls.Add(this.vinculoLabel);
            this.Name = "ExcecaoVinculoUserControl";
            this.Size = new System.Drawing.Size(410, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
