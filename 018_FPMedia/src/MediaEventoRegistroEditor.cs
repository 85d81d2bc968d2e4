/*
 * Loads the open company's MediaEvento records into an in-memory list that the editor reads
 * through DataSource, and keeps that list current after saves. On AbriuEmpresa, both business
 * objects are re-pointed to the new company and the list is refilled from Busca. Saving writes
 * each edited record through Grava by reference and replaces the event's records with
 * initial/saved pairs. RegistrosGravados then merges those pairs into the list.
 */
using System.Collections;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPMedia
{
	[RegistroType(typeof(MediaEvento))]
	internal sealed class MediaEventoRegistroEditor : RadarRegistroEditor
	{
		private MediaEventoBiz mediaEvtoBiz;
		private EventoBiz eventoBiz;
		private ArrayList list = new ArrayList();

		internal MediaEventoBiz MediaEvtoBiz
		{
			get
			{
				if (mediaEvtoBiz == null) mediaEvtoBiz = new MediaEventoBiz(RadarInstance.EmpresaAtual);
				return mediaEvtoBiz;
			}
		}

		internal EventoBiz EventoBiz
		{
			get
			{
				if (eventoBiz == null) eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual);
				return eventoBiz;
			}
		}

		public MediaEventoRegistroEditor()
		{
			if (!DesignMode)
			{
				RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);
				GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnAbriuEmpresa);
			base.Dispose(disposing);
		}

		public override object DataSource
		{
			get { return ArrayList.Synchronized(list); }
		}

		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
			// Instances not built yet pick up the current company when they are first read.
			if (mediaEvtoBiz != null) mediaEvtoBiz.Empresa = e.Empresa;
			if (eventoBiz != null) eventoBiz.Empresa = e.Empresa;
			ArrayList lista = ArrayList.Synchronized(list);
			lista.Clear();
			lista.AddRange(MediaEvtoBiz.Busca());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registros = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < editados.Length; i++)
			{
				MediaEvento media = (MediaEvento)editados[i];
				MediaEvtoBiz.Grava(ref media);
				registros.Add(new Registro(iniciais[i], media));
			}
			e.Registros.Clear();
			e.Registros.AddRange(registros);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList lista = ArrayList.Synchronized(list);
			foreach (Registro r in e.Registros)
			{
				ushort id = ((MediaEvento)r.Inicial).Id;
				// An Id of 0 on the initial record means it was new, so the saved one is appended.
				// A nonzero Id replaces the initial at its index, or appends if IndexOf finds
				// nothing.
				int indice = id == 0 ? -1 : lista.IndexOf(r.Inicial);
				if (indice >= 0) lista[indice] = r.Editado;
				else lista.Add(r.Editado);
			}
		}
	}
}
