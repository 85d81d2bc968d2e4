/*
 * Edits FolhaFuncionario records and composes payroll values when they are saved. The constructor
 * hooks the base class save and delete events and the company-opened event, and Dispose removes
 * the same hooks. On save, the event Tag picks the path: a GravacaoComposicaoTag sends each edited
 * employee through InternalImportaCalculoBiz, with a simulated progress display when that object
 * lives outside this AppDomain. Any other Tag is cast to ParametrosComposicaoValores and handed to
 * ComposicaoValoresFolhaBiz.Grava. Biz objects are created lazily on the current company and moved
 * to a newly opened company, which also clears the list exposed as DataSource.
 */
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
using System.Runtime.Remoting;


using WK;
using WK.Remoting;
using WK.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Biz.Internal;
using WK.Radar.Biz;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Folha.Objetos;

namespace FPCompVal
{
    [RegistroType(typeof(FolhaFuncionario))]
    internal sealed class ComposicaoValoresRegistroEditor : RadarRegistroEditor
    {
        /// <summary>
        /// Backing store for DataSource, reached only through synchronized wrappers and emptied
        /// whenever a company is opened.
        /// </summary>
        private ArrayList list = new ArrayList();
        // Objetos BIZ utilizados na composição de valores
        private ComposicaoValoresFolhaBiz compValBiz;
        private CalculoBiz calculoBiz;
        private FuncionarioBiz funcBiz;
        private FilialFolhaBiz filialFolhaBiz;
        private EventoBiz eventoBiz;
        private FolhaFuncionarioBiz folhaFuncionarioBiz;
        private InternalImportaCalculoBiz internalImportaCalculoBiz = null;
        private Calculo calculoEditado = null;
        private ParametroProcessadoEventHandler handler = null;
        /// <summary>
        /// Created on first access with no company argument, and OnAbriuEmpresa does not update it.
        /// </summary>
        private WK.Radar.Folha.Biz.Internal.InternalImportaCalculoBiz InternalImportaCalculoBiz
        {
            get {
                if (internalImportaCalculoBiz == null)
                    internalImportaCalculoBiz = new InternalImportaCalculoBiz();

                return internalImportaCalculoBiz;
            }
        }
        internal ComposicaoValoresFolhaBiz ComposicaoValoresBiz
        {
            // Each Biz property creates its object once, on the company current at first access;
            // later company changes are pushed in by OnAbriuEmpresa instead of recreating the
            // object.
            get { if (compValBiz == null) compValBiz = new ComposicaoValoresFolhaBiz(RadarInstance.EmpresaAtual); return compValBiz; }
        }
        internal CalculoBiz CalculoBiz
        {
            get { if (calculoBiz == null) calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual); return calculoBiz; }
        }
        internal FuncionarioBiz FuncionarioBiz
        {
            get { if (funcBiz == null) funcBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual); return funcBiz; }
        }
        internal FilialFolhaBiz FilialFolhaBiz
        {
            get { if (filialFolhaBiz == null) filialFolhaBiz = new FilialFolhaBiz(RadarInstance.EmpresaAtual); return filialFolhaBiz; }
        }
        internal EventoBiz EventoBiz
        {
            get { if (eventoBiz == null) eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual); return eventoBiz; }
        }
        internal FolhaFuncionarioBiz FolhaFuncionarioBiz
        {
            get { if (folhaFuncionarioBiz == null) folhaFuncionarioBiz = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual); return folhaFuncionarioBiz; }
        }

        /// <summary>
        /// Overwritten with the Calculo from every ProcessaFolha call, so after a save it holds the
        /// result for the last employee processed.
        /// </summary>
        public Calculo CalculoEditado
        {
            get { return calculoEditado; }
            set { calculoEditado = value; }
        }

        /// <summary>
        /// Optional callback, invoked once per processed employee with the parameters just used;
        /// when null, no notification is sent.
        /// </summary>
        public ParametroProcessadoEventHandler ParametroProcessado
        {
            get { return handler; }
            set { handler = value; }
        }

        #region construtores e destrutores
        public ComposicaoValoresRegistroEditor()
        {
            // Hooks are attached only at run time, so a designer instance never subscribes to
            // RadarInstance.
            if (!base.DesignMode)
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
            if (disposing)
            {
                // A new delegate instance still removes the earlier subscription, because delegate
                // removal compares target and method; without this RadarInstance would keep the
                // disposed editor reachable.
                RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnAbriuEmpresa);
                this.GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
                this.RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
                this.ExcluiRegistros -= new RegistroEventHandler(OnExcluiRegistros);
                this.RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
            }
            base.Dispose(disposing);
        }

        #endregion
        private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
        {


            #region Modifica empresa das BIZs atuais
            // Only Biz objects that already exist are retargeted; ones not yet created read the
            // current company when first accessed.
            if (compValBiz != null)
                compValBiz.Empresa = e.Empresa;
            if (calculoBiz != null)
                calculoBiz.Empresa = e.Empresa;
            if (funcBiz != null)
                funcBiz.Empresa = e.Empresa;
            if (filialFolhaBiz != null)
                filialFolhaBiz.Empresa = e.Empresa;
            if (eventoBiz != null)
                eventoBiz.Empresa = e.Empresa;
            if (folhaFuncionarioBiz != null)
                folhaFuncionarioBiz.Empresa = e.Empresa;
            #endregion
            // Clearing through a synchronized wrapper locks the same SyncRoot as the wrappers
            // handed out by DataSource.
            ArrayList outer = ArrayList.Synchronized(list);
            outer.Clear();

        }
        public override object DataSource
        {
            get
            {
                // Each get returns a new wrapper over the same list, so every caller sees the same
                // contents.
                return ArrayList.Synchronized(list);
            }
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            GravacaoComposicaoTag gravacaoComposicaoTag = null;
            ParametrosComposicaoValores compValParams=null;
            RemoteEventBroadcaster progressBarHandler = null;

            // The Tag decides the path; a Tag of neither type makes the cast throw
            // InvalidCastException before any record is touched.
            if (e.Tag is GravacaoComposicaoTag)
            {
                gravacaoComposicaoTag = (GravacaoComposicaoTag)e.Tag;
            }
            else
            {
                compValParams = (ParametrosComposicaoValores)e.Tag;
            }

            object[] funcionarios = e.Registros.GetEditados();
            object[] oldFuncionarios = e.Registros.GetIniciais();
            
            try 
	        {
                if (gravacaoComposicaoTag != null)
                {
                    // Created once outside the loop and added to on every pass, so the parameters
                    // for the n-th employee carry the first n employees; with three edited
                    // records, the third ProcessaFolha call receives a collection of three.
                    FolhaFuncionarioCollection folhaFuncionarioColl = new FolhaFuncionarioCollection();
                    for (int i = 0; i < funcionarios.Length; i++)
                    {
                        FolhaFuncionario folhaFunc = ((FolhaFuncionario)funcionarios[i]);
                        //Limpa os totalizadores antes de chamar a composicao para couber recalcular.
                        folhaFunc.LimpaTotalizadores();
                        //Limpa as info's antes de chamar a composicao para couber recalcular
                        folhaFunc.LimpaFolhaFuncionarioInfos();

                        // A new listener per employee forwards remote events to the tag's handler;
                        // its local handler goes into the parameters.
                        RemoteEventListener listener = new RemoteEventListener();
                        listener.RemoteEvent += gravacaoComposicaoTag.RemoteEventHandler;
                        folhaFuncionarioColl.Add(folhaFunc);
                        compValParams = new ParametrosComposicaoValores(RadarInstance.EmpresaAtual, folhaFuncionarioColl,
                            gravacaoComposicaoTag.Calculo, listener.GetLocalRemoteEventHandler(), null);
                        // Recomputed on every pass from whether the Biz object is a remoting proxy
                        // outside this AppDomain.
                        InternalImportaCalculoBiz.ExecucaoRemota = RemotingServices.IsObjectOutOfAppDomain(InternalImportaCalculoBiz);
                        if (InternalImportaCalculoBiz.ExecucaoRemota)
                        {
                            progressBarHandler = new RemoteEventBroadcaster();
                            // The handler held by the parameters is subscribed to the broadcaster,
                            // a simulated progress display is started, and ProgressBarHandler is
                            // then cleared before the parameters go to ProcessaFolha.
                            progressBarHandler.RemoteEvent += compValParams.ProgressBarHandler;
                            compValParams.ProgressEventArgs = new WK.ProgressBarEventArgs(1);
                            compValParams.ProgressEventArgs.ParametrosProgressBar = new ParametrosProgressBar();
                            compValParams.ProgressEventArgs.ParametrosProgressBar.ExecucaoRemota = InternalImportaCalculoBiz.ExecucaoRemota;
                            compValParams.ProgressEventArgs.InternalInicializa(RadarInstance.EmpresaAtual.Empresa);
                            // Aborting is blocked while processing runs; the finally block allows
                            // it again before calling Aborta.
                            compValParams.ProgressEventArgs.PodeAbortar = false;
                            progressBarHandler.SimulateProgress(compValParams.ProgressEventArgs);
                            compValParams.ProgressBarHandler = null;
                        }
                        // Passed by ref, so afterwards compValParams is whatever ProcessaFolha
                        // leaves there, including the resulting Calculo.
                        InternalImportaCalculoBiz.ProcessaFolha(ref compValParams);
                        CalculoEditado = compValParams.Calculo;
                        if (ParametroProcessado != null)
                            ParametroProcessado(new ParametroProcessadoEventArgs(compValParams));
                    }
                }
                else
                {
                    // The Tag already carried complete parameters, so the whole save is one call
                    // on ComposicaoValoresFolhaBiz.
                    ComposicaoValoresBiz.Grava(ref compValParams, null);
                }
	        }
	        catch(WKConsistenciaException)
	        {
		        throw;	
	        }
            finally 
	        {
                // Runs on success or failure to end the simulated progress, but only on the remote
                // path where a broadcaster was created.
                if (progressBarHandler != null && compValParams.ProgressEventArgs!=null && InternalImportaCalculoBiz.ExecucaoRemota)
                {
                    compValParams.ProgressEventArgs.PodeAbortar = true;
                    compValParams.ProgressEventArgs.Aborta();
                    progressBarHandler.SimulateProgressKill(compValParams.ProgressEventArgs);
                    progressBarHandler = null;
                }
	        }
        }
        void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            // Deleting only writes a trace line; no record or list is changed here.
            Trace.WriteLine("RegistroEditor");
        }

        void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
        }     
        void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {

        }

    }
}
