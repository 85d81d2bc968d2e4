using System;
using System.ComponentModel;
using System.Reflection;

namespace WK
{
	public static class EnumHelper
	{
		/// <summary>The text of the value's [Description] (of whichever of its names has one), else its name.</summary>
		public static string GetDescricao(Enum valor)
		{
			foreach (FieldInfo campo in valor.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				if (!campo.GetValue(null).Equals(valor)) continue;
				DescriptionAttribute[] atributos = (DescriptionAttribute[])campo.GetCustomAttributes(typeof(DescriptionAttribute), false);
				if (atributos.Length > 0) return atributos[0].Description;
			}
			return valor.ToString();
		}
	}
}
