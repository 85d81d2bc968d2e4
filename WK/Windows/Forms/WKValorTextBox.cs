using System;
using System.Globalization;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>A box for a decimal value, shown with CasasDecimais decimals and at most MaximoInteiros
	/// digits before them; an amount or, by TipoValor, a percentage (typing '%' or '$' switches it).</summary>
	public class WKValorTextBox : TextBox
	{
		private int casasDecimais = 2;
		private int maximoInteiros = 13;
		private TipoValor tipoValor = TipoValor.Monetario;
		private OpcoesValorTextBox opcoes = OpcoesValorTextBox.Nenhuma;

		private IButtonControl acceptButton;

		/// <summary>The button Enter in the box presses.</summary>
		public IButtonControl AcceptButton
		{
			get { return acceptButton; }
			set { acceptButton = value; }
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			ControlHelper.AceitaComEnter(e, acceptButton);
		}

		public event EventHandler TipoValorChanged;

		public WKValorTextBox()
		{
			TextAlign = HorizontalAlignment.Right;
		}

		public int CasasDecimais
		{
			get { return casasDecimais; }
			set { casasDecimais = value; }
		}

		public int MaximoInteiros
		{
			get { return maximoInteiros; }
			set { maximoInteiros = value; }
		}

		/// <summary>Whether the value is an amount or a percentage (shown with "%").</summary>
		public TipoValor TipoValor
		{
			get { return tipoValor; }
			set
			{
				if (tipoValor == value) return;
				decimal valor = Valor;
				tipoValor = value;
				if (Text.Trim().Length > 0) Valor = valor;
				if (TipoValorChanged != null) TipoValorChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Whether a negative value may be typed (not Positivo).</summary>
		public bool PermiteValoresNegativos
		{
			get { return (opcoes & OpcoesValorTextBox.Positivo) == 0; }
			set { opcoes = value ? opcoes & ~OpcoesValorTextBox.Positivo : opcoes | OpcoesValorTextBox.Positivo; }
		}

		public OpcoesValorTextBox Opcoes
		{
			get { return opcoes; }
			set { opcoes = value; }
		}

		/// <summary>The value typed; 0 when blank or not a number.</summary>
		public decimal Valor
		{
			get
			{
				decimal valor;
				return decimal.TryParse(Text.Replace("%", string.Empty).Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out valor) ? Math.Round(valor, casasDecimais) : 0m;
			}
			set { Text = value.ToString("N" + casasDecimais, CultureInfo.CurrentCulture) + (tipoValor == TipoValor.Percentual ? " %" : string.Empty); }
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			string separador = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			if (e.KeyChar == ',' && (opcoes & OpcoesValorTextBox.AceitaVirgula) != 0 && separador.Length == 1)
				e.KeyChar = separador[0];
			if (e.KeyChar == '%' || e.KeyChar == '$')
			{
				TipoValor = e.KeyChar == '%' ? TipoValor.Percentual : TipoValor.Monetario;
				e.Handled = true;
			}
			else if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar.ToString() != separador && (e.KeyChar != '-' || (opcoes & OpcoesValorTextBox.Positivo) != 0))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		/// <summary>On leaving, the value is written again in its format, or refused past MaximoInteiros digits.</summary>
		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			base.OnValidating(e);
			if (Text.Trim().Length == 0 && (opcoes & OpcoesValorTextBox.EhObrigatorio) == 0) return;
			if (Math.Abs(decimal.Truncate(Valor)).ToString(CultureInfo.InvariantCulture).Length > maximoInteiros)
			{
				Mensagem.Mostra(FindForm(), "Valor deve ter no máximo " + maximoInteiros + " dígitos inteiros.", MessageBoxButtons.OK);
				e.Cancel = true;
				return;
			}
			Valor = Valor;
		}
	}
}
