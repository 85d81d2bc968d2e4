using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>The company's standard history texts.</summary>
	public class HistoricoBiz : RadarBiz
	{
		/// <summary>For the company open at each call.</summary>
		public HistoricoBiz()
		{
		}

		public Historico[] Busca()
		{
			return Repositorio.Le<Historico>(NomeEmpresa).ToArray();
		}

		/// <summary>The history of this Id, or null.</summary>
		public Historico Le(ushort id)
		{
			return System.Array.Find(Busca(), delegate(Historico h) { return h.Id == id; });
		}

		/// <summary>The history of this code, or null.</summary>
		public Historico Existe(string codigo)
		{
			return System.Array.Find(Busca(), delegate(Historico h) { return h.Codigo == codigo; });
		}
	}
}
