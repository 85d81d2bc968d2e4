namespace WK.Radar.Folha.Objetos
{
	/// <summary>A part of the base on which an event is calculated: an event's value (TipoBaseEvento.Evento,
	/// IdEvento and TipoValorEvento) or another amount, added or taken.</summary>
	public class BaseCalculoEvento
	{
		private TipoBaseEvento tipoBaseEvento;
		private ushort idEvento;
		private TipoValorEvento tipoValorEvento;
		private TipoOperacao tipoOperacao;

		public TipoBaseEvento TipoBaseEvento { get { return tipoBaseEvento; } set { tipoBaseEvento = value; } }
		public ushort IdEvento { get { return idEvento; } set { idEvento = value; } }
		public TipoValorEvento TipoValorEvento { get { return tipoValorEvento; } set { tipoValorEvento = value; } }
		public TipoOperacao TipoOperacao { get { return tipoOperacao; } set { tipoOperacao = value; } }

		/// <summary>Whether the part is an event's value.</summary>
		public bool EhEventoBase
		{
			get { return tipoBaseEvento == TipoBaseEvento.Evento; }
		}

		public override bool Equals(object obj)
		{
			BaseCalculoEvento outra = obj as BaseCalculoEvento;
			return outra != null && outra.tipoBaseEvento == tipoBaseEvento && outra.idEvento == idEvento
				&& outra.tipoValorEvento == tipoValorEvento && outra.tipoOperacao == tipoOperacao;
		}

		public override int GetHashCode()
		{
			return ((int)tipoBaseEvento << 24) ^ (idEvento << 8) ^ ((int)tipoValorEvento << 4) ^ (int)tipoOperacao;
		}
	}
}
