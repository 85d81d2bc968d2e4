/*
 * Keeps an in-memory list of CessaoMaoObra records for a grid and mirrors save and delete
 * operations between that list and CessaoMaoObraBiz. The biz objects are created lazily for the
 * current company. When a company is opened they are pointed at it and the list is fully reloaded.
 * Save handlers persist each edited record through Grava, then append it or replace its original
 * in the list, depending on whether the original Id was 0. Delete handlers remove records from the
 * database by Id and drop the originals from the list, while Busca replaces the list with a
 * filtered query and DataSource exposes a synchronized wrapper over it.
 */
using System;
using System.Collections;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Windows;
using WK.Windows.Forms;


namespace FPCMaoObra
{
    [RegistroType( typeof( CessaoMaoObra ) )]
    internal sealed class CessaoMaoObraRegistroEditor : RadarRegistroEditor
    {
        internal CessaoMaoObraBiz CessaoMOBiz
        {
            get
            {
                // Created on first read with the company current at that moment; later company
                // changes reach it through OnAbriuEmpresa.
                if ( this.cessaoMOBiz == null )
                    this.cessaoMOBiz = new CessaoMaoObraBiz( RadarInstance.EmpresaAtual );

                return this.cessaoMOBiz;
            }
        }

        /// <summary>
        /// Same lazy creation as CessaoMOBiz, bound to the company current on first read.
        /// </summary>
        internal FilialBiz FilialBiz
        {
            get
            {
                if ( this.filialBiz == null )
                    this.filialBiz = new FilialBiz( RadarInstance.EmpresaAtual );

                return this.filialBiz;
            }
        }

        internal TerceiroBiz TerceiroBiz
        {
            get
            {
                if ( this.terceiroBiz == null )
                    this.terceiroBiz = new TerceiroBiz( RadarInstance.EmpresaAtual );

                return this.terceiroBiz;
            }
        }

        internal FuncionarioBiz FuncionarioBiz
        {
            get
            {
                if ( this.funcBiz == null )
                    this.funcBiz = new FuncionarioBiz( RadarInstance.EmpresaAtual );

                return this.funcBiz;
            }
        }

        /// <summary>
        /// Each stays null until its property is first read; OnAbriuEmpresa updates only the ones
        /// already created.
        /// </summary>
        CessaoMaoObraBiz cessaoMOBiz = null;
        FilialBiz filialBiz = null;
        TerceiroBiz terceiroBiz = null;
        FuncionarioBiz funcBiz = null;

        /// <summary>
        /// Backing store for DataSource; every access in this class goes through an
        /// ArrayList.Synchronized wrapper around it.
        /// </summary>
        ArrayList list = new ArrayList();

        public CessaoMaoObraRegistroEditor()
        {
            // Design-time instances attach no handlers, so the designer never triggers loads or
            // saves.
            if ( !this.DesignMode )
            {
                RadarInstance.AbriuEmpresa += new EmpresaEventHandler( OnAbriuEmpresa );
                this.GravaRegistros += new RegistroEventHandler( OnGravaRegistros );
                this.RegistrosGravados += new RegistroEventHandler( OnRegistrosGravados );
                this.ExcluiRegistros += new RegistroEventHandler( OnExcluiRegistros );
                this.RegistrosExcluidos += new RegistroEventHandler( OnRegistrosExcluidos );
            }
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                // A new delegate for the same method and target removes the one added in the
                // constructor; without this, RadarInstance would keep calling this editor after
                // disposal.
                RadarInstance.AbriuEmpresa -= new EmpresaEventHandler( OnAbriuEmpresa );
                this.GravaRegistros -= new RegistroEventHandler( OnGravaRegistros );
                this.RegistrosGravados -= new RegistroEventHandler( OnRegistrosGravados );
                this.ExcluiRegistros -= new RegistroEventHandler( OnExcluiRegistros );
                this.RegistrosExcluidos -= new RegistroEventHandler( OnRegistrosExcluidos );
            }

            base.Dispose( disposing );
        }

