/*
 * Edits a change that sets the accumulator an event enters and the operation it applies. Mostra
 * copies the change's Acumulador into the two combo boxes. Recupera builds a fresh Acumulador from
 * them and stores it in the change. Clearing resets both boxes to their none values. The panel
 * counts as valid only once an accumulator other than Nenhum is chosen.
 */
namespace FPAltEvto
{
	using System.Windows.Forms;
	using WK.Radar.Folha.Objetos;
	using WK.Radar.Folha.Windows;

	/// <summary>Panel for the total the event enters or leaves, and its operation.</summary>
	public class AlteracaoAcumuladorUserControl : AlteracaoUserControl
	{
		private System.Windows.Forms.Label acumuladorLabel;
		private TipoAcumuladorComboBox acumuladorComboBox;
		private System.Windows.Forms.Label operacaoLabel;
		private TipoOperacaoComboBox operacaoComboBox;

		public AlteracaoAcumuladorUserControl()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.acumuladorLabel = new System.Windows.Forms.Label();
			this.acumuladorLabel.AutoSize = true;
			this.acumuladorLabel.Location = new System.Drawing.Point(3, 14);
			this.acumuladorLabel.Text = "Acumulador:";
			this.acumuladorComboBox = new TipoAcumuladorComboBox();
			this.acumuladorComboBox.Location = new System.Drawing.Point(80, 10);
			this.acumuladorComboBox.Size = new System.Drawing.Size(160, 21);
			this.operacaoLabel = new System.Windows.Forms.Label();
			this.operacaoLabel.AutoSize = true;
			this.operacaoLabel.Location = new System.Drawing.Point(260, 14);
			this.operacaoLabel.Text = "Operação:";
			this.operacaoComboBox = new TipoOperacaoComboBox();
			this.operacaoComboBox.Location = new System.Drawing.Point(330, 10);
			this.operacaoComboBox.Size = new System.Drawing.Size(100, 21);
			this.Controls.AddRange(new Control[] { this.acumuladorComboBox, this.acumuladorLabel, this.operacaoComboBox, this.operacaoLabel });
			this.Name = "AlteracaoAcumuladorUserControl";
			this.Size = new System.Drawing.Size(669, 55);
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			// A change of another kind, or one with no Acumulador, leaves both boxes as they were.
			Acumulador acumulador = alteracao is AlteracaoEventoAcumulador ? ((AlteracaoEventoAcumulador)alteracao).Acumulador : null;
			if (acumulador == null) return;
			this.acumuladorComboBox.TipoAcumuladorSelecionado = acumulador.Tipo;
			this.operacaoComboBox.TipoOperacaoSelecionado = acumulador.Operacao;
		}

		/// <summary>The change must be of the panel's kind.</summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			Acumulador acumulador = new Acumulador();
			acumulador.Tipo = this.acumuladorComboBox.TipoAcumuladorSelecionado;
			acumulador.Operacao = this.operacaoComboBox.TipoOperacaoSelecionado;
			((AlteracaoEventoAcumulador)alteracao).Acumulador = acumulador;
		}

		protected override bool OnControleValido()
		{
			// The operation is not checked, so Nenhuma still passes.
			return this.acumuladorComboBox.TipoAcumuladorSelecionado != TipoAcumulador.Nenhum;
		}

		protected override bool OnLimpaCampos()
		{
			this.acumuladorComboBox.TipoAcumuladorSelecionado = TipoAcumulador.Nenhum;
			this.operacaoComboBox.TipoOperacaoSelecionado = TipoOperacao.Nenhuma;
			return true;
		}
	}
}
