using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using WK.Windows.Forms;

using WK.Radar;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.Comparers;
using WK.Radar.Folha.Biz;
using WK.Radar.Windows;

namespace FPTabGov
{
    /// <summary>
    /// Editor for IRRF records that keeps them in a local list, loaded through the biz object. It
    /// exposes that list as its DataSource, writes edited rows back through the biz object and
    /// mirrors saves and deletes into the list.
    /// </summary>
    [RegistroType(typeof(IRRF))] 
	public class IRRFRegistroEditor : RadarRegistroEditor
	{
        private IRRFBiz biz;

		/// <summary>
		/// The one backing list for this editor. DataSource and every handler only wrap it in
		/// synchronized wrappers, so they all read and change the same rows.
		/// </summary>
		private ArrayList list = new ArrayList();

		private System.ComponentModel.Container components = null;

		public IRRFRegistroEditor()
		{
			// This subscription is removed in Dispose, so the handler does not stay attached after
			// the editor is disposed.
			RadarInstance.AbriuEmpresa += new WK.Radar.EmpresaEventHandler(this.OnAbriuEmpresa);

            biz = new IRRFBiz();

			this.GravaRegistros += new WK.Windows.Forms.RegistroEventHandler( OnGravaRegistros );

			this.RegistrosGravados += new WK.Windows.Forms.RegistroEventHandler( OnRegistrosGravados );
            this.ExcluiRegistros += new WK.Windows.Forms.RegistroEventHandler(this.OnExcluiRegistros);
            this.RegistrosExcluidos += new WK.Windows.Forms.RegistroEventHandler(this.OnRegistrosExcluidos);

            // Loads at once when a company is already open; otherwise the list stays empty until
            // OnAbriuEmpresa runs.
            if(RadarInstance.TemEmpresaAberta) 
            {
                BuscaIRRF();
            }
        }

        public IRRFBiz Biz
        {
            get { return biz;}
        }

        private void BuscaIRRF()
        {
            ArrayList list = ArrayList.Synchronized(this.list); // synchronized precisa da thread do grid
            // Clears and refills the same list instead of replacing it, so wrappers already
            // returned by DataSource see the reloaded rows.
            list.Clear();

            IRRF[] irrfs = biz.Busca(null);
                
            // Only the initial load is sorted; rows added later in OnRegistrosGravados are
            // appended at the end.
            Array.Sort(irrfs, new IRRFCompetenciaComparer());    
                    
            list.AddRange(irrfs);
        }

        private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
        {
            BuscaIRRF();
        }

		public override object DataSource
		{
			get
			{
				// Each call returns a new wrapper over the same list.
				return ArrayList.Synchronized( list );
			}
		}

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registros = new RegistroCollection();

            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            // Edited and initial records are paired by index, so iniciais must be at least as long
            // as editados.
            for(int i=0; i < editados.Length; i++) {

                IRRF irrfEditado = (IRRF) editados[i];

                //atualizar no banco
                biz.Grava(ref irrfEditado);

                registros.Add(new Registro(iniciais[i], irrfEditado));
            }

            // Recria Registro Coll
            ((System.Collections.CollectionBase)e.Registros).Clear();
            e.Registros.AddRange(registros);
        }

		private void OnExcluiRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{

		}

		private void OnRegistrosExcluidos(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			ArrayList list = ArrayList.Synchronized( this.list ); // synchronized precisa da thread do grid

			foreach(Registro registro in e.Registros)
			{
				IRRF irrf = registro.Inicial as IRRF;
				int index = list.IndexOf(irrf);

				// Records not found in the list are skipped.
				if( index != (-1) ) 
				{
					list.RemoveAt(index);
				}
			}
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList list = ArrayList.Synchronized(this.list); // synchronized precisa da thread do grid

            //Adicionar ou Atualizar também na lista original
            foreach (Registro registro in e.Registros)
            {
                IRRF irrf = registro.Inicial as IRRF;

                // An initial Id of 0 marks a new record that gets appended, while any other Id is
                // looked up and replaced in place; for example, Id 5 found at index 3 has list[3]
                // set to the edited object.
                if (irrf.Id == 0)
                {
                    list.Add(registro.Editado); //adicionar na lista
                }
                else
                {
                    int index = list.IndexOf(registro.Inicial);
                    //atualizar na lista - na verdade, substitui pelo editado
                    if (index != (-1))
                    {
                        list[index] = registro.Editado;
                    }
                }
            }
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

                // Delegate removal matches on target and method, so this new delegate detaches the
                // one added in the constructor.
                RadarInstance.AbriuEmpresa -= new WK.Radar.EmpresaEventHandler(this.OnAbriuEmpresa);
			}
			base.Dispose( disposing );

		}
	}
}
