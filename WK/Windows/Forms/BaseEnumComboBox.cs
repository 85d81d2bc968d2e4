using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>A combo box of the values of an enum (TipoEnum), shown by their descriptions in the
	/// enum's order; Filtro lists the values left out, by description or name.</summary>
	public class BaseEnumComboBox : ComboBox
	{
		private Type tipoEnum;
		private string[] filtro = new string[0];
		private bool ordenacaoAlfabetica;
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

		/// <summary>Whether the values are listed by their descriptions' order instead of the enum's.</summary>
		public bool OrdenacaoAlfabetica
		{
			get { return ordenacaoAlfabetica; }
			set
			{
				ordenacaoAlfabetica = value;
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
				if (valores.Contains(valor) || Array.IndexOf(filtro, descricao) >= 0 || Array.IndexOf(filtro, valor.ToString()) >= 0) continue;
				valores.Add(valor);
			}
			if (ordenacaoAlfabetica)
				valores.Sort(delegate(Enum a, Enum b) { return string.Compare(EnumHelper.GetDescricao(a), EnumHelper.GetDescricao(b), StringComparison.CurrentCulture); });
			foreach (Enum valor in valores) Items.Add(EnumHelper.GetDescricao(valor));
			SelectedEnumValue = selecionado != null ? selecionado : Enum.ToObject(tipoEnum, 0);
		}

		/// <summary>A value chosen with the keys (arrows, a letter) is committed as one clicked in the list
		/// (SelectionChangeCommitted), as Windows does and Mono does not.</summary>
		protected override bool ProcessKeyEventArgs(ref Message m)
		{
			int anterior = SelectedIndex;
			bool tratou = base.ProcessKeyEventArgs(ref m);
			if (SelectedIndex != anterior) OnSelectionChangeCommitted(EventArgs.Empty);
			return tratou;
		}

		/// <summary>The value chosen (null when none); one left out by Filtro selects nothing.</summary>
		public object SelectedEnumValue
		{
			get { return SelectedIndex >= 0 && SelectedIndex < valores.Count ? valores[SelectedIndex] : null; }
			set { SelectedIndex = value != null && tipoEnum != null ? valores.IndexOf((Enum)Enum.ToObject(tipoEnum, value)) : -1; }
		}
	}
}
