using System;

namespace WK
{
	/// <summary>A value of an enum and its description.</summary>
	public class EnumDetalhes
	{
		private Enum value;
		private string descricao;

		public EnumDetalhes(Enum value, string descricao)
		{
			this.value = value;
			this.descricao = descricao;
		}

		public Enum Value { get { return value; } }
		public string Descricao { get { return descricao; } }
	}
}
