/*
 * Edits CmpINSS compensation records kept in an in-memory ArrayList, which DataSource exposes
 * through a synchronized wrapper. MostraCompensacoes fills that list from a filtered search. The
 * GravaRegistros handler saves each edited record through CmpINSSBiz and puts the saved objects
 * back into the event. The RegistrosGravados handler then appends new records or replaces existing
 * ones in the list. Exclui refuses deletion when the selected record has a consumption inside the
 * lock period, and otherwise asks for confirmation; the delete handlers then remove the record
 * from storage and from the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Data;




namespace FPCmpINSS
{
    [WK.Windows.Forms.RegistroType(typeof(WK.Radar.Folha.Objetos.CmpINSS))]
    internal sealed class CmpINSSRegistroEditor : RadarRegistroEditor
    {

        #region Constructors
        public CmpINSSRegistroEditor()
        {
            // Handlers are hooked only at run time, so the designer never subscribes to company or
            // record events.
            if (!DesignMode)
            {
                RadarInstance.AbriuEmpresa += new WK.Radar.EmpresaEventHandler(OnAbriuEmpresa);

                GravaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnGravaRegistros);
                RegistrosGravados += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);
                ExcluiRegistros += new WK.Windows.Forms.RegistroEventHandler(OnExcluiRegistros);
                RegistrosExcluidos += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosExcluidos);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing with a new delegate instance works because delegates compare equal when
                // their target and method match.
                RadarInstance.AbriuEmpresa -= new WK.Radar.EmpresaEventHandler(OnAbriuEmpresa);

                GravaRegistros -= new WK.Windows.Forms.RegistroEventHandler(OnGravaRegistros);
                RegistrosGravados -= new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);
                ExcluiRegistros -= new WK.Windows.Forms.RegistroEventHandler(OnExcluiRegistros);
                RegistrosExcluidos -= new WK.Windows.Forms.RegistroEventHandler(OnRegistrosExcluidos);
            }

            base.Dispose(disposing);
        }

        #endregion

        #region BLL Properties
        internal CmpINSSBiz CmpINSSBiz
        {
            get
            {
                // Created lazily with the company current at first access; later company changes
                // are applied by OnAbriuEmpresa rather than by recreating the object.
                if (cmpINSSBiz == null) cmpINSSBiz = new CmpINSSBiz(RadarInstance.EmpresaAtual);
                return cmpINSSBiz;
            }
        }

        internal FilialBiz FilialBiz
        {
            get
            {
                if (filialBiz == null) filialBiz = new FilialBiz(RadarInstance.EmpresaAtual);
                return filialBiz;
            }
        }
        internal IndicesFolhaDataService IndicesFPDataService
        {
            get
            {
                // Unlike the two Biz objects, this service takes no company and is not updated by
                // OnAbriuEmpresa.
                if (this.indicesFPDataService == null) this.indicesFPDataService = new IndicesFolhaDataService();

                return this.indicesFPDataService;
            }
        }
        #endregion

        #region Handle Events
        private void OnAbriuEmpresa(object sender, WK.Radar.EmpresaEventArgs e)
        {
            // Only objects already created are updated; one not yet created picks up EmpresaAtual
            // when it is first read.
            if (cmpINSSBiz != null) cmpINSSBiz.Empresa = e.Empresa;
            if (filialBiz != null) filialBiz.Empresa = e.Empresa;
        }
        #endregion

        #region Data Source
        /// <summary>
        /// Single backing store shared by DataSource, MostraCompensacoes and the after-save and
        /// after-delete handlers, all of which work through ArrayList.Synchronized wrappers.
        /// </summary>
        ArrayList list = new ArrayList();
        #endregion

        #region GetList

        public override object DataSource
        {
            get
            {
                // Each read returns a new wrapper over the same list, so changes made through it
                // change this editor's items.
                return ArrayList.Synchronized(this.list);
            }
        }

        #endregion

        #region Event Handlers

        private void OnGravaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            WK.Windows.Forms.RegistroCollection registrosGravados = new RegistroCollection();

            // The two arrays are used in parallel: index i pairs a record's initial state with its
            // edited state.
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            for (int i = 0; i < editados.Length; i++)
            {
                CmpINSS cmpINSS = (CmpINSS)editados[i];
                // Grava takes the object by ref, so the reference stored in the new Registro is
                // whatever Grava leaves in cmpINSS.
                CmpINSSBiz.Grava(ref cmpINSS);
                registrosGravados.Add(new WK.Windows.Forms.Registro(iniciais[i], cmpINSS));
            }

            // The event's records are replaced, so code reading e.Registros after this handler
            // gets the saved objects paired with their initial versions.
            e.Registros.Clear();
            e.Registros.AddRange(registrosGravados);
        }

        private void OnExcluiRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            // Deletes by the Id of the first record only, matching Exclui, which checks only the
            // first selected record.
            CmpINSSBiz.Exclui(((CmpINSS)e.Registros[0].Editado).Id);
        }

        public override bool Exclui()
        {            
            // The lock period is read on every delete attempt, so the current setting is always
            // used.
            PeriodoMovimentacaoBloqueio periodos = CmpINSSBiz.LePeriodoMovimentacaoBloqueio();

           
            CmpINSS cmpINSS = this.Selecionados[0].Editado as CmpINSS;

            // A consumption whose month is at or before BloquearAte blocks the delete; the user is
            // warned and nothing is removed.
            if (TemCompetenciaConsumoDentroBloqueio(periodos))
            {
                string msg = string.Format("Não é permitido excluir compensações de INSS com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodos.BloquearAte.ToString());
                MessageBox.Show(msg, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                DialogResult r = MessageBox.Show("Tem certeza que deseja excluir esta compensação de INSS?", "Radar Folha",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                // Only a Yes answer reaches base.Exclui; No returns false without deleting.
                return r.Equals(DialogResult.Yes) ? base.Exclui() : false;
            }
        }

        private void OnRegistrosExcluidos(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            ArrayList syncList = ArrayList.Synchronized(this.list);

            foreach (WK.Windows.Forms.Registro current in e.Registros)
            {
                CmpINSS cmpINSS = (CmpINSS)current.Inicial;

                // IndexOf finds the initial object through Equals; a record not found in the list
                // is skipped.
                int index = syncList.IndexOf(cmpINSS);

                if (index != -1)
                {
                    syncList.RemoveAt(index);
                }
            }
        }

        private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            ArrayList syncList = ArrayList.Synchronized(this.list);

            foreach (WK.Windows.Forms.Registro current in e.Registros)
            {
                CmpINSS cmpINSS = (CmpINSS)current.Inicial;

                // An initial Id of 0 marks a record that did not exist before saving, so the saved
                // object is appended; otherwise it replaces the initial object in place, and
                // nothing happens if that object is not in the list.
                if (cmpINSS.Id == 0)
                {
                    syncList.Add(current.Editado);
                }
                else
                {
                    int index = syncList.IndexOf(current.Inicial);
                    if (index != -1)
                    {
                        syncList[index] = current.Editado;
                    }
                }
            }
        }

        #endregion

        #region Module Methods

        public void MostraCompensacoes(Competencia cmpInicial, Competencia cmpFinal)
        {
            CmpINSS[] compensacoes = null;
            CmpINSSFiltro filtro = new CmpINSSFiltro();
            filtro.CompetenciaInicial = cmpInicial;
            // ConsisteConsumos is always set, so every search made here asks the business layer to
            // check consumptions.
            filtro.ConsisteConsumos = true;
            filtro.CompetenciaFinal = cmpFinal;
            compensacoes = this.CmpINSSBiz.Busca(filtro);

            // Array.Sort orders the results by the comparison that CmpINSS itself defines.
            Array.Sort(compensacoes);

            ArrayList syncList = ArrayList.Synchronized(this.list);
            // The list is cleared before refilling, so a search with no results leaves the editor
            // empty.
            syncList.Clear();
            if (compensacoes != null && compensacoes.Length > 0) syncList.AddRange(compensacoes);
        }



        public bool TemCompetenciaConsumoDentroBloqueio(PeriodoMovimentacaoBloqueio periodos)
        {
            // Reads the first selected record, the same record that Exclui acts on.
            CmpINSS compensacao = this.Selecionados[0].Editado as CmpINSS;
            foreach (CmpINSS.Consumo consumo in compensacao.Consumos)
            {
                // The comparison includes equality: a consumption in the lock month itself returns
                // true. A record with no consumptions returns false.
                if (consumo.CompetenciaCompensacao <= new Competencia(periodos.BloquearAte))
                    return true;

            }
            return false; ;
        }

        #endregion


        #region Members referenced
        private CmpINSSBiz cmpINSSBiz;
        private FilialBiz filialBiz;        
        IndicesFolhaDataService indicesFPDataService;
       
        #endregion
    }
}
