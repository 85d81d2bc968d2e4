namespace WK.Radar.Folha.Objetos
{
	/// <summary>An event of a group: which of its values counts and whether it adds or takes away.
	/// Two items are equal when event, value and operation are.</summary>
	public class ItemGrupoEventos
	{
		private ushort idEvento;
		private TipoValorEvento tipoValorEvento;
		private TipoOperacao tipoOperacao;
		private bool ehEventoPadrao;

		public ushort IdEvento
		{
			get { return idEvento; }
			set { idEvento = value; }
		}

		public TipoValorEvento TipoValorEvento
		{
			get { return tipoValorEvento; }
			set { tipoValorEvento = value; }
		}

		public TipoOperacao TipoOperacao
		{
			get { return tipoOperacao; }
			set { tipoOperacao = value; }
		}

		/// <summary>Whether the item's event is one of the system's standard events.</summary>
		public bool EhEventoPadrao
		{
			get { return ehEventoPadrao; }
			set { ehEventoPadrao = value; }
		}

		public override bool Equals(object obj)
		{
			ItemGrupoEventos outro = obj as ItemGrupoEventos;
			return outro != null && outro.idEvento == idEvento && outro.tipoValorEvento == tipoValorEvento && outro.tipoOperacao == tipoOperacao;
		}

		public override int GetHashCode()
		{
			return idEvento ^ ((int)tipoValorEvento << 16) ^ ((int)tipoOperacao << 24);
		}

		public static bool operator ==(ItemGrupoEventos a, ItemGrupoEventos b)
		{
			return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
		}

		public static bool operator !=(ItemGrupoEventos a, ItemGrupoEventos b)
		{
			return !(a == b);
		}
	}
}
