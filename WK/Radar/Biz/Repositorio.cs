using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace WK.Radar.Biz
{
	/// <summary>
	/// The store: one XML file per record type, in the folder of each company (empresas/&lt;empresa&gt;/)
	/// or, for the system-wide tables, in sistema/. The data folder is $FP_DADOS, else dados/ beside
	/// the programs.
	/// </summary>
	public static class Repositorio
	{
		public static string Diretorio
		{
			get
			{
				string dados = Environment.GetEnvironmentVariable("FP_DADOS");
				return string.IsNullOrEmpty(dados) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados") : dados;
			}
		}

		private static string DiretorioEmpresas
		{
			get { return Path.Combine(Diretorio, "empresas"); }
		}

		/// <summary>The companies of the store, by name.</summary>
		public static string[] Empresas()
		{
			if (!Directory.Exists(DiretorioEmpresas)) return new string[0];
			string[] pastas = Directory.GetDirectories(DiretorioEmpresas);
			for (int i = 0; i < pastas.Length; i++) pastas[i] = Path.GetFileName(pastas[i]);
			Array.Sort(pastas, StringComparer.CurrentCultureIgnoreCase);
			return pastas;
		}

		public static bool ExisteEmpresa(string empresa)
		{
			return !string.IsNullOrEmpty(empresa) && empresa.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
				&& Directory.Exists(Path.Combine(DiretorioEmpresas, empresa));
		}

		/// <summary>The file of a record type: a company's, or the system's when empresa is null.</summary>
		private static string Arquivo<T>(string empresa)
		{
			string pasta = empresa == null ? Path.Combine(Diretorio, "sistema") : Path.Combine(DiretorioEmpresas, empresa);
			return Path.Combine(pasta, typeof(T).Name + ".xml");
		}

		/// <summary>Whether the store holds records of this type (of the company, or of the system when empresa is null).</summary>
		public static bool Existe<T>(string empresa)
		{
			return File.Exists(Arquivo<T>(empresa));
		}

		/// <summary>The records of this type (of the company, or of the system when empresa is null).</summary>
		public static List<T> Le<T>(string empresa)
		{
			string arquivo = Arquivo<T>(empresa);
			if (!File.Exists(arquivo)) return new List<T>();
			using (FileStream stream = File.OpenRead(arquivo))
				return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
		}

		public static void Grava<T>(string empresa, List<T> registros)
		{
			string arquivo = Arquivo<T>(empresa);
			Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
			string temporario = arquivo + ".tmp";
			using (FileStream stream = File.Create(temporario))
				new XmlSerializer(typeof(List<T>)).Serialize(stream, registros);
			if (File.Exists(arquivo)) File.Delete(arquivo);
			File.Move(temporario, arquivo);
		}
	}
}
