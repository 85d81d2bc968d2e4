/*
 * Lists, saves and deletes Recebimento records for an editor, keeping a cached list that serves as
 * the editor's data source. MostraRecebimentosData fills the cache from a date-range search. The
 * save and delete events send each record to RecebimentoBiz, then patch the cache in place rather
 * than reloading it. The business objects are created lazily for the current company. When a
 * company is opened, they are rebound to it and the cache is emptied.
 */
using System;
using System.Collections;

using WK.Radar;
using WK.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Windows;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace FPRec
{
    [RegistroType(typeof(Recebimento))]
    public class RecebimentoRegistroEditor : RadarRegistroEditor
    {
        #region Atributos
        /// <summary>
        /// Created on first use by the properties below; while still null, OnAbriuEmpresa leaves it
        /// alone.
        /// </summary>
        private RecebimentoBiz recebimentoBiz = null;
        private FilialFolhaBiz filialFolhaBiz = null;
        #endregion

        #region Função MostraRecebimentosData
        /// <summary>
        /// Mostrar os recebimentos entre as datas passadas como parametro.
        /// </summary>
        /// <param name="inicial">Data Inicial</param>
        /// <param name="final">Data Final</param>
        /// <returns>ArrayList contendo os recebimentos encontrados frente ao parametro.</returns>
        public ArrayList MostraRecebimentosData(DateTime inicial, DateTime final)
        {
            RecebimentoFiltro  RegistroFiltro = new RecebimentoFiltro();
            RegistroFiltro.DataInicial = inicial;
            RegistroFiltro.DataFinal   = final;

            // Array.Sort orders the search results with Recebimento's own comparison, so both
            // lists keep that order.
            Recebimento[] array = RecebimentoBiz.Busca(RegistroFiltro);
            Array.Sort(array);

            listaRecebimentos.Clear();
            foreach (Recebimento i in array)
                listaRecebimentos.Add(i);

            // The Synchronized wrapper works on the same underlying list, so clearing and filling
            // it here replaces what DataSource returns.
            ArrayList list = ArrayList.Synchronized(this.list);
            list.Clear();
            if (this.listaRecebimentos.Count > 0)
                list.AddRange(this.listaRecebimentos);

            // Returns the internal listaRecebimentos itself, not a copy, so the next call clears
            // the list the caller holds.
            return listaRecebimentos;
        }

        #endregion

        #region Atributos
        private ArrayList list = new ArrayList();
        private ArrayList listaRecebimentos = new ArrayList();
        #endregion


        #region Construtor
        public RecebimentoRegistroEditor()
        {
            // Handlers are attached once per instance, and none of them are detached in this
            // class.
            RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);

            GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
            RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);

            ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
            RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
        }

        internal RecebimentoBiz RecebimentoBiz
        {
            get
            {
                if (recebimentoBiz == null)
                    recebimentoBiz = new RecebimentoBiz(RadarInstance.EmpresaAtual);
                return recebimentoBiz;
            }
        }        
        
        internal FilialFolhaBiz FilialBiz
        {
            get
            {
                if (filialFolhaBiz == null)
                    filialFolhaBiz = new FilialFolhaBiz(RadarInstance.EmpresaAtual);
                return filialFolhaBiz;
            }
        }
        #endregion

        #region Eventos

        private void OnAbriuEmpresa(object sender, WK.Radar.EmpresaEventArgs e)
        {
            // Rebinds existing business objects to the newly opened company instead of recreating
            // them. The cache is cleared because its records belong to the previous company.
            if (recebimentoBiz != null)
                recebimentoBiz.Empresa = e.Empresa;
            if (filialFolhaBiz != null)
                filialFolhaBiz.Empresa = e.Empresa;
            ArrayList list = ArrayList.Synchronized(this.list);
            list.Clear();
        }

        public override object DataSource
        {
            get
            {
                // Every call returns a new synchronized wrapper, but each one views the same
                // this.list.
                ArrayList list = ArrayList.Synchronized(this.list);
                return list;
            }
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registros = new RegistroCollection();
            
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            // Editados and iniciais are read as parallel arrays, so index i must refer to the same
            // record in both.
            for (int i = 0; i < editados.Length; i++)
            {
                Recebimento RecebimentoEditado = (Recebimento)editados[i];
                // Passed by ref so Grava can hand back a different instance, and the saved version
                // is what gets recorded.
                RecebimentoBiz.Grava(ref RecebimentoEditado);

                registros.Add(new Registro(iniciais[i], RecebimentoEditado));
            }

            // Replaces the event's records with initial/saved pairs, so later readers of
            // e.Registros see the saved objects.
            e.Registros.Clear();
            e.Registros.AddRange(registros);
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            object[] creditos = e.Registros.GetEditados();

            for (int i = 0; i < creditos.Length; i++)
            {
                Recebimento RecebimentoEditado = (Recebimento)creditos[i];
                RecebimentoBiz.Exclui(RecebimentoEditado);
            }
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList list = ArrayList.Synchronized(this.list);
            foreach (Registro r in e.Registros)
            {
                Recebimento Recebimento = (Recebimento)r.Inicial;
                // IndexOf matches with Equals on the initial object. If the record is not cached,
                // nothing is removed.
                int i = list.IndexOf(Recebimento);
                if (i != -1)
                {
                    list.RemoveAt(i);
                }
            }
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList list = ArrayList.Synchronized(this.list);
            foreach (Registro r in e.Registros)
            {
                Recebimento Recebimento = (Recebimento)r.Inicial;
                // An Id of 0 on the initial record marks it as new, so the saved record is
                // appended. For example, a new entry with Id 0 is added at the end, even if that
                // breaks the sort order.
                if (Recebimento.Id == 0)
                    list.Add(r.Editado);
                else
                {
                    // An existing record is swapped in at its old position. If it is not in the
                    // cache, the save is not reflected there.
                    int i = list.IndexOf(r.Inicial);
                    if (i != -1)
                        list[i] = r.Editado;
                }
            }
            OnInclusao();
        }
        #endregion
    }
}
