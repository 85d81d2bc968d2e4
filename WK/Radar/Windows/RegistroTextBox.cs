using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// A box where the user types the code of a record of the open company: on leaving it, the record
	/// is looked up and its description shown in DescricaoLabel; a code not found is told to the user.
	/// </summary>
	public abstract class RegistroTextBox : WKTextBox
	{
		private Label descricaoLabel;
		private bool generoMasculino = true;
		private ArrayList objetosSelecionados;
		private object registro;
		private Button botaoEstendido;
		private bool comBotaoEstendido;
		private bool selecaoMultipla;

		/// <summary>Raised when the record in the box changes.</summary>
		public event EventHandler RegistroChanged;

		protected RegistroTextBox()
		{
			Numerico = true;
		}

		public Label DescricaoLabel
		{
			get { return descricaoLabel; }
			set { descricaoLabel = value; }
		}

		/// <summary>Writes the description, the label grown about its middle to a line of its font where it
		/// was drawn shorter (Mono draws no line that does not fit whole with its padding).</summary>
		internal static void MostraDescricao(Label label, string descricao)
		{
			label.Text = descricao;
			BaseForm.CresceRotulo(label);
		}

		/// <summary>Whether the record's name is masculine, for "não encontrado" or "não encontrada".</summary>
		public bool GeneroMasculino
		{
			get { return generoMasculino; }
			set { generoMasculino = value; }
		}

		/// <summary>When several records are chosen at once, those records: one is shown as the box's
		/// record, several by their descriptions. With none chosen so, the record in the box (or none).
		/// Set by the form, it raises no RegistroChanged; typed, it does.</summary>
		public ArrayList ObjetosSelecionados
		{
			get
			{
				if (objetosSelecionados != null) return objetosSelecionados;
				ArrayList registros = new ArrayList();
				if (Registro != null) registros.Add(Registro);
				return registros;
			}
			set
			{
				objetosSelecionados = value;
				registro = value != null && value.Count == 1 ? value[0] : null;
				Text = registro != null ? GetCodigo(registro) : string.Empty;
				if (descricaoLabel != null)
				{
					string descricoes = string.Empty;
					if (value != null)
						foreach (object r in value)
							if (r != null) descricoes += (descricoes.Length > 0 ? "; " : string.Empty) + GetCodigo(r) + " - " + GetDescricao(r);
					MostraDescricao(descricaoLabel, registro != null ? GetDescricao(registro) : descricoes);
				}
			}
		}

		/// <summary>The button beside the box that chooses several records, in the boxes that have one; it is
		/// put there when a caller first asks for it (to handle its click), so where none does no button shows.</summary>
		public Button BotaoEstendido
		{
			get
			{
				if (botaoEstendido == null && comBotaoEstendido) PoeBotaoEstendido();
				return botaoEstendido;
			}
		}

		/// <summary>Gives the box the button that chooses several records.</summary>
		protected void CriaBotaoEstendido()
		{
			comBotaoEstendido = true;
		}

		/// <summary>Puts the button that chooses several records at the box's right.</summary>
		private void PoeBotaoEstendido()
		{
			botaoEstendido = new Button();
			botaoEstendido.Text = "...";
			botaoEstendido.Width = 20;
			botaoEstendido.Dock = DockStyle.Right;
			botaoEstendido.Cursor = Cursors.Default;
			Controls.Add(botaoEstendido);
		}

		/// <summary>Lets the user type several codes, separated by ";" or ",": their records become
		/// ObjetosSelecionados.</summary>
		public void AtivaSelecaoMultipla()
		{
			selecaoMultipla = true;
			Numerico = false;
		}

		/// <summary>The value a FormDataBinder binds: the code in the box (the record of that code is looked
		/// up; 0 is none).</summary>
		protected internal virtual object ValorLigado
		{
			get { return Text; }
			set
			{
				string codigo = value == null || "0".Equals(Convert.ToString(value, CultureInfo.InvariantCulture)) ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
				Registro = codigo.Trim().Length == 0 || !RadarInstance.TemEmpresaAberta ? null : BuscaPorCodigo(codigo.Trim());
				if (Registro == null) Text = codigo;
			}
		}

		/// <summary>The record whose code is in the box, or null.</summary>
		protected object Registro
		{
			get
			{
				if (registro != null && Text == GetCodigo(registro)) return registro;
				return Text.Trim().Length == 0 || !RadarInstance.TemEmpresaAberta ? null : BuscaPorCodigo(Text.Trim());
			}
			set
			{
				if (value == registro) return;
				registro = value;
				Text = registro != null ? GetCodigo(registro) : string.Empty;
				if (descricaoLabel != null) MostraDescricao(descricaoLabel, registro != null ? GetDescricao(registro) : string.Empty);
				if (RegistroChanged != null) RegistroChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Empties the box, and its description.</summary>
		public new void Clear()
		{
			Registro = null;
			Text = string.Empty;
		}

		/// <summary>The name of the kind of record, as in "Evento não encontrado".</summary>
		protected abstract string NomeRegistro { get; }

		/// <summary>The record of this code, or null.</summary>
		protected abstract object BuscaPorCodigo(string codigo);

		protected abstract string GetCodigo(object registro);

		protected abstract string GetDescricao(object registro);

		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			if (e.Cancel || (registro != null && Text == GetCodigo(registro))) return;
			if (selecaoMultipla && Text.IndexOfAny(new char[] { ';', ',' }) >= 0 && RadarInstance.TemEmpresaAberta)
			{
				ArrayList registros = new ArrayList();
				foreach (string codigo in Text.Split(';', ','))
				{
					if (codigo.Trim().Length == 0) continue;
					object encontrado = BuscaPorCodigo(codigo.Trim());
					if (encontrado == null)
					{
						Mensagem.Mostra(FindForm(), NomeRegistro + " " + codigo.Trim() + (generoMasculino ? " não encontrado." : " não encontrada."), MessageBoxButtons.OK);
						e.Cancel = true;
						return;
					}
					registros.Add(encontrado);
				}
				ObjetosSelecionados = registros;
				if (RegistroChanged != null) RegistroChanged(this, EventArgs.Empty);
				return;
			}
			if (Text.Trim().Length == 0 || !RadarInstance.TemEmpresaAberta)
			{
				Registro = null;
				return;
			}
			object achado = BuscaPorCodigo(Text.Trim());
			if (achado == null)
			{
				Mensagem.Mostra(FindForm(), NomeRegistro + (generoMasculino ? " não encontrado." : " não encontrada."), MessageBoxButtons.OK);
				SelectAll();
				e.Cancel = true;
				return;
			}
			objetosSelecionados = null;
			Registro = achado;
		}
	}
}
