namespace FPCmpINSS
{
    partial class CmpINSSHistoricoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.historicoGrid = new WK.Windows.Forms.WKGrid();
            this.dataRegistroGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.competenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoHistoricoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.usuarioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.historicoGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // historicoGrid
            // 
            this.historicoGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.historicoGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.dataRegistroGridColumn,
            this.competenciaGridColumn,
            this.tipoHistoricoGridColumn,
            this.usuarioGridColumn});
            this.historicoGrid.Location = new System.Drawing.Point(8, 8);
            this.historicoGrid.Name = "historicoGrid";
            this.historicoGrid.Size = new System.Drawing.Size(376, 224);
            this.historicoGrid.TabIndex = 0;
            this.historicoGrid.TabStop = false;
            // 
            // dataRegistroGridColumn
            // 
            this.dataRegistroGridColumn.DefaultWidth = 90;
            this.dataRegistroGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataRegistroGridColumn.MappingName = "DataRegistro";
            this.dataRegistroGridColumn.Text = "Data Registro";
            // 
            // competenciaGridColumn
            // 
            this.competenciaGridColumn.DefaultWidth = 90;
            this.competenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.competenciaGridColumn.MappingName = "Competencia";
            this.competenciaGridColumn.Text = "Competência";
            // 
            // tipoHistoricoGridColumn
            // 
            this.tipoHistoricoGridColumn.DefaultWidth = 70;
            this.tipoHistoricoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.tipoHistoricoGridColumn.MappingName = "TipoHistorico";
            this.tipoHistoricoGridColumn.Text = "Histórico";
            // 
            // usuarioGridColumn
            // 
            this.usuarioGridColumn.DefaultWidth = 120;
            this.usuarioGridColumn.MappingName = null;
            this.usuarioGridColumn.Text = "Usuário";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(309, 238);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // CmpINSSHistoricoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 266);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.historicoGrid);
            this.Name = "CmpINSSHistoricoForm";
            this.Text = "Histórico Compensações";
            ((System.ComponentModel.ISupportInitialize)(this.historicoGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private WK.Windows.Forms.WKGrid historicoGrid;
        private global::System.Windows.Forms.Button okButton;
        private WK.Windows.Forms.WKGridColumn dataRegistroGridColumn;
        private WK.Windows.Forms.WKGridColumn tipoHistoricoGridColumn;
        private WK.Windows.Forms.WKGridColumn competenciaGridColumn;
        private WK.Windows.Forms.WKGridColumn usuarioGridColumn;



    }
}
