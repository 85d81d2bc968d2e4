namespace FPAltEvto
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using WK;

	/// <summary>The panels whose change holds several values of an enum (situations, kinds of salary):
	/// each value but the first ("(Nenhum)") is a box to check.</summary>
	public abstract class AlteracaoTiposUserControl : AlteracaoUserControl
	{
		private CheckedListBox tiposListBox;
		private Array tipos;

		protected AlteracaoTiposUserControl(Type tipoEnum)
		{
			Array valores = Enum.GetValues(tipoEnum);
			this.tipos = Array.CreateInstance(tipoEnum, valores.Length - 1);
			Array.Copy(valores, 1, this.tipos, 0, this.tipos.Length);
			this.tiposListBox = new CheckedListBox();
			this.tiposListBox.CheckOnClick = true;
			this.tiposListBox.MultiColumn = true;
			this.tiposListBox.ColumnWidth = 200;
			this.tiposListBox.SetBounds(3, 3, 660, 50);
			foreach (Enum tipo in this.tipos) this.tiposListBox.Items.Add(EnumHelper.GetDescricao(tipo));
			this.Controls.Add(this.tiposListBox);
			this.Size = new System.Drawing.Size(669, 55);
		}

		/// <summary>Checks the values given, and only them.</summary>
		protected void Marca(Array marcados)
		{
			for (int i = 0; i < this.tipos.Length; i++)
				this.tiposListBox.SetItemChecked(i, Array.IndexOf(marcados, this.tipos.GetValue(i)) >= 0);
		}

		/// <summary>The values checked.</summary>
		protected T[] Marcados<T>()
		{
			List<T> marcados = new List<T>();
			foreach (int i in this.tiposListBox.CheckedIndices) marcados.Add((T)this.tipos.GetValue(i));
			return marcados.ToArray();
		}

		protected override bool OnLimpaCampos()
		{
			Marca(new object[0]);
			return true;
		}
	}
}
