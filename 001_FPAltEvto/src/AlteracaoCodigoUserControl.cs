/*
 * Edits a change to the event's code. Mostra writes the change's Codigo into a numeric text box,
 * Recupera converts the text back to a ushort through WK.Conversao.ParaUshort, and clearing
 * empties the box.
 */
namespace FPAltEvto
{
	using System.Windows.Forms;
	using WK.Radar.Folha.Objetos;

	/// <summary>Panel for the new code of the event.</summary>
	public class AlteracaoCodigoUserControl : AlteracaoUserControl
	{
		private System.Windows.Forms.Label rotuloLabel;
		private WK.Windows.Forms.WKTextBox codigoTextBox;

		public AlteracaoCodigoUserControl()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.rotuloLabel = new System.Windows.Forms.Label();
			this.rotuloLabel.AutoSize = true;
			this.rotuloLabel.Location = new System.Drawing.Point(3, 14);
			this.rotuloLabel.Text = "Código:";
			this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.codigoTextBox.Location = new System.Drawing.Point(80, 10);
			this.codigoTextBox.Numerico = true;
			this.codigoTextBox.Size = new System.Drawing.Size(60, 20);
			this.Controls.AddRange(new Control[] { this.codigoTextBox, this.rotuloLabel });
			this.Name = "AlteracaoCodigoUserControl";
			this.Size = new System.Drawing.Size(669, 55);
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			// Other kinds of change leave the box as it was.
			if (alteracao is AlteracaoEventoCodigo)
				this.codigoTextBox.Text = ((AlteracaoEventoCodigo)alteracao).Codigo.ToString();
		}

		/// <summary>The change must be of the panel's kind.</summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			((AlteracaoEventoCodigo)alteracao).Codigo = WK.Conversao.ParaUshort(this.codigoTextBox.Text);
		}

		protected override bool OnLimpaCampos()
		{
			this.codigoTextBox.Text = string.Empty;
			return true;
		}
	}
}