        private void OnAbriuEmpresa( object sender, EmpresaEventArgs e )
        {
            // Biz objects not yet created need no update, since they read EmpresaAtual when first
            // created.
            if ( this.cessaoMOBiz != null )
                this.cessaoMOBiz.Empresa = e.Empresa;

            if ( this.filialBiz != null )
                this.filialBiz.Empresa = e.Empresa;

            if ( this.terceiroBiz != null )
                this.terceiroBiz.Empresa = e.Empresa;

            if ( this.funcBiz != null )
                this.funcBiz.Empresa = e.Empresa;

            ArrayList list = ArrayList.Synchronized( this.list );

            list.Clear();
            // Reloads with a null filter; reading CessaoMOBiz here creates it if it did not exist
            // yet.
            list.AddRange( this.CessaoMOBiz.Busca( null ) );
        }

        public override object DataSource
        {
            // Each call returns a new wrapper over the same list, so changes made by the handlers
            // show through it.
            get { return ArrayList.Synchronized( this.list ); }
        }

        private void OnGravaRegistros( object sender, RegistroEventArgs e )
        {
            RegistroCollection novosItens = new RegistroCollection();

            // Used as parallel arrays: index i of each must refer to the same record, and Iniciais
            // must be at least as long as Editados.
            Object[] registros = e.Registros.GetEditados();
            Object[] itensIniciais = e.Registros.GetIniciais();

            for ( int i = 0; i < registros.Length; i++ )
            {
                CessaoMaoObra item = ( CessaoMaoObra ) registros[i];

                // Grava takes the item by ref and may replace it; the instance it leaves is the
                // one paired with the original.
                this.CessaoMOBiz.Grava( ref item );

                novosItens.Add( new Registro( itensIniciais[i], item ) );
            }

            // Rebuilt so later handlers see the saved objects as Editado, while Inicial keeps the
            // pre-edit object used for list lookups.
            e.Registros.Clear();
            e.Registros.AddRange( novosItens );
        }

        private void OnRegistrosExcluidos( object sender, RegistroEventArgs e )
        {
            ArrayList list = ArrayList.Synchronized( this.list );

            foreach ( Registro registro in e.Registros )
            {
                CessaoMaoObra itensMaoObra = ( CessaoMaoObra ) registro.Inicial;

                // IndexOf compares with Equals, so an original no longer in the list is simply
                // ignored.
                int index = list.IndexOf( itensMaoObra );

                if ( index != -1 )
                {
                    list.RemoveAt( index );
                }
            }
        }

        private void OnRegistrosGravados( object sender, RegistroEventArgs e )
        {
            ArrayList list = ArrayList.Synchronized( this.list );

            foreach ( Registro registro in e.Registros )
            {
                CessaoMaoObra itensMaoObra = ( CessaoMaoObra ) registro.Inicial;

                // An original Id of 0 marks a record not yet stored, so the saved copy is
                // appended; an original with Id 42 instead has its list entry replaced.
                bool adicione = ( itensMaoObra.Id == 0 );

                if ( adicione )
                {
                    list.Add( registro.Editado );
                }
                else
                {
                    // If the original is no longer in the list, the saved record is not added at
                    // all.
                    int index = list.IndexOf( registro.Inicial );

                    if ( index != -1 )
                    {
                        list[index] = registro.Editado;
                    }
                }
            }
        }

        public void Busca( CessaoMaoObraFiltro filtro )
        {
            ArrayList list = ArrayList.Synchronized( this.list );

            list.Clear();
            list.AddRange( this.CessaoMOBiz.Busca( filtro ) );
        }

        private void OnExcluiRegistros( object sender, RegistroEventArgs e )
        {
            // Only the original objects are used, each deleted by its Id; the in-memory list is
            // updated separately in OnRegistrosExcluidos.
            Object[] registros = e.Registros.GetIniciais();

            for ( int i = 0; i < registros.Length; i++ )
            {
                CessaoMaoObra item = ( CessaoMaoObra ) registros[i];

                // exclui o item do banco de dados
                this.CessaoMOBiz.Exclui( item.Id );
            }
        }

    }
}
