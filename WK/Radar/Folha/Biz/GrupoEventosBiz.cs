using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The groups of events: the system's groups, the same for every company and kept with the events
	/// of the system's table, and each company's own groups. A company's change to a system group is
	/// kept apart, as the items it includes and excludes.
	/// </summary>
	public class GrupoEventosBiz : RadarBiz
	{
		public GrupoEventosBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The groups of the company: the system's, with the company's changes, then its own, by code.</summary>
		public GrupoEventos[] Busca()
		{
			List<GrupoEventos> daEmpresa = Repositorio.Le<GrupoEventos>(NomeEmpresa);
			Dictionary<ushort, ushort> idsEmpresa = new Dictionary<ushort, ushort>();
			foreach (Evento e in new EventoBiz(Empresa).Busca())
				if (e.IdPadrao != 0) idsEmpresa[e.IdPadrao] = e.Id;

			List<GrupoEventos> grupos = new List<GrupoEventos>();
			foreach (GrupoEventos g in Repositorio.Le<GrupoEventos>(null))
			{
				g.GrupoSistema = true;
				foreach (ItemGrupoEventos item in g.Composicao)
				{
					ushort id;
					item.IdEvento = idsEmpresa.TryGetValue(item.IdEvento, out id) ? id : (ushort)0;
				}
				GrupoEventos alteracao = daEmpresa.Find(delegate(GrupoEventos a) { return a.GrupoSistema && a.Id == g.Id; });
				if (alteracao != null)
				{
					g.ItensIncluidos = alteracao.ItensIncluidos;
					g.ItensExcluidos = alteracao.ItensExcluidos;
				}
				grupos.Add(g);
			}
			grupos.AddRange(daEmpresa.FindAll(delegate(GrupoEventos g) { return !g.GrupoSistema; }));
			grupos.Sort(delegate(GrupoEventos a, GrupoEventos b) { return a.Codigo.CompareTo(b.Codigo); });
			return grupos.ToArray();
		}

		/// <summary>The system's groups as the system keeps them, by code.</summary>
		public GrupoEventos[] BuscaSistema()
		{
			List<GrupoEventos> grupos = Repositorio.Le<GrupoEventos>(null);
			foreach (GrupoEventos g in grupos) g.GrupoSistema = true;
			grupos.Sort(delegate(GrupoEventos a, GrupoEventos b) { return a.Codigo.CompareTo(b.Codigo); });
			return grupos.ToArray();
		}

		/// <summary>The group of this Id as the company sees it (a system group first), or null.</summary>
		public GrupoEventos Le(uint id)
		{
			GrupoEventos achado = null;
			foreach (GrupoEventos g in Busca())
				if (g.Id == id && (achado == null || g.GrupoSistema)) achado = g;
			return achado;
		}

		/// <summary>The group of this code among the system's groups (sistema, as the program edits them
		/// with -S) or the company's, or null.</summary>
		public GrupoEventos Existe(ushort codigo, bool sistema)
		{
			foreach (GrupoEventos g in sistema ? BuscaSistema() : Busca())
				if (g.Codigo == codigo) return g;
			return null;
		}

		/// <summary>Saves a group of the company, or the company's change to a system group.</summary>
		public void Grava(ref GrupoEventos grupo)
		{
			List<GrupoEventos> daEmpresa = Repositorio.Le<GrupoEventos>(NomeEmpresa);
			if (grupo.GrupoSistema)
			{
				uint id = grupo.Id;
				daEmpresa.RemoveAll(delegate(GrupoEventos a) { return a.GrupoSistema && a.Id == id; });
				GrupoEventos alteracao = new GrupoEventos();
				alteracao.Id = grupo.Id;
				alteracao.Codigo = grupo.Codigo;
				alteracao.GrupoSistema = true;
				alteracao.ItensIncluidos = new List<ItemGrupoEventos>(grupo.ItensIncluidos);
				alteracao.ItensExcluidos = new List<ItemGrupoEventos>(grupo.ItensExcluidos);
				daEmpresa.Add(alteracao);
			}
			else
			{
				Consiste(grupo, Busca());
				if (grupo.Id == 0) grupo.Id = ProximoId(Busca());
				Substitui(daEmpresa, grupo);
			}
			Repositorio.Grava(NomeEmpresa, daEmpresa);
			bool sistema = grupo.GrupoSistema;
			uint gravado = grupo.Id;
			grupo = System.Array.Find(Busca(), delegate(GrupoEventos g) { return g.Id == gravado && g.GrupoSistema == sistema; });
		}

		/// <summary>Saves a system group; a code that another group of the open company (its own or the
		/// system's) has is refused.</summary>
		public void GravaSistema(ref GrupoEventos grupo)
		{
			if (!grupo.GrupoSistema && grupo.Id != 0)
				throw new WKConsistenciaException("O grupo de eventos " + grupo.Codigo + " é da empresa, não do sistema.");
			grupo.GrupoSistema = true;
			List<GrupoEventos> sistema = Repositorio.Le<GrupoEventos>(null);
			foreach (GrupoEventos g in sistema) g.GrupoSistema = true;
			Consiste(grupo, Busca());
			grupo.LimpaItemsIncluidos();
			grupo.LimpaItemsExcluidos();
			if (grupo.Id == 0) grupo.Id = ProximoId(sistema.ToArray());
			Substitui(sistema, grupo);
			Repositorio.Grava(null, sistema);
		}

		public void Exclui(uint id)
		{
			List<GrupoEventos> daEmpresa = Repositorio.Le<GrupoEventos>(NomeEmpresa);
			daEmpresa.RemoveAll(delegate(GrupoEventos g) { return g.Id == id; });
			Repositorio.Grava(NomeEmpresa, daEmpresa);
		}

		public void ExcluiSistema(uint id)
		{
			List<GrupoEventos> sistema = Repositorio.Le<GrupoEventos>(null);
			sistema.RemoveAll(delegate(GrupoEventos g) { return g.Id == id; });
			Repositorio.Grava(null, sistema);
		}

		/// <summary>The lowest code that no group of the company (its own or the system's) has.</summary>
		public ushort SugereNovoCodigo()
		{
			return CodigoLivre(Busca());
		}

		/// <summary>The lowest code that GravaSistema takes: no group of the open company has it, as SugereNovoCodigo.</summary>
		public ushort SugereNovoCodigoSistema()
		{
			return CodigoLivre(Busca());
		}

		private static ushort CodigoLivre(GrupoEventos[] grupos)
		{
			ushort codigo = 1;
			while (System.Array.Exists(grupos, delegate(GrupoEventos g) { return g.Codigo == codigo; })) codigo++;
			return codigo;
		}

		private static uint ProximoId(GrupoEventos[] grupos)
		{
			uint maior = 0;
			foreach (GrupoEventos g in grupos)
				if (g.Id > maior) maior = g.Id;
			return maior + 1;
		}

		/// <summary>A group needs a code from 1 on that no other group has, and a description.</summary>
		private static void Consiste(GrupoEventos grupo, GrupoEventos[] outros)
		{
			if (grupo.Codigo < 1)
				throw new WKConsistenciaException("Código não pode ser 0 (zero).");
			if (grupo.Descricao == null || grupo.Descricao.Trim().Length == 0)
				throw new WKConsistenciaException("Descrição deve ser informada.");
			foreach (GrupoEventos g in outros)
				if (g.Codigo == grupo.Codigo && (g.Id != grupo.Id || g.GrupoSistema != grupo.GrupoSistema))
					throw new WKConsistenciaException("Já existe um grupo de eventos com o código " + grupo.Codigo + ".");
		}

		private static void Substitui(List<GrupoEventos> grupos, GrupoEventos grupo)
		{
			int indice = grupos.FindIndex(delegate(GrupoEventos g) { return g.Id == grupo.Id && g.GrupoSistema == grupo.GrupoSistema; });
			if (indice >= 0) grupos[indice] = grupo;
			else grupos.Add(grupo);
		}
	}
}
