using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>How the costs of a branch are shared among cost centres.</summary>
	public class RateioCC
	{
		private uint id;
		private string descricao = string.Empty;
		private ushort idFilial;
		private List<ItemRateioCC> itens = new List<ItemRateioCC>();

		public uint Id
		{
			get { return id; }
			set { id = value; }
		}

		public string Descricao
		{
			get { return descricao; }
			set { descricao = value; }
		}

		public ushort IdFilial
		{
			get { return idFilial; }
			set { idFilial = value; }
		}

		public List<ItemRateioCC> Itens
		{
			get { return itens; }
			set { itens = value; }
		}

		/// <summary>An allocation read again is the same allocation as the one in a list.</summary>
		public override bool Equals(object obj)
		{
			RateioCC outro = obj as RateioCC;
			return ReferenceEquals(this, obj) || (outro != null && id != 0 && outro.id == id);
		}

		public override int GetHashCode()
		{
			return id.GetHashCode();
		}
	}
}
