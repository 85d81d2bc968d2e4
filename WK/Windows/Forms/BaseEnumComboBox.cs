using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>A combo box of the values of an enum (TipoEnum), shown by their descriptions in the
	/// enum's order; Filtro lists the descriptions left out.</summary>
	public class BaseEnumComboBox : ComboBox
	{
		private Type tipoEnum;
		private string[] filtro = new string[0];
		private List<Enum> valores = new List<Enum>();

		public BaseEnumComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		protected BaseEnumComboBox(Type tipoEnum) : this()
		{
			TipoEnum = tipoEnum;
		}

		public Type TipoEnum
		{
			get { return tipoEnum; }
			set
			{
				tipoEnum = value;
				Preenche();
			}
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
			if (tipoEnum == null) return;
			object selecionado = SelectedEnumValue;
			Items.Clear();
			valores.Clear();
			foreach (Enum valor in Enum.GetValues(tipoEnum))
			{
				string descricao = EnumHelper.GetDescricao(valor);
				if (valores.Contains(valor) || Array.IndexOf(filtro, descricao) >= 0) continue;
				valores.Add(valor);
				Items.Add(descricao);
			}
			SelectedEnumValue = selecionado != null ? selecionado : Enum.ToObject(tipoEnum, 0);
		}

		/// <summary>The value chosen (null when none); one left out by Filtro selects nothing.</summary>
		public object SelectedEnumValue
		{
			get { return SelectedIndex >= 0 && SelectedIndex < valores.Count ? valores[SelectedIndex] : null; }
			set { SelectedIndex = value != null && tipoEnum != null ? valores.IndexOf((Enum)Enum.ToObject(tipoEnum, value)) : -1; }
		}
	}
}
