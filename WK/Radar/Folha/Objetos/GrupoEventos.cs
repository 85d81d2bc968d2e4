using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// A group of events. A system group (GrupoSistema) is the same for every company; a company may
	/// change one only by the items it includes and excludes, on top of the group's own composition.
	/// </summary>
	public class GrupoEventos
	{
		private uint id;
		private ushort codigo;
		private string descricao = string.Empty;
		private bool grupoSistema;
		private List<ItemGrupoEventos> composicao = new List<ItemGrupoEventos>();
		private List<ItemGrupoEventos> itensIncluidos = new List<ItemGrupoEventos>();
		private List<ItemGrupoEventos> itensExcluidos = new List<ItemGrupoEventos>();

		public uint Id
		{
			get { return id; }
			set { id = value; }
		}

		public ushort Codigo
		{
			get { return codigo; }
			set { codigo = value; }
		}

		public string Descricao
		{
			get { return descricao; }
			set { descricao = value; }
		}

		public bool GrupoSistema
		{
			get { return grupoSistema; }
			set { grupoSistema = value; }
		}

		/// <summary>The group's own composition (of a system group, as the system keeps it).</summary>
		public List<ItemGrupoEventos> Composicao
		{
			get { return composicao; }
			set { composicao = value; }
		}

		/// <summary>Items a company includes in a system group.</summary>
		public List<ItemGrupoEventos> ItensIncluidos
		{
			get { return itensIncluidos; }
			set { itensIncluidos = value; }
		}

		/// <summary>Items a company excludes from a system group.</summary>
		public List<ItemGrupoEventos> ItensExcluidos
		{
			get { return itensExcluidos; }
			set { itensExcluidos = value; }
		}

		/// <summary>The composition in force: the group's own, less the excluded items, plus the included ones.</summary>
		public ItemGrupoEventos[] GetItemsComposicao()
		{
			List<ItemGrupoEventos> itens = new List<ItemGrupoEventos>();
			foreach (ItemGrupoEventos item in composicao)
				if (!itensExcluidos.Contains(item)) itens.Add(item);
			itens.AddRange(itensIncluidos);
			return itens.ToArray();
		}

		public ItemGrupoEventos[] GetItemsComposicaoOriginais()
		{
			return composicao.ToArray();
		}

		public void LimpaItemsComposicao()
		{
			composicao.Clear();
		}

		public void AdicionaItemComposicao(ItemGrupoEventos[] itens)
		{
			composicao.AddRange(itens);
		}

		public void LimpaItemsIncluidos()
		{
			itensIncluidos.Clear();
		}

		public void AdicionaItemIncluidos(ItemGrupoEventos[] itens)
		{
			itensIncluidos.AddRange(itens);
		}

		public void LimpaItemsExcluidos()
		{
			itensExcluidos.Clear();
		}

		public void AdicionaItemExcluidos(ItemGrupoEventos[] itens)
		{
			itensExcluidos.AddRange(itens);
		}

		/// <summary>A saved group is the same group as another read of it: same Id, of the system or not.</summary>
		public override bool Equals(object obj)
		{
			GrupoEventos outro = obj as GrupoEventos;
			return ReferenceEquals(this, obj) || (outro != null && id != 0 && outro.id == id && outro.grupoSistema == grupoSistema);
		}

		public override int GetHashCode()
		{
			return id.GetHashCode();
		}
	}
}
