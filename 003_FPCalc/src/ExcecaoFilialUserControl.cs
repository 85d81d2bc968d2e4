/*
 * Edits the Filial list of a payment exception. AdicionaIds turns stored ids into Filial objects
 * that filialTextBox holds as its selection. GetIds reads that selection back as ids, and
 * ValidaCampos calls GetIds to refuse an empty choice. The constructor turns on multi-selection
 * only after InitializeComponent has created the text box.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Biz;

namespace FPCalc
{
    public class ExcecaoFilialUserControl : ExcecaoBaseUserControl
    {
        private WK.Radar.Windows.FilialTextBox filialTextBox;
        private System.Windows.Forms.Label filialToolTipLabel;
        private System.Windows.Forms.Label filialLabel;

        private System.ComponentModel.IContainer components = null;

        public ExcecaoFilialUserControl()
        {
            InitializeComponent();

            // Must come after InitializeComponent, because filialTextBox is null until that method
            // runs.
            filialTextBox.AtivaSelecaoMultipla();
        }

        public override WK.Radar.Folha.Objetos.TipoExcecaoPagamento GetTipoExcecao()
        {
            return WK.Radar.Folha.Objetos.TipoExcecaoPagamento.Filial;
        }

        public override void AdicionaIds(ushort[] ids)
        {
            // Ids for which Le returns null are dropped. With ids {1, 7} where only 1 resolves,
            // the selection holds one Filial.
            ArrayList filiais = new ArrayList();
            foreach (ushort id in ids)
            {
                WK.Radar.Objetos.Filial f = filialTextBox.FilialBiz.Le((ushort)id);
                if (f != null)
                {
                    filiais.Add(f);
                }
            }
            // Replaces the whole selection instead of adding to it, so earlier choices are lost.
            filialTextBox.ObjetosSelecionados = filiais;
        }

        public override ushort[] GetIds()
        {
            // A single FilialSelecionada takes priority over the multi-selection list; when it is
            // set, only its Id is returned.
            List<ushort> ids = new List<ushort>();
            if(filialTextBox.FilialSelecionada != null)
                ids.Add(filialTextBox.FilialSelecionada.Id);
            else
                foreach (WK.Radar.Objetos.Filial f in filialTextBox.ObjetosSelecionados)
                {
                    ids.Add(f.Id);
                }

            return ids.ToArray();
        }

        public override bool ValidaCampos(ExcecaoValidator validador)
        {
            // An empty GetIds result marks the shared validator invalid and sets its message, with
            // filialTextBox as the control to focus.
            if (GetIds().Length == 0)
            {
                validador.Valid = false;
                validador.Message = "Filial deve ser informada.";
                validador.SetControlToFocus(filialTextBox);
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
            this.filialTextBox = new WK.Radar.Windows.FilialTextBox();
            this.filialToolTipLabel = new System.Windows.Forms.Label();
            this.filialLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // filialTextBox
            // 
            this.filialTextBox.DescricaoLabel = this.filialToolTipLabel;
            this.filialTextBox.GeneroMasculino = false;
            this.filialTextBox.Location = new System.Drawing.Point(61, 0);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.ObjetosSelecionados = null;
            this.filialTextBox.Size = new System.Drawing.Size(75, 20);
            this.filialTextBox.TabIndex = 0;
            // 
            // filialToolTipLabel
            // 
            this.filialToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filialToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.filialToolTipLabel.Location = new System.Drawing.Point(162, 5);
            this.filialToolTipLabel.Name = "filialToolTipLabel";
            this.filialToolTipLabel.Size = new System.Drawing.Size(235, 13);
            this.filialToolTipLabel.TabIndex = 2;
            // 
            // filialLabel
            // 
            this.filialLabel.AutoSize = true;
            this.filialLabel.Location = new System.Drawing.Point(17, 5);
            this.filialLabel.Name = "filialLabel";
            this.filialLabel.Size = new System.Drawing.Size(30, 13);
            this.filialLabel.TabIndex = 1;
            this.filialLabel.Text = "Filial:";
            // 
            // ExcecaoFilialUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.filialToolTipLabel);
            this.Controls.Add(this.filialLabel);
            this.Controls.Add(this.filialTextBox);
            this.Name = "ExcecaoFilialUserControl";
            this.Size = new System.Drawing.Size(410, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
