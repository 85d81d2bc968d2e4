using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz.Comparers
{
	/// <summary>Orders events by the field chosen, and tells whether a company's event still holds what its
	/// twin of the system's table does.</summary>
	public class EventoComparer : IComparer
	{
		public enum CampoComparacao
		{
			Codigo,
			/// <summary>By code, then by type.</summary>
			CodigoTipoEvento,
			Descricao
		}

		private static readonly XmlSerializer serializer = new XmlSerializer(typeof(Evento));
		private AbreEmpresaResult empresa;
		private CampoComparacao campo;

		public EventoComparer(AbreEmpresaResult empresa, CampoComparacao campo)
		{
			this.empresa = empresa;
			this.campo = campo;
		}

		public AbreEmpresaResult Empresa
		{
			get { return empresa; }
		}

		public int Compare(object x, object y)
		{
			EventoSistema a = (EventoSistema)x, b = (EventoSistema)y;
			if (campo == CampoComparacao.Descricao) return string.Compare(a.Descricao, b.Descricao, StringComparison.CurrentCulture);
			int codigo = a.Codigo.CompareTo(b.Codigo);
			return codigo != 0 || campo == CampoComparacao.Codigo ? codigo : a.Tipo.CompareTo(b.Tipo);
		}

		/// <summary>0 when the company's event holds the same data as the system's (its Id, twin, table,
		/// history and accounts aside); else their order by the field, or 1 when that is the same.</summary>
		public int CompareStandardObjects(Evento padrao, Evento evento)
		{
			if (Conteudo(padrao) == Conteudo(evento)) return 0;
			int ordem = Compare(padrao, evento);
			return ordem != 0 ? ordem : 1;
		}

		private static string Conteudo(Evento evento)
		{
			Evento copia = new Evento(evento);
			copia.Id = 0;
			copia.IdPadrao = 0;
			copia.EventoSistema = false;
			copia.InativoDesde = DateTime.MinValue;
			copia.Historicos.Clear();
			copia.IdContaDebito = 0;
			copia.IdContaCredito = 0;
			// 50 and 50.00 are one value: dividing by 1.000… drops the trailing zeros.
			copia.ValorParaCalculo = copia.ValorParaCalculo / 1.0000000000000000000000000000m;
			// The lists are compared regardless of their order, as the Divergências screen does.
			Array.Sort(copia.IdsAdicionais);
			Ordena(copia.Acumuladores, delegate(Acumulador a) { return a.Tipo + " " + a.Operacao; });
			Ordena(copia.BasesCalculo, delegate(BaseCalculoEvento b) { return b.TipoBaseEvento + " " + b.IdEvento + " " + b.TipoValorEvento + " " + b.TipoOperacao; });
			copia.Vinculos.Sort();
			copia.Situacoes.Sort();
			copia.TiposFolha.Sort();
			copia.TiposSalario.Sort();
			copia.Proporcionalizacoes.Sort();
			using (StringWriter texto = new StringWriter())
			{
				serializer.Serialize(texto, copia);
				return texto.ToString();
			}
		}

		private static void Ordena<T>(List<T> lista, Converter<T, string> chave)
		{
			lista.Sort(delegate(T a, T b) { return string.CompareOrdinal(chave(a), chave(b)); });
		}
	}
}
