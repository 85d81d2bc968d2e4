/*
 * Builds a vertical form of value fields for the information values of a ValorComposicao and
 * copies values between the form and that object. ValoresInformacaoControl.AlteraControles asks
 * ValorInformacaoControl.CriaValorInformacao for one row per information type, stacks the rows and
 * indexes them by type in a Hashtable. Mostra pushes the composition's values into the rows, and
 * Recupera rebuilds the composition's information values from them, so AlteraControles has to run
 * before either. Each row edits its number in a WKValorTextBox or in a HoraTextBox and exposes
 * both through one decimal Valor.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WK.Radar.Folha.Objetos;

namespace FPComVal
{
    public class ValoresInformacaoControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Maps each TipoValorInformacaoFolha to its row. It is null until AlteraControles runs,
        /// and LimpaControles leaves it unchanged.
        /// </summary>
        private System.Collections.Hashtable controlesPorTipo ;

        private System.ComponentModel.Container components = null;

        public ValoresInformacaoControl ()
        {
            InitializeComponent();

            // In design mode a sample with a reference row and a calculated-value row is laid out,
            // so the control shows some content.
            if ( DesignMode )
            {
                this.AlteraControles
                (
                    new TipoValorInformacaoFolha[]
                    {
                        TipoValorInformacaoFolha.Referencia,
                        TipoValorInformacaoFolha.ValorCalculado,
                    }
                ) ;
            }
        }

        /// <summary>
        /// Replaces all rows with one row per given type, stacked from top to bottom in array
        /// order. Each type may appear only once: a repeated type makes Hashtable.Add throw, after
        /// its row has already been added to Controls.
        /// </summary>
        public void AlteraControles ( TipoValorInformacaoFolha[] tipoValoresInformacao )
        {
            this.controlesPorTipo = new Hashtable () ;

            this.SuspendLayout () ;

            // Old rows are removed from the surface; Controls.Clear does not dispose them.
            this.Controls.Clear () ;

            int tamanhoY = 0 ;

            foreach ( TipoValorInformacaoFolha tipoValorInformacaoFolha in tipoValoresInformacao )
            {
                ValorInformacaoControl valorInformacaoControl = ValorInformacaoControl.CriaValorInformacao ( tipoValorInformacaoFolha ) ;
                valorInformacaoControl.Location = new Point ( 0, tamanhoY ) ;
                this.Controls.Add ( valorInformacaoControl ) ;

                this.controlesPorTipo.Add ( tipoValorInformacaoFolha, valorInformacaoControl ) ;
                // Each row starts where the previous one ends. Each row's designer code sets a
                // height of 24 pixels, so three types are placed at Y 0, 24 and 48.
                tamanhoY += valorInformacaoControl.Size.Height ;
            }
            this.ResumeLayout () ;
        }

        /// <summary>
        /// Empties only the surface. controlesPorTipo still holds the removed rows, so Mostra and
        /// Recupera keep working on them until AlteraControles runs again.
        /// </summary>
        public void LimpaControles ()
        { this.Controls.Clear () ; }

        /// <summary>
        /// Values are matched to fields by their information type; fields with no matching value
        /// are set to zero.
        /// </summary>
        public void Mostra ( ValorComposicao valorComposicao )
        {
            // Zeroing first keeps the values of a previously shown composition out of rows that
            // this composition has no value for.
            if ( this.controlesPorTipo != null )
            {
                foreach ( ValorInformacaoControl controle in this.controlesPorTipo.Values )
                { controle.Valor = 0 ; }
            }
            foreach ( ValorFolhaFuncionario valor in valorComposicao.GetValores () )
            {
                // The Hashtable indexer returns null for a type that has no row, so such values
                // are skipped. If two values share a type, the later one is the one that stays.
                ValorInformacaoControl valorInformacaoControl = this.controlesPorTipo[valor.TipoValorInformacao] as ValorInformacaoControl ;
                if ( valorInformacaoControl != null )
                { valorInformacaoControl.Valor = valor.Valor ; }
            }
        }

        /// <summary>
        /// Rewrites the composition's information values from the rows. It adds one value per row,
        /// including rows left at zero, in the Hashtable's enumeration order rather than in screen
        /// order.
        /// </summary>
        public void Recupera ( ValorComposicao valorComposicao )
        {
            // Because the list is cleared first, any value whose type has no row is dropped from
            // the composition.
            valorComposicao.LimpaValoresInformacao () ;
            foreach ( ValorInformacaoControl valorInformacaoControl in this.controlesPorTipo.Values )
            {
                ValorFolhaFuncionario valor = new ValorFolhaFuncionario(valorInformacaoControl.TipoValorInformacaoFolha, valorInformacaoControl.Valor ) ;
                valorComposicao.AdicionaValorInformacao ( valor ) ;
            }
        }
        #region Component Designer generated code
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        { 
            // 
            // ValoresInformacaoControl
            // 
            this.Name = "ValoresInformacaoControl";
            this.Size = new System.Drawing.Size(384, 248);
        }
        #endregion
    }

    /// <summary>
    /// One labelled row, made of a caption, an editor chosen by information type and an optional
    /// unit suffix. CriaValorInformacao sets the type and creates the editor. The plain constructor
    /// creates no editor, so Valor then reads 0 and ignores writes.
    /// </summary>
    public class ValorInformacaoControl : System.Windows.Forms.UserControl
    {
        private TipoValorInformacaoFolha tipoValorInformacaoFolha ;
        private System.Windows.Forms.Label descricaoLabel;
        private System.Windows.Forms.Label complementoLabel;
        /// <summary>
        /// Typed as Control because it holds either a WKValorTextBox or a HoraTextBox; Valor tests
        /// its type on every access.
        /// </summary>
        private Control valor_TextBox ;
        private System.ComponentModel.Container components = null;

        public ValorInformacaoControl()
        {
            InitializeComponent();
        }

        public TipoValorInformacaoFolha TipoValorInformacaoFolha
        { get { return this.tipoValorInformacaoFolha ; } }

        public decimal Valor
        {
            get
            {
                if ( valor_TextBox is WK.Windows.Forms.WKValorTextBox )
                { return ((WK.Windows.Forms.WKValorTextBox)valor_TextBox).Valor ; }
                else
                {
                    // Hour fields are read through HoraValue.TotalHoras, cast to decimal.
                    if ( valor_TextBox is WK.Windows.Forms.HoraTextBox )
                    { return (decimal)((WK.Windows.Forms.HoraTextBox)valor_TextBox).HoraValue.TotalHoras ; }
                    else
                    { return 0 ; }
                }
            }

            set
            {
                if ( valor_TextBox is WK.Windows.Forms.WKValorTextBox )
                { ((WK.Windows.Forms.WKValorTextBox)valor_TextBox).Valor = value ; }
                else
                {
                    // Hour fields receive the decimal after WK.Conversao.ParaHora converts it.
                    if ( valor_TextBox is WK.Windows.Forms.HoraTextBox )
                    { ((WK.Windows.Forms.HoraTextBox)valor_TextBox).HoraValue = WK.Conversao.ParaHora ( value ) ; }
                }

            }
        }

        public static ValorInformacaoControl CriaValorInformacao ( TipoValorInformacaoFolha tipoValorInformacaoFolha )
        {
            ValorInformacaoControl valorInformacaoControl = new ValorInformacaoControl () ;
            valorInformacaoControl.tipoValorInformacaoFolha = tipoValorInformacaoFolha ;

            // First switch: chooses the editor and the unit suffix. Only the types listed here get
            // an editor, and the lines after the switch use that editor, so the type must be one
            // of them.
            switch ( tipoValorInformacaoFolha )
            {
                // Valores - Composição
                case TipoValorInformacaoFolha.ValorBase:
                case TipoValorInformacaoFolha.ValorCalculado:
                case TipoValorInformacaoFolha.Referencia:
                case TipoValorInformacaoFolha.Proventos:
                case TipoValorInformacaoFolha.Descontos:
                case TipoValorInformacaoFolha.Vantagens:
                    valorInformacaoControl.valor_TextBox = new WK.Windows.Forms.WKValorTextBox () ;
                    // The designer sets the suffix to "%", so each type other than the percentage
                    // clears it; PercentualAdicional sets it again explicitly.
                    valorInformacaoControl.complementoLabel.Text = string.Empty ;
                    break ;
                case TipoValorInformacaoFolha.PercentualAdicional:
                    valorInformacaoControl.valor_TextBox = new WK.Windows.Forms.WKValorTextBox () ;
                    valorInformacaoControl.complementoLabel.Text = "%" ;
                    break ;
                    // Horas
                case TipoValorInformacaoFolha.HorasDiurnas:
                case TipoValorInformacaoFolha.HorasNoturnas:
                    valorInformacaoControl.valor_TextBox = new WK.Windows.Forms.HoraTextBox () ;
                    ((WK.Windows.Forms.HoraTextBox)valorInformacaoControl.valor_TextBox).Tipo = WK.Windows.Forms.TipoHoraTextBox.hhhmm ;
                    valorInformacaoControl.complementoLabel.Text = string.Empty ;
                    break ;
            }

            // The editor sits at X 104, just right of the 100-pixel caption label. Its tab index
            // of 1 puts it between the caption (0) and the suffix (2).
            valorInformacaoControl.valor_TextBox.Location = new System.Drawing.Point(104, 1);
            valorInformacaoControl.valor_TextBox.Name = "valor_TextBox";
            valorInformacaoControl.valor_TextBox.TabIndex = 1;
            valorInformacaoControl.valor_TextBox.Text = "";
            valorInformacaoControl.Controls.Add ( valorInformacaoControl.valor_TextBox ) ;
            // Second switch: sets the caption. A type not listed here keeps the designer text
            // "Descrição:".
            switch ( tipoValorInformacaoFolha )
            {
                // Valores - Composição
                case TipoValorInformacaoFolha.Descontos :
                    valorInformacaoControl.descricaoLabel.Text = "Descontos:" ;
                    break ;
                case TipoValorInformacaoFolha.Proventos :
                    valorInformacaoControl.descricaoLabel.Text = "Proventos:" ;
                    break ;
                case TipoValorInformacaoFolha.Referencia :
                    valorInformacaoControl.descricaoLabel.Text = "Referência:" ;
                    break ;
                case TipoValorInformacaoFolha.ValorBase :
                    valorInformacaoControl.descricaoLabel.Text = "Valor Base:" ;
                    break ;
                case TipoValorInformacaoFolha.ValorCalculado :
                    valorInformacaoControl.descricaoLabel.Text = "Valor Calculado:" ;
                    break ;
                case TipoValorInformacaoFolha.Vantagens :
                    valorInformacaoControl.descricaoLabel.Text = "Vantagens:" ;
                    break ;
                case TipoValorInformacaoFolha.PercentualAdicional :
                    valorInformacaoControl.descricaoLabel.Text = "Percentual:" ;
                    break ;
                    // Horas
                case TipoValorInformacaoFolha.HorasDiurnas :
                    valorInformacaoControl.descricaoLabel.Text = "Horas Diurnas:" ;
                    break ;
                case TipoValorInformacaoFolha.HorasNoturnas :
                    valorInformacaoControl.descricaoLabel.Text = "Horas Noturnas:" ;
                    break ;
            }

            return valorInformacaoControl ;
        }

        #region Component Designer generated code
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
            // base.Dispose also disposes the child controls, including the editor added in
            // CriaValorInformacao.
            base.Dispose( disposing );
        }
		
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.descricaoLabel = new System.Windows.Forms.Label();
            this.complementoLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // descricaoLabel
            //
            this.descricaoLabel.Location = new System.Drawing.Point(0, 3);
            this.descricaoLabel.Name = "descricaoLabel";
            this.descricaoLabel.Size = new System.Drawing.Size(100, 18);
            this.descricaoLabel.TabIndex = 0;
            this.descricaoLabel.Text = "Descrição:";
            this.descricaoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            // complementoLabel
            //
            this.complementoLabel.Location = new System.Drawing.Point(208, 3);
            this.complementoLabel.Name = "complementoLabel";
            this.complementoLabel.Size = new System.Drawing.Size(16, 18);
            this.complementoLabel.TabIndex = 2;
            this.complementoLabel.Text = "%";
            this.complementoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // ValorInformacaoControl
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {            this.complementoLabel,            this.descricaoLabel });
            this.Name = "ValorInformacaoControl";
            this.Size = new System.Drawing.Size(320, 24);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
