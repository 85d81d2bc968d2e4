using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The tables of events: the system's (Id 1) and the company's own, which the store keeps one
	/// per company.</summary>
	public class TabelaEventoBiz : RadarBiz
	{
		public const ushort IdTabelaSistema = 1;
		public const ushort IdTabelaEmpresa = 2;

		public TabelaEventoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The Id of the table of events that the company uses.</summary>
		public ushort GetIdTabelaEventosUnificada()
		{
			return IdTabelaEmpresa;
		}

		public TabelaEvento Le(ushort id)
		{
			TabelaEvento tabela = new TabelaEvento();
			tabela.Id = id;
			tabela.Descricao = id == IdTabelaSistema ? "Tabela de Eventos do Sistema" : "Tabela de Eventos de " + NomeEmpresa;
			return tabela;
		}
	}
}
