/*
 * Edits the provision of a change through a combo box of TipoEventoProvisao values. Mostra selects
 * the change's TipoProvisao, Recupera reads the selection back, and clearing selects Nenhum.
 */
namespace FPAltEvto
{
	using System.Windows.Forms;
	using WK.Radar.Folha.Objetos;

	/// <summary>Panel for the provision the event enters.</summary>
	public class AlteracaoProvisaoUserControl : AlteracaoUserControl
	{
		private System.Windows.Forms.Label rotuloLabel;
		private WK.Radar.Folha.Windows.TipoEventoProvisaoComboBox provisaoComboBox;

		public AlteracaoProvisaoUserControl()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.rotuloLabel = new System.Windows.Forms.Label();
			this.rotuloLabel.AutoSize = true;
			this.rotuloLabel.Location = new System.Drawing.Point(3, 14);
			this.rotuloLabel.Text = "Provisão:";
			this.provisaoComboBox = new WK.Radar.Folha.Windows.TipoEventoProvisaoComboBox();
			this.provisaoComboBox.Location = new System.Drawing.Point(80, 10);
			this.provisaoComboBox.Size = new System.Drawing.Size(160, 21);
			this.Controls.AddRange(new Control[] { this.provisaoComboBox, this.rotuloLabel });
			this.Name = "AlteracaoProvisaoUserControl";
			this.Size = new System.Drawing.Size(669, 55);
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			// Other kinds of change leave the selection as it was. In Recupera, an empty selection
			// (null) is stored as Nenhum.
			if (alteracao is AlteracaoEventoProvisao)
				this.provisaoComboBox.SelectedEnumValue = ((AlteracaoEventoProvisao)alteracao).TipoProvisao;
		}

		/// <summary>The change must be of the panel's kind.</summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			((AlteracaoEventoProvisao)alteracao).TipoProvisao = (TipoEventoProvisao)(this.provisaoComboBox.SelectedEnumValue ?? TipoEventoProvisao.Nenhum);
		}

		protected override bool OnLimpaCampos()
		{
			this.provisaoComboBox.SelectedEnumValue = TipoEventoProvisao.Nenhum;
			return true;
		}
	}
}
