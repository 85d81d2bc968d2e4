/*
 * Edits a change to the event's value through a WKValorTextBox. Mostra shows the change's Valor,
 * Recupera reads the box's Valor back into the change, and clearing sets it to 0.
 */
namespace FPAltEvto
{
	using System.Windows.Forms;
	using WK.Radar.Folha.Objetos;

	/// <summary>Panel for the new value of the event.</summary>
	public class AlteracaoValorUserControl : AlteracaoUserControl
	{
		private System.Windows.Forms.Label rotuloLabel;
		private WK.Windows.Forms.WKValorTextBox valorTextBox;

		public AlteracaoValorUserControl()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.rotuloLabel = new System.Windows.Forms.Label();
			this.rotuloLabel.AutoSize = true;
			this.rotuloLabel.Location = new System.Drawing.Point(3, 14);
			this.rotuloLabel.Text = "Valor:";
			this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.valorTextBox.Location = new System.Drawing.Point(80, 10);
			this.valorTextBox.Size = new System.Drawing.Size(100, 20);
			this.Controls.AddRange(new Control[] { this.valorTextBox, this.rotuloLabel });
			this.Name = "AlteracaoValorUserControl";
			this.Size = new System.Drawing.Size(669, 55);
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			// Other kinds of change leave the value as it was.
			if (alteracao is AlteracaoEventoValor)
				this.valorTextBox.Valor = ((AlteracaoEventoValor)alteracao).Valor;
		}

		/// <summary>The change must be of the panel's kind.</summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			((AlteracaoEventoValor)alteracao).Valor = this.valorTextBox.Valor;
		}

		protected override bool OnLimpaCampos()
		{
			this.valorTextBox.Valor = 0;
			return true;
		}
	}
}
