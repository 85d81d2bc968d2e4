// Stand-in for the report engine (its text documents and its word-processing layouts, the maker's
// programs, not had here): it writes each document's fields, record by record, to the file asked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace WK.Radar.Relatorio.Leiaute
{
	/// <summary>How a layout is modelled: a text document, or a word-processing layout.</summary>
	public enum TipoModelador
	{
		Texto,
		WKWord
	}

	/// <summary>Renders a document of a layout: its records, each its fields by name.</summary>
	public interface IGeradorLeiaute
	{
		string Descricao { get; }
		void Gera(string arquivo, string modelo, IList<KeyValuePair<string, string>[]> registros);
	}
}

namespace WK.Radar.Interop
{
	using WK.Radar.Relatorio.Leiaute;

	/// <summary>The text documents' engine.</summary>
	public class GeradorDocumentos : IGeradorLeiaute
	{
		private string descricao;

		public GeradorDocumentos(object modulo, string funcao, string descricao)
		{
			this.descricao = descricao;
		}

		public string Descricao { get { return descricao; } }

		public virtual void Gera(string arquivo, string modelo, IList<KeyValuePair<string, string>[]> registros)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
			StringBuilder texto = new StringBuilder();
			texto.AppendLine(descricao + " - " + modelo);
			foreach (KeyValuePair<string, string>[] registro in registros)
			{
				texto.AppendLine();
				foreach (KeyValuePair<string, string> campo in registro)
					texto.AppendLine(campo.Key + ": " + campo.Value);
			}
			File.WriteAllText(arquivo, texto.ToString(), Encoding.UTF8);
		}
	}

	/// <summary>The word-processing layouts' engine: the same fields, a page per record.</summary>
	public class GeradorLeiautes : GeradorDocumentos
	{
		public GeradorLeiautes(object modulo, string funcao, string descricao) : base(modulo, funcao, descricao)
		{
		}
	}
}

namespace WK.Radar.RadarInterop
{
	/// <summary>The date a report is dated with.</summary>
	public enum TipoDataRelatorio
	{
		DataAtual
	}

	/// <summary>What the user chose in the report configurator (the maker's tool): whether to make the report,
	/// its title and date. The stand-in asks nothing: the report is made as named, dated today.</summary>
	public class ExibeConfiguradorResult
	{
		private bool gerarRelatorio = true;
		private string titulo;
		private DateTime data = DateTime.Today;

		public ExibeConfiguradorResult(string titulo)
		{
			this.titulo = titulo;
		}

		public bool GerarRelatorio { get { return gerarRelatorio; } }
		public string Titulo { get { return titulo; } }
		public DateTime Data { get { return data; } }
	}
}
