using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FPCalc
{
    public class ExcecaoSalarioUserControl : ExcecaoBaseUserControl
    {
        private WK.Radar.Windows.TipoSalarioComboBox salarioComboBox;
        private System.Windows.Forms.Label salarioLabel;

        private System.ComponentModel.IContainer components = null;

        public ExcecaoSalarioUserControl()
        {
            InitializeComponent();
        }

        public override WK.Radar.Folha.Objetos.TipoExcecaoPagamento GetTipoExcecao()
        {
            return WK.Radar.Folha.Objetos.TipoExcecaoPagamento.Salario;
        }

        public override void AdicionaIds(ushort[] ids)
        {
            // Each id overwrites the previous selection, so only the last one stays. For ids {2,
            // 5} the combo box ends on (TipoSalario)5. An empty array leaves the current choice
            // unchanged.
            foreach (ushort id in ids)
            {
                salarioComboBox.TipoSalarioSelecionado = (WK.Radar.Folha.Objetos.TipoSalario)id;
            }
        }

        public override ushort[] GetIds()
        {
            if (salarioComboBox.TipoSalarioSelecionado == WK.Radar.Folha.Objetos.TipoSalario.Todos)
                return new ushort[0];
            // The result holds at most one id, because the combo box keeps a single value.
            return new ushort[] { (ushort)salarioComboBox.TipoSalarioSelecionado };
        }

        public override bool ValidaCampos(ExcecaoValidator validador)
        {
            if (GetIds().Length == 0)
            {
                validador.Valid = false;
                validador.Message = "Salário deve ser informado.";
                validador.SetControlToFocus(salarioComboBox);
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
            this.salarioComboBox = new WK.Radar.Windows.TipoSalarioComboBox();
            this.salarioLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // salarioComboBox
            //
            this.salarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.salarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.salarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.salarioComboBox.Filtro = (new string[] { "Tarefa", "Outros","Comissionado Misto" });
            this.salarioComboBox.Location = new System.Drawing.Point(61, 0);
            this.salarioComboBox.Name = "salarioComboBox";
            this.salarioComboBox.Size = new System.Drawing.Size(138, 20);
            this.salarioComboBox.TabIndex = 0;
            //
            // salarioLabel
            //
            this.salarioLabel.AutoSize = true;
            this.salarioLabel.Location = new System.Drawing.Point(17, 5);
            this.salarioLabel.Name = "salarioLabel";
            this.salarioLabel.Size = new System.Drawing.Size(42, 13);
            this.salarioLabel.TabIndex = 1;
            this.salarioLabel.Text = "Salário:";
            //
            // ExcecaoSalarioUserControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.salarioLabel);
            this.Controls.Add(this.salarioComboBox);
            this.Name = "ExcecaoSalarioUserControl";
            this.Size = new System.Drawing.Size(410, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
