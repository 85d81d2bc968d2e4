using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace WK
{
	public static class EnumHelper
	{
		/// <summary>The text of the value's [Description] (of whichever of its names has one), else its name.</summary>
		public static string GetDescricao(this Enum valor)
		{
			foreach (FieldInfo campo in valor.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				if (!campo.GetValue(null).Equals(valor)) continue;
				DescriptionAttribute[] atributos = (DescriptionAttribute[])campo.GetCustomAttributes(typeof(DescriptionAttribute), false);
				if (atributos.Length > 0) return atributos[0].Description;
			}
			return valor.ToString();
		}

		/// <summary>Each value of the enum (once, whatever its names) with its description, in the enum's order.</summary>
		public static EnumDetalhes[] GetDetalhes(Type tipo)
		{
			List<EnumDetalhes> detalhes = new List<EnumDetalhes>();
			foreach (Enum valor in Enum.GetValues(tipo))
				if (!detalhes.Exists(delegate(EnumDetalhes d) { return d.Value.Equals(valor); }))
					detalhes.Add(new EnumDetalhes(valor, GetDescricao(valor)));
			return detalhes.ToArray();
		}

		/// <summary>The value of the enum of this description (or name); null when none.</summary>
		public static object GetValor(Type tipo, string descricao)
		{
			foreach (EnumDetalhes d in GetDetalhes(tipo))
				if (d.Descricao == descricao || d.Value.ToString() == descricao) return d.Value;
			return null;
		}

		/// <summary>The descriptions of the enum's values, in its order.</summary>
		public static string[] GetDescricoes(Type tipo)
		{
			return Array.ConvertAll(GetDetalhes(tipo), delegate(EnumDetalhes d) { return d.Descricao; });
		}
	}
}
