/*
 * Keeps the RateioCC records shown by a RadarRegistroEditor in a private list. CarregaRateios
 * fills the list from RateioCCBiz.Busca, and DataSource exposes it. On save, each edited record
 * goes through RateioCCBiz.Grava, and the event's registros are rebuilt as pairs of initial and
 * saved objects. After saving, those pairs are merged back into the list. On delete, each Id goes
 * to Exclui, and the initial objects are then dropped from the list. Opening a company points any
 * existing biz objects at it and reloads the list.
 */
using System;
using System.Collections;
using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace FPRat
{
    [RegistroType(typeof(RateioCC))]
    internal sealed class RateioCCRegistroEditor : RadarRegistroEditor
    {
        /// <summary>
        /// Created on first use for the company that is current at that moment; OnAbriuEmpresa
        /// retargets it later instead of recreating it.
        /// </summary>
        internal RateioCCBiz RateioCCBiz
        {
            get
            {
                if(rateioCCBiz == null) this.rateioCCBiz = new RateioCCBiz(RadarInstance.EmpresaAtual);
                return rateioCCBiz;
            }
        }

        internal FilialBiz FilialBiz
        {
            get
            {
                if(filialBiz == null) this.filialBiz = new FilialBiz(RadarInstance.EmpresaAtual);
                return filialBiz;
            }
        }

        /// <summary>
        /// Every read and write goes through an ArrayList.Synchronized wrapper over this same
        /// instance, so changes made through a wrapper land here.
        /// </summary>
        private ArrayList list = new ArrayList();

        public RateioCCRegistroEditor() 
        {
            // Handlers are attached only at runtime, not inside the designer.
            if(!this.DesignMode)
            {
                RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);
                this.GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
                this.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
                this.ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
                this.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
            }
        }
    
        protected override void Dispose(bool disposing)
        {
            if(disposing) 
            {
                RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnAbriuEmpresa);
                this.GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
                this.RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
            }
            base.Dispose(disposing);
        }

        private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
        {
            if (this.rateioCCBiz != null) 
                this.rateioCCBiz.Empresa = e.Empresa;
            if (this.filialBiz != null) 
                this.filialBiz.Empresa = e.Empresa;

            // Passes a null filter, so the reload uses whatever Busca returns for no filter.
            this.CarregaRateios(null);
        }


        public void CarregaRateios(RateioCCFiltro filtro)
        {
            RateioCC[] rateios = this.RateioCCBiz.Busca(filtro);
            ArrayList ar = ArrayList.Synchronized(this.list);
            // Clearing before AddRange makes a reload replace the contents rather than append to
            // them.
            ar.Clear();
            ar.AddRange(rateios);
        }

        public override object DataSource
        {
            get { return ArrayList.Synchronized(this.list); }
        }


        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection newRegistros = new RegistroCollection();

            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            // editados and iniciais are read by the same index, so each saved record is paired
            // with the initial object at the same position.
            for (int i = 0; i < editados.Length; i++)
            {
                RateioCC rateio = (RateioCC) editados[i];
                // Grava takes the record by ref, so the object it leaves in rateio is the one
                // stored as Editado, not necessarily the edited instance.
                this.RateioCCBiz.Grava(ref rateio);
                newRegistros.Add(new Registro(iniciais[i], rateio));
            }

            // Replacing the contents hands the saved objects to OnRegistrosGravados as each
            // Registro's Editado.
            e.Registros.Clear();
            e.Registros.AddRange(newRegistros);
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            object[] editados = e.Registros.GetEditados();

            for (int i = 0; i < editados.Length; i++)
            {
                RateioCC rateio = (RateioCC) editados[i];
                this.RateioCCBiz.Exclui(rateio.Id);
            }
        }


        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList ar = ArrayList.Synchronized(list);
            foreach (Registro reg in e.Registros)
            {
                // Matches by Equals against the initial object; if nothing matches, the list is
                // left as it was.
                ar.Remove(reg.Inicial);
            }
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList ar = ArrayList.Synchronized(list);

            foreach (Registro reg in e.Registros)
            {
                RateioCC rat = (RateioCC) reg.Inicial;
                // An initial Id of 0 marks a record not yet stored, so the saved object is
                // appended. Otherwise it replaces the initial object at its position: if that
                // object sits at index 3, index 3 now holds the saved one. If the initial object
                // isn't found, the record is skipped.
                if (rat.Id == 0)
                {
                    ar.Add(reg.Editado);
                }
                else
                {
                    int pos = ar.IndexOf(reg.Inicial);
                    if (pos != -1)
                    {
                        ar[pos] = reg.Editado;
                    }
                }
            }
        }

        private WK.Radar.Folha.Biz.RateioCCBiz rateioCCBiz;
        private WK.Radar.Biz.FilialBiz filialBiz;
    }
}
