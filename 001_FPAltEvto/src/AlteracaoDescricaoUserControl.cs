/*
 * Edits a change to the event's description. Mostra puts the change's Descricao into a text box,
 * Recupera copies the text back without trimming or a length check, and clearing empties the box.
 */
namespace FPAltEvto
{
	using System.Windows.Forms;
	using WK.Radar.Folha.Objetos;

	/// <summary>Panel for the new description of the event.</summary>
	public class AlteracaoDescricaoUserControl : AlteracaoUserControl
	{
		private System.Windows.Forms.Label rotuloLabel;
		private WK.Windows.Forms.WKTextBox descricaoTextBox;

		public AlteracaoDescricaoUserControl()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.rotuloLabel = new System.Windows.Forms.Label();
			this.rotuloLabel.AutoSize = true;
			this.rotuloLabel.Location = new System.Drawing.Point(3, 14);
			this.rotuloLabel.Text = "Descrição:";
			this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
			this.descricaoTextBox.Location = new System.Drawing.Point(80, 10);
			this.descricaoTextBox.Size = new System.Drawing.Size(400, 20);
			this.Controls.AddRange(new Control[] { this.descricaoTextBox, this.rotuloLabel });
			this.Name = "AlteracaoDescricaoUserControl";
			this.Size = new System.Drawing.Size(669, 55);
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			// Other kinds of change leave the text as it was.
			if (alteracao is AlteracaoEventoDescricao)
				this.descricaoTextBox.Text = ((AlteracaoEventoDescricao)alteracao).Descricao;
		}

		/// <summary>The change must be of the panel's kind.</summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			((AlteracaoEventoDescricao)alteracao).Descricao = this.descricaoTextBox.Text;
		}

		protected override bool OnLimpaCampos()
		{
			this.descricaoTextBox.Text = string.Empty;
			return true;
		}
	}
}
