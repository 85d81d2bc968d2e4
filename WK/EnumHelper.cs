using System;
using System.ComponentModel;
using System.Reflection;

namespace WK
{
	public static class EnumHelper
	{
		/// <summary>The text of the value's [Description], else its name.</summary>
		public static string GetDescricao(Enum valor)
		{
			FieldInfo campo = valor.GetType().GetField(valor.ToString());
			if (campo == null) return valor.ToString();
			DescriptionAttribute[] atributos = (DescriptionAttribute[])campo.GetCustomAttributes(typeof(DescriptionAttribute), false);
			return atributos.Length > 0 ? atributos[0].Description : valor.ToString();
		}
	}
}
