namespace WK.Windows.Forms
{
	/// <summary>A box for a hierarchical classification, written by the mask's levels ("#.##.###").</summary>
	public class ClassificacaoTextBox : WKTextBox
	{
		private string mascara = string.Empty;
		private bool mostrarMascaraSempre;

		public string Mascara
		{
			get { return mascara; }
			set { mascara = value ?? string.Empty; }
		}

		public bool MostrarMascaraSempre
		{
			get { return mostrarMascaraSempre; }
			set { mostrarMascaraSempre = value; }
		}

		/// <summary>The classification's digits and dots, without blank levels.</summary>
		public string TextoNaoFormatado
		{
			get
			{
				string texto = Text;
				ClassificacaoHelper.TrocaClassificacao(string.Empty, ref texto);
				return texto;
			}
			set { Text = value; }
		}

		protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.') e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}
