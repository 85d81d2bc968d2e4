/*
 * Edits a change to the event's type through a combo box of TipoEvento values. Mostra selects the
 * change's TipoEvento, and Recupera reads it back.
 */
namespace FPAltEvto
{
	using System.Windows.Forms;
	using WK.Radar.Folha.Objetos;

	/// <summary>Panel for the new type of the event.</summary>
	public class AlteracaoTipoEventoUserControl : AlteracaoUserControl
	{
		private System.Windows.Forms.Label rotuloLabel;
		private WK.Radar.Folha.Windows.TipoEventoComboBox tipoEventoComboBox;

		public AlteracaoTipoEventoUserControl()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.rotuloLabel = new System.Windows.Forms.Label();
			this.rotuloLabel.AutoSize = true;
			this.rotuloLabel.Location = new System.Drawing.Point(3, 14);
			this.rotuloLabel.Text = "Tipo Evento:";
			this.tipoEventoComboBox = new WK.Radar.Folha.Windows.TipoEventoComboBox();
			this.tipoEventoComboBox.Location = new System.Drawing.Point(80, 10);
			this.tipoEventoComboBox.Size = new System.Drawing.Size(160, 21);
			this.Controls.AddRange(new Control[] { this.tipoEventoComboBox, this.rotuloLabel });
			this.Name = "AlteracaoTipoEventoUserControl";
			this.Size = new System.Drawing.Size(669, 55);
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			// Other kinds of change leave the selection as it was.
			if (alteracao is AlteracaoEventoTipo)
				this.tipoEventoComboBox.SelectedEnumValue = ((AlteracaoEventoTipo)alteracao).TipoEvento;
		}

		/// <summary>The change must be of the panel's kind.</summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			((AlteracaoEventoTipo)alteracao).TipoEvento = (TipoEvento)(this.tipoEventoComboBox.SelectedEnumValue ?? TipoEvento.Provento);
		}

		protected override bool OnLimpaCampos()
		{
			// There is no none value here. Clearing selects Provento, and Recupera also stores
			// Provento when nothing is selected.
			this.tipoEventoComboBox.SelectedEnumValue = TipoEvento.Provento;
			return true;
		}
	}
}
