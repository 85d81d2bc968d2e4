using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// A box for a number written through a mask ('#' a digit, other characters as they are): on
	/// leaving, the digits are written into the mask and, for the standard masks (CNPJ, CPF,
	/// NIT/PIS/PASEP), their check digits are verified; a wrong number shows MensagemErro.
	/// </summary>
	public class MascaraTextBox : WKTextBox, IValorVazio
	{
		private string mascara = string.Empty;
		private TipoMascaraPadrao mascaraPadrao = TipoMascaraPadrao.Padrao;
		private string mensagemErro;
		private bool mostrarMascaraSempre;
		private bool validaZero;
		private TipoDigito tipoDigito = TipoDigito.Mascara;

		public string Mascara
		{
			get { return mascara; }
			set { mascara = value ?? string.Empty; }
		}

		public TipoMascaraPadrao MascaraPadrao
		{
			get { return mascaraPadrao; }
			set
			{
				mascaraPadrao = value;
				if (value == TipoMascaraPadrao.CNPJ) mascara = "##.###.###/####-##";
				else if (value == TipoMascaraPadrao.CPF) mascara = "###.###.###-##";
				else if (value == TipoMascaraPadrao.NIT_PIS_PASEP) mascara = "###.#####.##-#";
			}
		}

		public string MensagemErro
		{
			get { return mensagemErro; }
			set { mensagemErro = value; }
		}

		/// <summary>Whether a blank box shows the mask with zeros.</summary>
		public bool MostrarMascaraSempre
		{
			get { return mostrarMascaraSempre; }
			set { mostrarMascaraSempre = value; }
		}

		/// <summary>Set by the forms' designers; a box of zeros only is blank either way, and a blank box is valid.</summary>
		public bool ValidaZero
		{
			get { return validaZero; }
			set { validaZero = value; }
		}

		public TipoDigito TipoDigito
		{
			get { return tipoDigito; }
			set { tipoDigito = value; }
		}

		/// <summary>The digits typed, without the mask.</summary>
		public string TextoNaoFormatado
		{
			get { return Digitos(Text); }
			set { Text = value; }
		}

		/// <summary>Whether the box holds no number (blank, or zeros only).</summary>
		public bool Vazio
		{
			get { return TextoNaoFormatado.Trim('0').Length == 0; }
		}

		private static string Digitos(string texto)
		{
			StringBuilder digitos = new StringBuilder();
			foreach (char c in texto ?? string.Empty)
				if (char.IsDigit(c)) digitos.Append(c);
			return digitos.ToString();
		}

		/// <summary>Whether the digits make a valid number of the box's mask.</summary>
		public bool EhValido()
		{
			string digitos = TextoNaoFormatado;
			if (digitos.Trim('0').Length == 0) return true;
			switch (mascaraPadrao)
			{
				case TipoMascaraPadrao.CNPJ: return DigitoVerificador.CNPJValido(digitos);
				case TipoMascaraPadrao.CPF: return DigitoVerificador.CPFValido(digitos);
				case TipoMascaraPadrao.NIT_PIS_PASEP: return DigitoVerificador.NITValido(digitos);
				case TipoMascaraPadrao.CGC: return digitos.Length == 14 ? DigitoVerificador.CNPJValido(digitos) : DigitoVerificador.CPFValido(digitos);
				default: return mascara.Length == 0 || digitos.Length == Contagem(mascara);
			}
		}

		private static int Contagem(string mascara)
		{
			return mascara.Split('#').Length - 1;
		}

		/// <summary>The digits written into the mask (a CGC box takes the CNPJ mask for 14 digits).</summary>
		private string Formata(string digitos)
		{
			string molde = mascaraPadrao == TipoMascaraPadrao.CGC && digitos.Length == 14 ? "##.###.###/####-##"
				: mascaraPadrao == TipoMascaraPadrao.CGC && digitos.Length == 11 ? "###.###.###-##" : mascara;
			if (molde.Length == 0 || digitos.Length != Contagem(molde)) return digitos;
			StringBuilder texto = new StringBuilder();
			int i = 0;
			foreach (char c in molde) texto.Append(c == '#' ? digitos[i++] : c);
			return texto.ToString();
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (mascara.Length > 0 && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && mascara.IndexOf(e.KeyChar) < 0)
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			if (e.Cancel) return;
			if (!EhValido())
			{
				Mensagem.Mostra(FindForm(), mensagemErro ?? "Campo inválido.", MessageBoxButtons.OK);
				SelectAll();
				e.Cancel = true;
				return;
			}
			string digitos = TextoNaoFormatado;
			Text = digitos.Length == 0 && !mostrarMascaraSempre ? string.Empty : Formata(digitos.Length == 0 ? new string('0', Contagem(mascara)) : digitos);
		}
	}
}
