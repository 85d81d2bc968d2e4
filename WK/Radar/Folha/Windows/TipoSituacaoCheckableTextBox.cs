/*
 * Text box holding a set of TipoSituacao values chosen from a checklist dialog. A click builds the
 * offered values from the enum minus Filtro and opens the nested SituacoesForm with the current
 * selection. On OK, the dialog's result goes through SituacoesSelecionadas, whose setter refreshes
 * the box text and the optional label.
 */
using System;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A box of several situations: clicking it opens the list to check them (all but those of
	/// Filtro, by name or description); it shows how many are checked, and DescricaoLabel which.</summary>
	public class TipoSituacaoCheckableTextBox : TextBox
	{
		private TipoSituacao[] situacoesSelecionadas = new TipoSituacao[0];
		private string[] filtro = new string[0];
		private Label descricaoLabel;

		public Label DescricaoLabel
		{
			get { return descricaoLabel; }
			set { descricaoLabel = value; }
		}

		public string[] Filtro
		{
			get { return filtro; }
			set { filtro = value ?? new string[0]; }
		}

		public TipoSituacao[] SituacoesSelecionadas
		{
			get { return situacoesSelecionadas; }
			set
			{
				situacoesSelecionadas = value ?? new TipoSituacao[0];
				// The box shows only the count: three checked gives "3", and an empty selection
				// leaves it blank.
				Text = situacoesSelecionadas.Length > 0 ? situacoesSelecionadas.Length.ToString() : string.Empty;
				if (descricaoLabel != null)
					descricaoLabel.Text = string.Join(", ", Array.ConvertAll(situacoesSelecionadas, delegate(TipoSituacao s) { return EnumHelper.GetDescricao(s); }));
			}
		}

		/// <summary>The situations offered.</summary>
		public TipoSituacao[] Oferecidas
		{
			get
			{
				// A value is left out when Filtro holds either its enum name or its description.
				return Array.FindAll((TipoSituacao[])Enum.GetValues(typeof(TipoSituacao)), delegate(TipoSituacao s)
					{ return Array.IndexOf(filtro, s.ToString()) < 0 && Array.IndexOf(filtro, EnumHelper.GetDescricao(s)) < 0; });
			}
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			// Cancelling leaves the selection untouched; the dialog is disposed either way.
			using (SituacoesForm dialogo = new SituacoesForm(Oferecidas, situacoesSelecionadas))
				if (dialogo.ShowDialog(FindForm()) == DialogResult.OK) SituacoesSelecionadas = dialogo.Selecionadas;
		}

		private class SituacoesForm : BotaoEstendidoForm
		{
			private TipoSituacao[] oferecidas;
			private TipoSituacao[] selecionadas;

			public SituacoesForm(TipoSituacao[] oferecidas, TipoSituacao[] selecionadas) : base("Situações")
			{
				this.oferecidas = oferecidas;
				this.selecionadas = selecionadas;
			}

			public TipoSituacao[] Selecionadas
			{
				get { return selecionadas; }
			}

			protected override void OnLista()
			{
				// The items are the descriptions of the offered values, in the same order; an item
				// starts checked when its value is in the current selection.
				Lista(Array.ConvertAll(oferecidas, delegate(TipoSituacao s) { return EnumHelper.GetDescricao(s); }),
					delegate(int i) { return Array.IndexOf(selecionadas, oferecidas[i]) >= 0; });
			}

			protected override void OnOk()
			{
				// Marcados gives indices into the list built in OnLista, which line up with
				// oferecidas, so each index maps back to its enum value.
				selecionadas = Array.ConvertAll(Marcados(), delegate(int i) { return oferecidas[i]; });
			}
		}
	}
}
