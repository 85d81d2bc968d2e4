using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>An item of a user table: the value (an amount or a percentage) of a range.</summary>
	[XmlInclude(typeof(TabelaItemPeriodo)), XmlInclude(typeof(TabelaItemValores))]
	public abstract class TabelaItem
	{
		private decimal valor;
		private TipoValor tipoValor;

		public decimal Valor { get { return valor; } set { valor = value; } }
		public TipoValor TipoValor { get { return tipoValor; } set { tipoValor = value; } }

		/// <summary>The kind of table the item belongs to.</summary>
		public abstract TipoTabela GetTipoTabela();

		/// <summary>Whether the item's range meets the range given (an open side reaching to the end).</summary>
		internal abstract bool Intersecta(TabelaItem outro);

		/// <summary>Orders items by the start of their range (an open start first).</summary>
		internal abstract int ComparaInicio(TabelaItem outro);
	}
}
