/*
 * Edits the Desconsiderar flag of a change through a single check box. Mostra checks the box from
 * the change, Recupera writes it back, and clearing unchecks it.
 */
namespace FPAltEvto
{
	using System.Windows.Forms;
	using WK.Radar.Folha.Objetos;

	/// <summary>Panel for whether a filter of the event takes all but the selected.</summary>
	public class AlteracaoDesconsiderarUserControl : AlteracaoUserControl
	{
		private System.Windows.Forms.CheckBox desconsiderarCheckBox;

		public AlteracaoDesconsiderarUserControl()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.desconsiderarCheckBox = new System.Windows.Forms.CheckBox();
			this.desconsiderarCheckBox.Location = new System.Drawing.Point(3, 10);
			this.desconsiderarCheckBox.Text = "Desconsiderar Selecionados";
			this.desconsiderarCheckBox.Size = new System.Drawing.Size(200, 20);
			this.Controls.AddRange(new Control[] { this.desconsiderarCheckBox });
			this.Name = "AlteracaoDesconsiderarUserControl";
			this.Size = new System.Drawing.Size(669, 55);
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			// Another kind of change leaves the box as it was, whereas Recupera casts without
			// testing and throws InvalidCastException on one.
			if (alteracao is AlteracaoEventoDesconsiderar)
				this.desconsiderarCheckBox.Checked = ((AlteracaoEventoDesconsiderar)alteracao).Desconsiderar;
		}

		/// <summary>The change must be of the panel's kind.</summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			((AlteracaoEventoDesconsiderar)alteracao).Desconsiderar = this.desconsiderarCheckBox.Checked;
		}

		protected override bool OnLimpaCampos()
		{
			this.desconsiderarCheckBox.Checked = false;
			return true;
		}
	}
}
