using System;
using System.ComponentModel;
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
		private object[] objetosSelecionados;
		private object registro;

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

		/// <summary>Whether the record's name is masculine, for "não encontrado" or "não encontrada".</summary>
		public bool GeneroMasculino
		{
			get { return generoMasculino; }
			set { generoMasculino = value; }
		}

		/// <summary>When several records are chosen at once, those records.</summary>
		public object[] ObjetosSelecionados
		{
			get { return objetosSelecionados; }
			set { objetosSelecionados = value; }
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
				if (descricaoLabel != null) descricaoLabel.Text = registro != null ? GetDescricao(registro) : string.Empty;
				if (RegistroChanged != null) RegistroChanged(this, EventArgs.Empty);
			}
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
			Registro = achado;
		}
	}
}
