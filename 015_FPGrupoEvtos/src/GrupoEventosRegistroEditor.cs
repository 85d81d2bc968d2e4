/*
 * Keeps the GrupoEventos list that the record editor displays and writes edits back through the
 * biz layer. When a company opens, it points any existing biz objects at that company, reloads the
 * event lookup dictionaries and refills the shared list with either normal or system groups. The
 * -S command-line switch picks between them. Save and delete handlers call the biz layer once per
 * record. The handlers that run after a save or delete then patch the same list that DataSource
 * exposes. Saved objects replace the edited ones in the event args, so later handlers see what
 * Grava returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Windows;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace FPGrupoEvtos 
{
	[RegistroType(typeof(GrupoEventos))]
	internal sealed class GrupoEventosRegistroEditor : RadarRegistroEditor
	{
		/// <summary>
		/// Both biz fields are created lazily for the current company by their properties and
		/// retargeted in OnAbriuEmpresa once they exist.
		/// </summary>
		private GrupoEventosBiz grupoEventosBiz;
		private EventoBiz eventoBiz;

		internal GrupoEventosBiz GrupoEventosBiz 
		{
			get
			{
				if ( grupoEventosBiz == null )
					grupoEventosBiz = new GrupoEventosBiz(RadarInstance.EmpresaAtual);

				return grupoEventosBiz;
			}
		}

		internal EventoBiz EventoBiz
		{
			get
			{
				if ( eventoBiz == null )
					eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual);

				return eventoBiz;
			}
		}

		/// <summary>
		/// True when any command-line argument equals -S in any case, such as -s; the arguments are
		/// read again on every access.
		/// </summary>
		public bool EditarGruposSistema
		{
			get 
			{
				string[] args = System.Environment.GetCommandLineArgs();

				foreach ( string s in args )
				{
					if (s.ToUpper().Equals("-S"))
						return true;
				}

				return false;
		}
		}

		/// <summary>
		/// Handlers are attached only outside design mode, so the designer never touches
		/// RadarInstance.
		/// </summary>
		public GrupoEventosRegistroEditor()
		{
			if (!DesignMode)
			{
				RadarInstance.AbriuEmpresa += new EmpresaEventHandler( OnAbriuEmpresa );
				GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
				ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
				RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
				RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
			}
		}

        /// <summary>
        /// Backing store for DataSource; every access goes through an ArrayList.Synchronized
        /// wrapper over this same list.
        /// </summary>
        private System.Collections.ArrayList list = new ArrayList();
		
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler( OnAbriuEmpresa );
				GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
			}
			base.Dispose( disposing );
		}
		
		private void OnAbriuEmpresa( object sender, EmpresaEventArgs e )
		{
			// Only biz objects that already exist need retargeting; the others are built for the
			// new company on first access.
			if (grupoEventosBiz != null)
				grupoEventosBiz.Empresa = e.Empresa;

			if (eventoBiz != null)
				eventoBiz.Empresa = e.Empresa;

			CarregaDictionaryEventos();

			System.Collections.ArrayList listLocked = ArrayList.Synchronized(list);
			listLocked.Clear();
			// Clearing first means the list holds only the groups loaded for the newly opened
			// company.
			listLocked.AddRange( (!EditarGruposSistema)?GrupoEventosBiz.Busca():GrupoEventosBiz.BuscaSistema() );
		}
		
		public override object DataSource
		{
			get
			{
        // Each call returns a new wrapper, but all wrappers share the one underlying list.
        System.Collections.ArrayList listLocked = ArrayList.Synchronized(list);
        return listLocked;
			}
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registros = new RegistroCollection();
			
			// Edited and initial objects are paired by index, so both arrays must line up and have
			// at least the same length.
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			
			for ( int i = 0; i < editados.Length; i++ )
			{
				GrupoEventos grupoEventos = (GrupoEventos)editados[i];

				// Grava takes the group by ref, so the object that is kept afterwards may differ
				// from the one that was edited.
				if (!EditarGruposSistema)
				GrupoEventosBiz.Grava(ref grupoEventos);
				else
					GrupoEventosBiz.GravaSistema(ref grupoEventos);

				registros.Add( new Registro(iniciais[i], grupoEventos) );
			}
			
			// Replacing the contents lets RegistrosGravados see the saved objects paired with
			// their initial ones.
			e.Registros.Clear();
			e.Registros.AddRange(registros);
		}
		
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			System.Collections.ArrayList listLocked = ArrayList.Synchronized(list);
			foreach ( Registro r in e.Registros )
			{
				GrupoEventos grupoEventos = (GrupoEventos)r.Inicial;
				// An initial Id of 0 marks a new group, which is appended. A group with Id 7, for
				// example, is found by its initial instance and replaced in place.
				bool add = (grupoEventos.Id == 0);

				if (add)
					listLocked.Add(r.Editado);
				else
				{
					int index = listLocked.IndexOf(r.Inicial);
					// If the initial object is not in the list, the list is left unchanged.
					if ( index != -1 )
					{
						listLocked[index] = r.Editado;
					}
				}
			}
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			// Deletion needs only the Id of each initial object.
			object[] iniciais = e.Registros.GetIniciais();
			
			for ( int i = 0; i < iniciais.Length; i++ )
			{
				GrupoEventos grupoEventos = (GrupoEventos)iniciais[i];

				if (!EditarGruposSistema)
					GrupoEventosBiz.Exclui(grupoEventos.Id);
				else
					GrupoEventosBiz.ExcluiSistema(grupoEventos.Id);
			}
		}
		
		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			System.Collections.ArrayList listLocked = ArrayList.Synchronized(list);
			foreach ( Registro r in e.Registros )
			{
				GrupoEventos grupoEventos = (GrupoEventos)r.Inicial;
				int index = listLocked.IndexOf(grupoEventos);
				if ( index != -1 )
				{
					listLocked.RemoveAt(index);
				}
			}
		}

		#region Carregamento Eventos
		/// <summary>
		/// Carrega os eventos para ser visualizado
		/// </summary>
		private void CarregaDictionaryEventos()
		{
			// The dictionaries are cleared rather than rebuilt when they already exist, so events
			// from a previously opened company do not remain.
			if ( dictEvtosIdPadrao == null )
				dictEvtosIdPadrao = new Dictionary<ushort, Evento>();
			else
				dictEvtosIdPadrao.Clear();

			if ( dictEvtosId == null )
				dictEvtosId = new Dictionary<ushort,Evento>();
			else
				dictEvtosId.Clear();

			Evento[] eventos = EventoBiz.Busca();

			foreach (Evento e in eventos)
			{
				// Dictionary.Add throws on a duplicate key, and an IdPadrao of 0 is left out of
				// the default-id index.
				dictEvtosId.Add(e.Id, e);
				
				if (e.IdPadrao != 0)
					dictEvtosIdPadrao.Add(e.IdPadrao, e);
			}
		}

		private Dictionary<ushort, Evento> dictEvtosIdPadrao;
		private Dictionary<ushort, Evento> dictEvtosId;

		/// <summary>
		/// Works only after CarregaDictionaryEventos has run and returns null when the id is
		/// unknown.
		/// </summary>
		internal Evento GetEventoPadrao(ushort idPadrao)
		{
			if (dictEvtosIdPadrao.ContainsKey(idPadrao))
				return dictEvtosIdPadrao[idPadrao];

			return null;
			}

		/// <summary>
		/// On a cache miss, the event is read through EventoBiz.Le and cached; null is returned
		/// when the read finds nothing.
		/// </summary>
		internal Evento GetEvento(ushort id)
		{
			if (dictEvtosId.ContainsKey(id))
				return dictEvtosId[id];

			Evento evento = (Evento)EventoBiz.Le(id);

			if (evento != null)
				{
				dictEvtosId.Add(evento.Id, evento);
				return evento;
		}

			return null;
		}

		#endregion Carregamento Eventos
		}
	}
