using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>An exception of payment: the employees of the branches, the employment links (by code) or
	/// the kinds of salary of its Ids.</summary>
	public class ExcecaoPagamento
	{
		private uint id;
		private TipoExcecaoPagamento tipoExcecao;
		private List<ushort> ids = new List<ushort>();

		public uint Id { get { return id; } set { id = value; } }
		public TipoExcecaoPagamento TipoExcecao { get { return tipoExcecao; } set { tipoExcecao = value; } }
		public List<ushort> Ids { get { return ids; } set { ids = value; } }
	}
}
