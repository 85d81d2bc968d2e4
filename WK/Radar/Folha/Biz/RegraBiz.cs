using System;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The system's calculation rules.</summary>
	public class RegraBiz : RadarBiz
	{
		public RegraBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The rules, by identifier.</summary>
		public Regra[] Busca()
		{
			Regra[] regras = Repositorio.Le<Regra>(null).ToArray();
			Array.Sort(regras, delegate(Regra a, Regra b) { return string.CompareOrdinal(a.Identificador, b.Identificador); });
			return regras;
		}

		/// <summary>The rule of this identifier (case aside), or null.</summary>
		public Regra Le(string identificador)
		{
			return Array.Find(Busca(), delegate(Regra r) { return string.Equals(r.Identificador, identificador, StringComparison.OrdinalIgnoreCase); });
		}

		/// <summary>The event's rule, or null.</summary>
		public Regra Le(Evento evento)
		{
			return Le(evento.Regra);
		}

		/// <summary>What the event needs to know of its rule, or null.</summary>
		public RegraDescricao LeDescricao(Evento evento)
		{
			return Le(evento);
		}
	}
}
