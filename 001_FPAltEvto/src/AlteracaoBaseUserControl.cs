/*
 * Edits a change to the event's calculation base. Mostra loads the change's BaseCalculo into the
 * base, event, value and operation boxes, and Recupera builds a new BaseCalculoEvento from them.
 * The event box looks codes up in the system's events table and shows their description in
 * dscEventoLabel. The event id is kept only when the chosen base uses an event.
 */
namespace FPAltEvto
{
	using System.Windows.Forms;
	using WK.Radar.Folha.Objetos;
	using WK.Radar.Folha.Windows;
	using WK.Windows.Forms;

	/// <summary>Panel for a part of the event's calculation base: an event of the standard table and its
	/// value, or another amount, and the operation.</summary>
	public class AlteracaoBaseUserControl : AlteracaoUserControl
	{
		private System.Windows.Forms.Label baseLabel;
		private BaseEnumComboBox baseComboBox;
		private EventoTextBox eventoTextBox;
		private WKToolTipLabel dscEventoLabel;
		private TipoValorEventoComboBox valorComboBox;
		private TipoOperacaoComboBox operacaoComboBox;

		public AlteracaoBaseUserControl()
		{
			InitializeComponent();
			// This is set after InitializeComponent, because the box only exists once that has
			// run.
			this.eventoTextBox.IdTabelaEventos = WK.Radar.Folha.Biz.TabelaEventoBiz.IdTabelaSistema;
		}

		private void InitializeComponent()
		{
			this.baseLabel = new System.Windows.Forms.Label();
			this.baseLabel.AutoSize = true;
			this.baseLabel.Location = new System.Drawing.Point(3, 14);
			this.baseLabel.Text = "Base:";
			this.baseComboBox = new BaseEnumComboBox();
			this.baseComboBox.TipoEnum = typeof(TipoBaseEvento);
			this.baseComboBox.Location = new System.Drawing.Point(80, 10);
			this.baseComboBox.Size = new System.Drawing.Size(130, 21);
			this.eventoTextBox = new EventoTextBox();
			this.eventoTextBox.Location = new System.Drawing.Point(215, 10);
			this.eventoTextBox.Size = new System.Drawing.Size(50, 20);
			this.dscEventoLabel = new WKToolTipLabel();
			this.dscEventoLabel.Location = new System.Drawing.Point(215, 34);
			this.dscEventoLabel.Size = new System.Drawing.Size(200, 18);
			this.eventoTextBox.DescricaoLabel = this.dscEventoLabel;
			this.valorComboBox = new TipoValorEventoComboBox();
			this.valorComboBox.Location = new System.Drawing.Point(270, 10);
			this.valorComboBox.Size = new System.Drawing.Size(120, 21);
			this.operacaoComboBox = new TipoOperacaoComboBox();
			this.operacaoComboBox.Location = new System.Drawing.Point(395, 10);
			this.operacaoComboBox.Size = new System.Drawing.Size(100, 21);
			this.Controls.AddRange(new Control[] { this.baseLabel, this.baseComboBox, this.eventoTextBox, this.dscEventoLabel, this.valorComboBox, this.operacaoComboBox });
			this.Name = "AlteracaoBaseUserControl";
			this.Size = new System.Drawing.Size(669, 55);
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			BaseCalculoEvento baseCalculo = alteracao is AlteracaoEventoBase ? ((AlteracaoEventoBase)alteracao).BaseCalculo : null;
			// A change with no BaseCalculo, or of another kind, leaves the boxes as they were.
			if (baseCalculo == null) return;
			this.baseComboBox.SelectedEnumValue = baseCalculo.TipoBaseEvento;
			this.eventoTextBox.IdEvento = baseCalculo.IdEvento;
			this.valorComboBox.TipoValorEventoSelecionado = baseCalculo.TipoValorEvento;
			this.operacaoComboBox.TipoOperacaoSelecionado = baseCalculo.TipoOperacao;
		}

		/// <summary>The change must be of the panel's kind.</summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			BaseCalculoEvento baseCalculo = new BaseCalculoEvento();
			// With no selection, SelectedEnumValue is null and is read as Nenhum before the cast.
			baseCalculo.TipoBaseEvento = (TipoBaseEvento)(this.baseComboBox.SelectedEnumValue ?? TipoBaseEvento.Nenhum);
			// When the base is not an event, any code still typed in the box is dropped and 0 is
			// stored.
			baseCalculo.IdEvento = baseCalculo.EhEventoBase ? this.eventoTextBox.IdEvento : (ushort)0;
			baseCalculo.TipoValorEvento = this.valorComboBox.TipoValorEventoSelecionado;
			baseCalculo.TipoOperacao = this.operacaoComboBox.TipoOperacaoSelecionado;
			((AlteracaoEventoBase)alteracao).BaseCalculo = baseCalculo;
		}

		protected override bool OnLimpaCampos()
		{
			this.baseComboBox.SelectedEnumValue = TipoBaseEvento.Nenhum;
			this.eventoTextBox.IdEvento = 0;
			this.valorComboBox.TipoValorEventoSelecionado = TipoValorEvento.Nenhum;
			this.operacaoComboBox.TipoOperacaoSelecionado = TipoOperacao.Nenhuma;
			return true;
		}
	}
}
