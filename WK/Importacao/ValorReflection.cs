/*
 * Turns the dotted property paths of layout fields into text and back. Propriedade walks the path
 * to the object that owns the last property; Le formats its value, Converte parses file text into
 * a property's type, and Escreve sets the result, skipping the write when an object along the path
 * is null.
 */
using System;
using System.Globalization;
using System.Reflection;
using WK.Radar.Folha.Objetos;

namespace WK.Importacao
{
	/// <summary>Reads and writes a property path of a record as the text of a layout field: numbers
	/// in invariant notation, dates as dd/MM/yyyy, months (and competências, a blank one none) as MM/yyyy, enums by name.</summary>
	internal static class ValorReflection
	{
		private static PropertyInfo Propriedade(ref object dono, string caminho)
		{
			string[] partes = caminho.Split('.');
			PropertyInfo propriedade = null;
			for (int i = 0; i < partes.Length; i++)
			{
				// dono moves to the object owning partes[i]: for "Endereco.Logradouro" it becomes
				// the record's Endereco before Logradouro is looked up on its runtime type.
				if (i > 0) dono = propriedade.GetValue(dono, null);
				if (dono == null) return null;
				propriedade = dono.GetType().GetProperty(partes[i]);
				if (propriedade == null) throw new ImportacaoException("O campo " + caminho + " não existe em " + dono.GetType().Name + ".");
			}
			return propriedade;
		}

		public static Type Tipo(object registro, string caminho)
		{
			return Propriedade(ref registro, caminho).PropertyType;
		}

		public static string Le(object registro, string caminho)
		{
			PropertyInfo propriedade = Propriedade(ref registro, caminho);
			object valor = propriedade == null ? null : propriedade.GetValue(registro, null);
			if (valor == null) return string.Empty;
			if (valor is DateTime) return (DateTime)valor == DateTime.MinValue ? string.Empty : ((DateTime)valor).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
			// Enums are left out so they are written by name; numbers use invariant notation, so
			// 1.5 is written "1.5".
			if (valor is IFormattable && !(valor is Enum)) return ((IFormattable)valor).ToString(null, CultureInfo.InvariantCulture);
			return valor.ToString();
		}

		public static object Converte(string texto, Type tipo)
		{
			texto = texto.Trim();
			if (tipo == typeof(string)) return texto;
			if (tipo == typeof(Competencia)) return Competencia.Parse(texto);
			// Competencia is parsed before this check, so blank text reaches its own Parse; other
			// value types get their default, such as 0, false, DateTime.MinValue or
			// MesAno.MinValue.
			if (texto.Length == 0) return tipo.IsValueType ? Activator.CreateInstance(tipo) : null;
			if (tipo.IsEnum) return Enum.Parse(tipo, texto, true);
			if (tipo == typeof(DateTime)) return DateTime.ParseExact(texto, "dd/MM/yyyy", CultureInfo.InvariantCulture);
			if (tipo == typeof(MesAno)) return MesAno.Parse(texto);
			// Any other text, "0" or "N" included, gives false.
			if (tipo == typeof(bool)) return texto == "1" || texto.Equals("true", StringComparison.OrdinalIgnoreCase) || texto.Equals("S", StringComparison.OrdinalIgnoreCase);
			return Convert.ChangeType(texto, tipo, CultureInfo.InvariantCulture);
		}

		public static void Escreve(object registro, string caminho, object valor)
		{
			PropertyInfo propriedade = Propriedade(ref registro, caminho);
			if (propriedade != null) propriedade.SetValue(registro, valor, null);
		}
	}
}
