/*
 * Edits the list of AlteracoesEvento sets. The list is reloaded from AlteracoesEvtoBiz whenever a
 * company is opened. On saving, each edited set is written and paired with its initial state, and
 * those pairs then update the list.
 */
using System.Collections;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPAltEvto
{
	[RegistroType(typeof(AlteracoesEvento))]
	public sealed class AlteracoesEventoRegistroEditor : RadarRegistroEditor
	{
		/// <summary>
		/// This is the backing store for DataSource, and every access goes through a synchronized
		/// wrapper.
		/// </summary>
		private ArrayList list = new ArrayList();

		/// <summary>
		/// Each get builds a new Biz for the company that is open at that moment.
		/// </summary>
		internal EventoBiz EventoBiz
		{
			get { return new EventoBiz(RadarInstance.EmpresaAtual); }
		}

		internal MediaEventoBiz MediaEventoBiz
		{
			get { return new MediaEventoBiz(RadarInstance.EmpresaAtual); }
		}

		internal VinculoBiz VinculoBiz
		{
			get { return new VinculoBiz(RadarInstance.EmpresaAtual); }
		}

		internal AlteracoesEvtoBiz AlteracoesEvtoBiz
		{
			get { return new AlteracoesEvtoBiz(RadarInstance.EmpresaAtual); }
		}

		public AlteracoesEventoRegistroEditor()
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
			MostraAtualizacoes();
		}

		/// <summary>Reads the sets of changes again.</summary>
		internal void MostraAtualizacoes()
		{
			ArrayList lista = ArrayList.Synchronized(list);
			lista.Clear();
			lista.AddRange(AlteracoesEvtoBiz.Busca());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registros = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < editados.Length; i++)
			{
				AlteracoesEvento alteracoes = (AlteracoesEvento)editados[i];
				// Grava takes the set by ref, so the record pairs the initial state with whatever
				// set Grava leaves in the variable.
				AlteracoesEvtoBiz.Grava(ref alteracoes);
				registros.Add(new Registro(iniciais[i], alteracoes));
			}
			e.Registros.Clear();
			e.Registros.AddRange(registros);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList lista = ArrayList.Synchronized(list);
			foreach (Registro r in e.Registros)
			{
				// A set whose initial Id is 0 is appended without a search. Any other set replaces
				// the entry equal to its initial state, or is appended when no such entry is
				// found.
				int indice = ((AlteracoesEvento)r.Inicial).Id == 0 ? -1 : lista.IndexOf(r.Inicial);
				if (indice >= 0) lista[indice] = r.Editado;
				else lista.Add(r.Editado);
			}
		}
	}
}
