/*
 * Edits the date of a change that makes the event inactive or active again. Both kinds share one
 * date box, and Mostra and Recupera test the change's type to pick DataInativoDesde or
 * DataReativoDesde. Clearing sets the box to DateTime.MinValue.
 */
namespace FPAltEvto
{
	using System.Windows.Forms;
	using WK.Radar.Folha.Objetos;

	/// <summary>Panel for the date from which the event is inactive, or active again.</summary>
	public class AlteracaoDataUserControl : AlteracaoUserControl
	{
		private System.Windows.Forms.Label rotuloLabel;
		private WK.Windows.Forms.DataTextBox dataTextBox;

		public AlteracaoDataUserControl()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.rotuloLabel = new System.Windows.Forms.Label();
			this.rotuloLabel.AutoSize = true;
			this.rotuloLabel.Location = new System.Drawing.Point(3, 14);
			this.rotuloLabel.Text = "Data:";
			this.dataTextBox = new WK.Windows.Forms.DataTextBox();
			this.dataTextBox.Location = new System.Drawing.Point(80, 10);
			this.dataTextBox.Size = new System.Drawing.Size(80, 20);
			this.Controls.AddRange(new Control[] { this.dataTextBox, this.rotuloLabel });
			this.Name = "AlteracaoDataUserControl";
			this.Size = new System.Drawing.Size(669, 55);
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			if (alteracao is AlteracaoEventoInativo)
				this.dataTextBox.Data = ((AlteracaoEventoInativo)alteracao).DataInativoDesde;
			else if (alteracao is AlteracaoEventoReativo)
				this.dataTextBox.Data = ((AlteracaoEventoReativo)alteracao).DataReativoDesde;
		}

		/// <summary>The change must be of the panel's kind.</summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			// Anything that is not an AlteracaoEventoInativo is cast to AlteracaoEventoReativo, so
			// a change of a third kind throws InvalidCastException here.
			if (alteracao is AlteracaoEventoInativo)
				((AlteracaoEventoInativo)alteracao).DataInativoDesde = this.dataTextBox.Data;
			else
				((AlteracaoEventoReativo)alteracao).DataReativoDesde = this.dataTextBox.Data;
		}

		protected override bool OnLimpaCampos()
		{
			this.dataTextBox.Data = System.DateTime.MinValue;
			return true;
		}
	}
}
