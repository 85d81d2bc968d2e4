/*
 * Keeps an in-memory list of transport lines in step with storage; the editor reads that list
 * through DataSource. AbriuEmpresa reloads the list from Busca. GravaRegistros saves each edited
 * line and rebuilds the event's records as initial/saved pairs, which RegistrosGravados then
 * merges into the list. ExcluiRegistros deletes each line by Id, and RegistrosExcluidos drops it
 * from the list. The merge relies on the save handler having replaced the event's records first.
 */
using System.Collections;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPLinhaTransp
{
	[RegistroType(typeof(LinhaTransporte))]
	internal sealed class LinhaTransporteRegistroEditor : RadarRegistroEditor
	{
		private LinhaTransporteBiz linhaTransporteBiz;
		private ArrayList list = new ArrayList();

		internal LinhaTransporteBiz LinhaTransporteBiz
		{
			get
			{
				if (linhaTransporteBiz == null) linhaTransporteBiz = new LinhaTransporteBiz(RadarInstance.EmpresaAtual);
				return linhaTransporteBiz;
			}
		}

		public LinhaTransporteRegistroEditor()
		{
			if (!DesignMode)
			{
				RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);
				GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
				ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
				RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnAbriuEmpresa);
			base.Dispose(disposing);
		}

		public override object DataSource
		{
			// The wrapper locks on each call but reads and writes the same list, so edits made
			// through it reach list.
			get { return ArrayList.Synchronized(list); }
		}

		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
			if (linhaTransporteBiz != null) linhaTransporteBiz.Empresa = e.Empresa;
			ArrayList lista = ArrayList.Synchronized(list);
			lista.Clear();
			lista.AddRange(LinhaTransporteBiz.Busca());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registros = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < editados.Length; i++)
			{
				LinhaTransporte linha = (LinhaTransporte)editados[i];
				LinhaTransporteBiz.Grava(ref linha);
				registros.Add(new Registro(iniciais[i], linha));
			}
			e.Registros.Clear();
			e.Registros.AddRange(registros);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList lista = ArrayList.Synchronized(list);
			foreach (Registro r in e.Registros)
			{
				// An initial Id of 0 marks a new line, which is appended. Otherwise the saved line
				// replaces the initial one at its index: an initial with Id 7 found at index 2 is
				// replaced at lista[2], and one not found is appended.
				int indice = ((LinhaTransporte)r.Inicial).Id == 0 ? -1 : lista.IndexOf(r.Inicial);
				if (indice >= 0) lista[indice] = r.Editado;
				else lista.Add(r.Editado);
			}
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach (LinhaTransporte linha in e.Registros.GetIniciais())
				LinhaTransporteBiz.Exclui(linha.Id);
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			ArrayList lista = ArrayList.Synchronized(list);
			foreach (Registro r in e.Registros) lista.Remove(r.Inicial);
		}
	}
}
