/*
 * Keeps the company's tables in an in-memory list that the editor reads through a synchronized
 * wrapper. When a company opens, TabelaBiz is re-pointed and the list is refilled from Busca. A
 * save writes each edited table through Grava by reference and replaces the event's records with
 * initial/saved pairs. RegistrosGravados merges those pairs back into the list.
 */
using System.Collections;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPTab
{
	[RegistroType(typeof(Tabela))]
	internal sealed class TabelaRegistroEditor : RadarRegistroEditor
	{
		private TabelaBiz tabelaBiz;
		private ArrayList list = new ArrayList();

		internal TabelaBiz TabelaBiz
		{
			get
			{
				if (tabelaBiz == null) tabelaBiz = new TabelaBiz(RadarInstance.EmpresaAtual);
				return tabelaBiz;
			}
		}

		public TabelaRegistroEditor()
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

		/// <summary>
		/// A TabelaBiz not built yet reads the current company on first use, so only an existing
		/// one is updated.
		/// </summary>
		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
			if (tabelaBiz != null) tabelaBiz.Empresa = e.Empresa;
			ArrayList lista = ArrayList.Synchronized(list);
			lista.Clear();
			lista.AddRange(TabelaBiz.Busca());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registros = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < editados.Length; i++)
			{
				Tabela tabela = (Tabela)editados[i];
				TabelaBiz.Grava(ref tabela);
				registros.Add(new Registro(iniciais[i], tabela));
			}
			e.Registros.Clear();
			e.Registros.AddRange(registros);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList lista = ArrayList.Synchronized(list);
			foreach (Registro r in e.Registros)
			{
				// A table whose initial Id is 0 is new and is appended. Any other replaces its
				// initial at the index IndexOf finds, or is appended if absent.
				int indice = ((Tabela)r.Inicial).Id == 0 ? -1 : lista.IndexOf(r.Inicial);
				if (indice >= 0) lista[indice] = r.Editado;
				else lista.Add(r.Editado);
			}
		}
	}
}
