using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace WK
{
	public static class CollectionHelper
	{
		/// <summary>A new list holding a copy of each item, so that neither the list nor its items
		/// share state with the source.</summary>
		public static List<T> CloneGenericList<T>(IEnumerable<T> origem)
		{
			List<T> lista = new List<T>();
			foreach (T item in origem)
				lista.Add((T)Clona(item));
			return lista;
		}

		/// <summary>A new list holding a copy of each item.</summary>
		public static System.Collections.ArrayList CloneList(System.Collections.IEnumerable origem)
		{
			System.Collections.ArrayList lista = new System.Collections.ArrayList();
			foreach (object item in origem) lista.Add(Clona(item));
			return lista;
		}

		/// <summary>A copy of the object: its own Clone when it has one, else a deep copy through
		/// XML serialization, else a field-by-field copy.</summary>
		public static object Clona(object objeto)
		{
			if (objeto == null || objeto is string || objeto.GetType().IsValueType) return objeto;
			ICloneable cloneable = objeto as ICloneable;
			if (cloneable != null) return cloneable.Clone();
			try
			{
				XmlSerializer serializer = new XmlSerializer(objeto.GetType());
				using (MemoryStream stream = new MemoryStream())
				{
					serializer.Serialize(stream, objeto);
					stream.Position = 0;
					return serializer.Deserialize(stream);
				}
			}
			catch (InvalidOperationException)
			{
				return typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(objeto, null);
			}
		}

		/// <summary>A copy of the object, as Clona makes it.</summary>
		public static object Clone(this object objeto)
		{
			return Clona(objeto);
		}
	}
}
