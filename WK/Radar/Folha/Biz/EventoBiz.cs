using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The payroll events: the system's table, and each company's. A company that has not yet a
	/// table of its own uses the system's, each event standing for itself (IdPadrao = Id).
	/// </summary>
	public class EventoBiz : RadarBiz
	{
		public EventoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The company's events.</summary>
		public Evento[] Busca()
		{
			return Busca(false);
		}

		/// <summary>The events of the system's table, or of the company's.</summary>
		public Evento[] Busca(bool tabelaSistema)
		{
			if (tabelaSistema || Repositorio.Existe<Evento>(NomeEmpresa))
				return Repositorio.Le<Evento>(tabelaSistema ? null : NomeEmpresa).ToArray();
			List<Evento> eventos = Repositorio.Le<Evento>(null);
			foreach (Evento e in eventos) e.IdPadrao = e.Id;
			return eventos.ToArray();
		}

		/// <summary>The company's event of this Id, or null.</summary>
		public EventoSistema Le(ushort id)
		{
			foreach (Evento e in Busca())
				if (e.Id == id) return e;
			return null;
		}
	}
}
