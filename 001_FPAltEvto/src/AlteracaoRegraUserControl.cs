/*
 * Edits a change to the event's calculation rule. The rule text box is linked to dscRegraLabel
 * through DescricaoLabel. Mostra writes the change's Regra into the box, Recupera copies the text
 * back, and clearing empties it.
 */
namespace FPAltEvto
{
	using System.Windows.Forms;
	using WK.Radar.Folha.Objetos;

	/// <summary>Panel for the new calculation rule of the event.</summary>
	public class AlteracaoRegraUserControl : AlteracaoUserControl
	{
		private System.Windows.Forms.Label rotuloLabel;
		private WK.Radar.Folha.Windows.RegraTextBox regraTextBox;
		private WK.Windows.Forms.WKToolTipLabel dscRegraLabel;

		public AlteracaoRegraUserControl()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.rotuloLabel = new System.Windows.Forms.Label();
			this.rotuloLabel.AutoSize = true;
			this.rotuloLabel.Location = new System.Drawing.Point(3, 14);
			this.rotuloLabel.Text = "Regra:";
			this.regraTextBox = new WK.Radar.Folha.Windows.RegraTextBox();
			this.regraTextBox.Location = new System.Drawing.Point(80, 10);
			this.regraTextBox.Size = new System.Drawing.Size(160, 20);
			this.dscRegraLabel = new WK.Windows.Forms.WKToolTipLabel();
			this.dscRegraLabel.Location = new System.Drawing.Point(246, 14);
			this.dscRegraLabel.Size = new System.Drawing.Size(300, 18);
			this.regraTextBox.DescricaoLabel = this.dscRegraLabel;
			this.Controls.AddRange(new Control[] { this.regraTextBox, this.rotuloLabel, this.dscRegraLabel });
			this.Name = "AlteracaoRegraUserControl";
			this.Size = new System.Drawing.Size(669, 55);
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			// Other kinds of change leave the box as it was.
			if (alteracao is AlteracaoEventoRegra)
				this.regraTextBox.Text = ((AlteracaoEventoRegra)alteracao).Regra;
		}

		/// <summary>The change must be of the panel's kind.</summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			((AlteracaoEventoRegra)alteracao).Regra = this.regraTextBox.Text;
		}

		protected override bool OnLimpaCampos()
		{
			this.regraTextBox.Text = string.Empty;
			return true;
		}
	}
}
