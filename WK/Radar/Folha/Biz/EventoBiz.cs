using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz.Comparers;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The payroll events: the system's table, and each company's. A company that has not yet a
	/// table of its own uses the system's, each event standing for itself (IdPadrao = Id).
	/// </summary>
	public class EventoBiz : RadarBiz
	{
		/// <summary>Raised as SincronizaTabela goes through each action.</summary>
		public event EventHandler RealizaPassoNaProgressGravacao;

		/// <summary>The table of events (TabelaEventoBiz) whose codes an import takes: the system's or the company's.</summary>
		public static ushort idTabelaImportacao = TabelaEventoBiz.IdTabelaEmpresa;

		public EventoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public EventoBiz()
		{
		}

		/// <summary>The company's events.</summary>
		/// <summary>What the payroll's licence allows, as the system's store holds it (nothing when it holds none).</summary>
		public void LeInformacoesPersonalizacao(out RadarPersonalizacaoFolhaInfo informacoes)
		{
			System.Collections.Generic.List<RadarPersonalizacaoFolhaInfo> lidas = Repositorio.Le<RadarPersonalizacaoFolhaInfo>(null);
			informacoes = lidas.Count > 0 ? lidas[0] : new RadarPersonalizacaoFolhaInfo();
		}

		public Evento[] Busca()
		{
			return Busca(false);
		}

		/// <summary>The events of the system's table, or of the company's.</summary>
		public Evento[] Busca(bool tabelaSistema)
		{
			if (tabelaSistema || Repositorio.Existe<Evento>(NomeEmpresa))
				return Repositorio.Le<Evento>(tabelaSistema ? null : NomeEmpresa).ToArray();
			List<Evento> eventos = Repositorio.Le<Evento>(null);
			foreach (Evento e in eventos) e.IdPadrao = e.Id;
			return eventos.ToArray();
		}

		/// <summary>The company's events the filter takes.</summary>
		public EventoSistema[] Busca(EventoFiltro filtro)
		{
			return Array.FindAll(Busca(false), delegate(Evento e) { return filtro.Aceita(e); });
		}

		/// <summary>The company's event of this Id, or null.</summary>
		public EventoSistema Le(ushort id)
		{
			foreach (Evento e in Busca())
				if (e.Id == id) return e;
			return null;
		}

		/// <summary>The event of this Id in the system's table or the company's, or null.</summary>
		public EventoSistema Le(ushort id, bool tabelaSistema)
		{
			return Array.Find(Busca(tabelaSistema), delegate(Evento e) { return e.Id == id; });
		}

		/// <summary>The events of a table of events kept in a file (as the store keeps them); the events of
		/// a standard table are their own twins (IdPadrao = Id).</summary>
		public Evento[] GetEventosTabela(string caminho)
		{
			if (!File.Exists(caminho))
				throw new WKConsistenciaException(string.Format("O arquivo {0} não foi encontrado.", caminho));
			using (FileStream arquivo = File.OpenRead(caminho))
			{
				List<Evento> eventos = (List<Evento>)new XmlSerializer(typeof(List<Evento>)).Deserialize(arquivo);
				foreach (Evento e in eventos) if (e.IdPadrao == 0) e.IdPadrao = e.Id;
				return eventos.ToArray();
			}
		}

		/// <summary>Makes the change in each of the company's events whose twin in the system's table is
		/// one of these; nothing is saved unless every one takes it and the codes stay unique.</summary>
		public void ReplicaAlteracaoEventosUsuario(ushort[] idsPadrao, AlteracaoEvento alteracao)
		{
			List<Evento> eventos = new List<Evento>(Busca(false));
			foreach (ushort idPadrao in idsPadrao)
			{
				int indice = eventos.FindIndex(delegate(Evento e) { return e.IdPadrao == idPadrao; });
				if (indice < 0)
					throw new WKConsistenciaException(string.Format("O evento de Id {0} da tabela padrão não está na tabela de eventos da empresa.", idPadrao));
				eventos[indice] = alteracao.Aplica(eventos[indice]);
			}
			foreach (Evento e in eventos)
				if (eventos.FindAll(delegate(Evento outro) { return outro.Codigo == e.Codigo; }).Count > 1)
					throw new WKConsistenciaException(string.Format("Já existe um evento com o código {0}.", e.Codigo));
			Repositorio.Grava(NomeEmpresa, eventos);
		}

		/// <summary>The event of this code in the table, or null.</summary>
		public EventoSistema Existe(ushort codigo, bool tabelaSistema)
		{
			return Array.Find(Busca(tabelaSistema), delegate(Evento e) { return e.Codigo == codigo; });
		}

		/// <summary>The code after the highest of the table.</summary>
		public ushort SugereNovoCodigo(bool tabelaSistema)
		{
			ushort maior = 0;
			foreach (Evento e in Busca(tabelaSistema)) if (e.Codigo > maior) maior = e.Codigo;
			return (ushort)(maior + 1);
		}

		/// <summary>Saves the event in its table (the system's when EventoSistema); a new one gets the next Id.
		/// Its code must be set and free in the table, its description set and its rule known.</summary>
		public void Grava(ref Evento evento)
		{
			if (evento.Codigo == 0)
				throw new WKConsistenciaException("O código do evento deve ser informado.");
			if (evento.Descricao.Trim().Length == 0)
				throw new WKConsistenciaException("A descrição do evento deve ser informada.");
			if (new RegraBiz(Empresa).Le(evento) == null)
				throw new WKConsistenciaException(string.Format("A regra {0} não foi encontrada.", evento.Regra));
			List<Evento> eventos = new List<Evento>(Busca(evento.EventoSistema));
			Evento gravado = evento;
			if (eventos.Exists(delegate(Evento e) { return e.Codigo == gravado.Codigo && !e.Equals(gravado); }))
				throw new WKConsistenciaException(string.Format("Já existe um evento com o código {0}.", evento.Codigo));
			if (evento.Id == 0) evento.Id = ProximoId(eventos);
			int indice = eventos.IndexOf(evento);
			if (indice >= 0) eventos[indice] = evento;
			else eventos.Add(evento);
			Repositorio.Grava(evento.EventoSistema ? null : NomeEmpresa, eventos);
		}

		private static ushort ProximoId(List<Evento> eventos)
		{
			ushort maior = 0;
			foreach (Evento e in eventos) if (e.Id > maior) maior = e.Id;
			return (ushort)(maior + 1);
		}

		/// <summary>Each event of the system's table against its twin in the company's (Não Incluído: to be
		/// added; Idêntico or Divergente: kept unless the user chooses Alterar), then the company's own
		/// events (Incluído).</summary>
		public AcaoSincronizacaoEventos[] GetAcaoEventos()
		{
			Evento[] padroes = Busca(true);
			List<Evento> daEmpresa = new List<Evento>(Busca(false));
			EventoComparer comparer = new EventoComparer(Empresa, EventoComparer.CampoComparacao.CodigoTipoEvento);
			List<AcaoSincronizacaoEventos> acoes = new List<AcaoSincronizacaoEventos>();
			foreach (Evento padrao in padroes)
			{
				AcaoSincronizacaoEventos acao = new AcaoSincronizacaoEventos();
				acao.EventoPadrao = padrao;
				acao.EventoSincronizar = daEmpresa.Find(delegate(Evento e) { return e.IdPadrao == padrao.Id; });
				if (acao.EventoSincronizar == null)
				{
					acao.TipoEstadoSincronizacao = TipoEstadoSincronizacao.NaoIncluido;
					acao.TipoSelecaoAcaoEvento = TipoSelecaoAcaoEvento.Adicionar;
				}
				else
				{
					daEmpresa.Remove(acao.EventoSincronizar);
					acao.TipoEstadoSincronizacao = comparer.CompareStandardObjects(padrao, acao.EventoSincronizar) == 0
						? TipoEstadoSincronizacao.Identico : TipoEstadoSincronizacao.Divergente;
					acao.TipoSelecaoAcaoEvento = TipoSelecaoAcaoEvento.Manter;
				}
				acoes.Add(acao);
			}
			foreach (Evento proprio in daEmpresa)
			{
				AcaoSincronizacaoEventos acao = new AcaoSincronizacaoEventos();
				acao.EventoSincronizar = proprio;
				acao.TipoEstadoSincronizacao = TipoEstadoSincronizacao.Incluido;
				acao.TipoSelecaoAcaoEvento = TipoSelecaoAcaoEvento.Manter;
				acoes.Add(acao);
			}
			return acoes.ToArray();
		}

		/// <summary>Does the actions in the company's table: Adicionar copies the system's event (its code must
		/// be free), Alterar puts the system's event's data in place of the company's, keeping the company's
		/// Id and history; Manter leaves the event.</summary>
		public void SincronizaTabela(AcaoSincronizacaoEventos[] acoes)
		{
			List<Evento> eventos = new List<Evento>(Busca(false));
			foreach (AcaoSincronizacaoEventos acao in acoes)
			{
				if (acao.TipoSelecaoAcaoEvento != TipoSelecaoAcaoEvento.Manter)
				{
					Evento novo = new Evento(acao.EventoPadrao);
					Evento atual = acao.TipoSelecaoAcaoEvento == TipoSelecaoAcaoEvento.Alterar ? acao.EventoSincronizar : null;
					novo.IdPadrao = acao.EventoPadrao.Id;
					novo.EventoSistema = false;
					if (eventos.Exists(delegate(Evento e) { return e.Codigo == novo.Codigo && !e.Equals(atual); }))
						throw new WKConsistenciaException(string.Format(
							"O código {0} do evento {1} da tabela do sistema já é usado na tabela da empresa.", novo.Codigo, novo.Descricao));
					if (atual == null)
					{
						novo.Id = ProximoId(eventos);
						novo.Historicos.Clear();
						novo.InativoDesde = DateTime.MinValue;
						eventos.Add(novo);
					}
					else
					{
						novo.Id = atual.Id;
						novo.Historicos = atual.Historicos;
						novo.InativoDesde = atual.InativoDesde;
						eventos[eventos.IndexOf(atual)] = novo;
					}
				}
				if (RealizaPassoNaProgressGravacao != null) RealizaPassoNaProgressGravacao(this, EventArgs.Empty);
			}
			Repositorio.Grava(NomeEmpresa, eventos);
		}
	}
}
