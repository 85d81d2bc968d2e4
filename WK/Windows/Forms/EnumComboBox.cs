using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>A combo box of the values of an enum, shown by their descriptions; Filtro lists the
	/// descriptions left out.</summary>
	public class EnumComboBox : ComboBox
	{
		private Type tipo;
		private string[] filtro = new string[0];
		private List<Enum> valores = new List<Enum>();

		protected EnumComboBox(Type tipo)
		{
			this.tipo = tipo;
			DropDownStyle = ComboBoxStyle.DropDownList;
			Preenche();
		}

		public string[] Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value != null ? value : new string[0];
				Preenche();
			}
		}

		private void Preenche()
		{
			Enum selecionado = Selecionado;
			Items.Clear();
			valores.Clear();
			foreach (Enum valor in Enum.GetValues(tipo))
			{
				string descricao = EnumHelper.GetDescricao(valor);
				if (Array.IndexOf(filtro, descricao) >= 0) continue;
				valores.Add(valor);
				Items.Add(descricao);
			}
			Selecionado = selecionado != null ? selecionado : (Enum)Enum.ToObject(tipo, 0);
		}

		/// <summary>The value chosen; one left out by Filtro selects nothing.</summary>
		protected Enum Selecionado
		{
			get { return SelectedIndex >= 0 && SelectedIndex < valores.Count ? valores[SelectedIndex] : null; }
			set { SelectedIndex = value != null ? valores.IndexOf(value) : -1; }
		}
	}
}
