/*
 * This is a drop-down list of the two-letter state codes, led by an empty item that stands for
 * none.
 */
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>The Brazilian states (UF), by their two letters.</summary>
	public class EstadosComboBox : ComboBox
	{
		private static readonly string[] Estados = {
			"AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA",
			"PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO" };

		public EstadosComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			Items.Add(string.Empty);
			Items.AddRange(Estados);
		}

		/// <summary>The state chosen ("" when none).</summary>
		public string Selecionado
		{
			get { return SelectedItem as string ?? string.Empty; }
			// A code not in the list gives IndexOf -1, which Max raises to 0, the empty item. Null
			// is also read as empty.
			set { SelectedIndex = System.Math.Max(0, Items.IndexOf(value ?? string.Empty)); }
		}
	}
}
