/*
 * Handles two jobs for a Windows Forms event editor. `MainForm` reacts to event-type changes, adds
 * a copy-event toolbar button and opens the table synchronisation dialog. `SelecaoAcaoEventos` is
 * that dialog: it hosts a `SelecaoAcaoEventosGrid`, applies the chosen actions through
 * `EventoBiz.SincronizaTabela`, writes a log entry and then turns into a close-only window. The
 * grid shows an in-memory `ArrayList` of `AcaoSincronizacaoEventos` rows and colours each cell by
 * the row's sync state. It writes combo edits back into those same row objects, which the dialog
 * later reads back as an array.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Integracao.Radar;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Radar.Folha.Windows;
using Syncfusion.Windows.Forms.Grid;

namespace FPEvento
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	internal sealed partial class MainForm : RadarDataForm
	{
		#region Private Forms Methods
		private void tipoEventoComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The rule group comes from the rule currently picked in `regraTextBox` when there is
			// one; otherwise it falls back to the `GrupoRegra` of the first selected event. The
			// type always comes from that first selected record.
			ConfiguraProvisao(((EventoSistema)this.Editor.Selecionados[0].Editado).Tipo, (this.regraTextBox.RegraSelecionada != null ? this.regraTextBox.RegraSelecionada.Grupo : ((Evento)(this.Editor.Selecionados[0].Editado)).GrupoRegra));
		}

		#endregion

		private void sincronizarTabelaEventosCommand_CommandExecute(object sender, System.EventArgs e)
		{
			// The dialog's OK button sets no `DialogResult`, so `ShowDialog` returns OK only
			// through the Cancel button after a successful sync has relabelled it "Fechar" and set
			// its result to OK. Closing the dialog any other way returns Cancel and leaves the
			// editor and grid as they are.
			SelecaoAcaoEventos selecaoAcaoEventoForm = new SelecaoAcaoEventos(this.Editor.TabelaEventoBiz.GetIdTabelaEventosUnificada());
			DialogResult result = selecaoAcaoEventoForm.ShowDialog(((BaseForm)this.FindForm()));

			if(result == DialogResult.OK)
			{
				this.Editor.Atualiza();
				this.wkGrid.Reload();
			}
		}

		/// <summary>
		/// Insere o botão de copiar evento na toolbar
		/// </summary>
		private void ConfiguraToolBar()
		{
			// The image is appended to the end of the shared image list, so `Count - 1` below
			// points at it. Adding the image before computing the index keeps that index right.
			// The button goes to position 9 among the existing toolbar buttons.
			this.radarToolBar.ImageList.Images.Add(imageList.Images[0]);	
			this.radarToolBar.Buttons.Insert(9, this.copiarEventoToolBarButton);
			this.radarCommandList.SetCommand(this.copiarEventoToolBarButton, this.copiarEventoCommand);
			this.copiarEventoToolBarButton.ImageIndex = this.radarToolBar.ImageList.Images.Count - 1;
		}

		private void copiarEventoCommand_CommandExecute(object sender, System.EventArgs e)
		{
			// The copy is built from `Inicial`, the record as it was loaded, not from `Editado`,
			// so unsaved edits to the selected event are not copied.
			Evento evento = this.Editor.Selecionados[0].Inicial as Evento;

			//Cria novo evento
			Evento eventoNovo = new Evento(evento);

			//Limpa algumas informações referentes ao Evento original que não se deve copiar
			eventoNovo.LimpaEventoParaCopia();

			// The copy is opened in the editor as a new record, and `regraTextBox` is then read to
			// decide whether the value field accepts input.
			this.Editor.EditaRegistros(new object[] { eventoNovo }, false, true);

			//Habilita ou desabilita o campo valor, de acordo com a regra que foi selecionada na cópia
			if (this.regraTextBox.RegraSelecionada.HabilitarCampoValor)
				valorTextBox.ReadOnly = false;
			else
				valorTextBox.ReadOnly = (this.regraTextBox.RegraSelecionada.Grupo != TipoGrupoRegra.ValorPercentual) && 
					(this.regraTextBox.RegraSelecionada.Grupo != TipoGrupoRegra.Afastamento ) ;
		}

		/// <summary>
		/// `EmInclusao` is queried each time the command state is refreshed, so the button turns
		/// itself back on once the inclusion ends.
		/// </summary>
		private void copiarEventoCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
		{
			//Só habilita cópia quando a Editor não estiver em inclusão, para desta forma impedirmos 
			//que o usuário inclua cópias de evento a todo instante
			e.Enabled = !this.Editor.EmInclusao;
		}
	}

	#region SelecaoAcaoEventos

	/// <summary>
	/// Modal dialog that lists every event pair between the system table and the table being
	/// synchronised, lets the user choose an action for each divergent pair, and applies them when
	/// OK is pressed.
	/// </summary>
	public class SelecaoAcaoEventos : RadarDataForm
    {
        /// <summary>
        /// Gets the radar log associated with this form, creating it on first use.
        /// </summary>
        private RadarLog RadarLog
        {
            // Created on first access with the current company, so a log object exists only if a
            // sync actually writes to it.
            get
            {
                if (radarLog == null)
                    radarLog = new RadarLog(RadarInstance.EmpresaAtual);
                return radarLog;
            }
        }

        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button manterTodosButton;
        private System.Windows.Forms.Button alterarTodosButton;
		private System.Windows.Forms.ProgressBar sincronizacaoProgressBar;
        
        private System.ComponentModel.Container components = null;
        private SelecaoAcaoEventosGrid selecaoAcaoEventosGrid = null;
        
        private TabelaEventoBiz tabelaEventoBiz = null;
        private EventoBiz eventoBiz = null;

		private RadarLog radarLog = null;

        /// <summary>
        /// Id of the table being synchronised, kept so the grid can be refilled after the sync
        /// runs.
        /// </summary>
        private ushort idTabelaSincronizar = 0;

		/// <summary>
		/// Builds only the designer controls; the grid and the business objects are created by the
		/// other constructor.
		/// </summary>
		public SelecaoAcaoEventos()
		{
            InitializeComponent();
        }

        /// <summary>
        /// Construtor do form de Sincronização de Tabela de Eventos
        /// </summary>
        /// <param name="idTabelaSinc">Id da tabela unificada de eventos</param>
		public SelecaoAcaoEventos(ushort idTabelaSinc)
		{
			InitializeComponent();
            // `InitializeComponent` must run first because it creates the progress bar. The bar
            // stays hidden until the OK handler shows it.
            sincronizacaoProgressBar.Visible = false;

            this.idTabelaSincronizar = idTabelaSinc;

            if (this.eventoBiz == null)
                this.eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual);

            // `SincronizaTabela` raises this event for its progress steps, and each one moves the
            // bar forward by one.
            eventoBiz.RealizaPassoNaProgressGravacao += new EventHandler(OnIncrementaProgressBar);

            if (this.tabelaEventoBiz == null)
                this.tabelaEventoBiz = new TabelaEventoBiz(RadarInstance.EmpresaAtual);

            // Column headers take the descriptions of the system table and the target table;
            // `SetTabelaSincronizar` then fills the rows.
            selecaoAcaoEventosGrid = new SelecaoAcaoEventosGrid(this.tabelaEventoBiz.Le(TabelaEventoBiz.IdTabelaSistema).Descricao, this.tabelaEventoBiz.Le(idTabelaSinc).Descricao);
            selecaoAcaoEventosGrid.SetTabelaSincronizar(idTabelaSinc);

            ((System.ComponentModel.ISupportInitialize)(this.selecaoAcaoEventosGrid)).BeginInit();
            this.Controls.Add(this.selecaoAcaoEventosGrid);
            this.selecaoAcaoEventosGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            // The grid is added in code rather than by the designer. Taking 70 pixels off the form
            // height leaves the bottom strip free for the buttons and progress bar, which sit at y
            // = 351 in a 381-pixel client area.
            this.selecaoAcaoEventosGrid.Size = new Size(this.Size.Width - 6, this.Size.Height - 70);
            ((System.ComponentModel.ISupportInitialize)(this.selecaoAcaoEventosGrid)).EndInit();

		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelecaoAcaoEventos));
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.manterTodosButton = new System.Windows.Forms.Button();
            this.alterarTodosButton = new System.Windows.Forms.Button();
            this.sincronizacaoProgressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(486, 351);
            this.okButton.Name = "okButton";
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(566, 351);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.TabIndex = 3;
            this.cancelarButton.Text = "Cancelar";
            // 
            // manterTodosButton
            // 
            this.manterTodosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.manterTodosButton.Location = new System.Drawing.Point(7, 351);
            this.manterTodosButton.Name = "manterTodosButton";
            this.manterTodosButton.Size = new System.Drawing.Size(88, 23);
            this.manterTodosButton.TabIndex = 0;
            this.manterTodosButton.Text = "Manter Todos";
            this.manterTodosButton.Click += new System.EventHandler(this.manterTodosButton_Click);
            // 
            // alterarTodosButton
            // 
            this.alterarTodosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.alterarTodosButton.Location = new System.Drawing.Point(100, 351);
            this.alterarTodosButton.Name = "alterarTodosButton";
            this.alterarTodosButton.Size = new System.Drawing.Size(88, 23);
            this.alterarTodosButton.TabIndex = 1;
            this.alterarTodosButton.Text = "Alterar Todos";
            this.alterarTodosButton.Click += new System.EventHandler(this.alterarTodosButton_Click);
            // 
            // sincronizacaoProgressBar
            // 
            this.sincronizacaoProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.sincronizacaoProgressBar.Location = new System.Drawing.Point(193, 360);
            this.sincronizacaoProgressBar.Name = "sincronizacaoProgressBar";
            this.sincronizacaoProgressBar.Size = new System.Drawing.Size(286, 8);
            this.sincronizacaoProgressBar.TabIndex = 4;
            // 
            // SelecaoAcaoEventos
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(648, 381);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.sincronizacaoProgressBar,
																		  this.alterarTodosButton,
																		  this.manterTodosButton,
																		  this.cancelarButton,
																		  this.okButton});
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(656, 0);
            this.Name = "SelecaoAcaoEventos";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sincronização de Tabelas de Eventos";
            this.ResumeLayout(false);

        }
		#endregion

        #region Eventes do form
        private void okButton_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            selecaoAcaoEventosGrid.Cursor = Cursors.WaitCursor;

            try
            {
                // Returns the grid's rows with any actions the user changed, since the array holds
                // the same objects the grid edits.
                AcaoSincronizacaoEventos[] acaoEventos = selecaoAcaoEventosGrid.GetAcaoEventos();

                sincronizacaoProgressBar.Visible = true;
                // The maximum equals the row count, so with 3 rows and one progress event per row
                // the bar fills after 3 steps. `ProgressBar.Increment` stops at `Maximum` if more
                // events arrive.
                sincronizacaoProgressBar.Maximum = acaoEventos.Length;

                eventoBiz.SincronizaTabela(acaoEventos);
                
                // Logging runs only after `SincronizaTabela` returns without an exception.
                this.GeraLogSincronizacao(acaoEventos);

                // Refills the grid from the business layer so the states shown reflect the data
                // after the sync.
                selecaoAcaoEventosGrid.SetTabelaSincronizar(idTabelaSincronizar);

                alterarTodosButton.Enabled = false;
                manterTodosButton.Enabled = false;

                okButton.Visible = false;

                cancelarButton.Text = "Fechar";
                // From here the dialog can only be closed, and it reports OK to the caller so the
                // caller refreshes its editor.
                cancelarButton.DialogResult = DialogResult.OK;

                cancelarButton.Focus();
            }
            catch (WK.WKConsistenciaException ex)
            {
                // A consistency error leaves the buttons and the OK action as they were, so the
                // user can adjust the actions and try again. Other exception types are not caught
                // here.
                MessageBox(ex.Message, this.Text, MessageBoxIcon.Information, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on both success and failure, so the wait cursor and the progress bar never
                // remain after the attempt.
                sincronizacaoProgressBar.Visible = false;
                this.Cursor = Cursors.Default;
                selecaoAcaoEventosGrid.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Evento do botão manterTodos. 
        /// Troca o estado de todos para manter. Mesmo os já incluídos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void manterTodosButton_Click(object sender, System.EventArgs e)
        {
            // `SetEstadoTodos` changes only rows whose state is `Divergente`; rows in any other
            // state keep their current action.
            selecaoAcaoEventosGrid.SetEstadoTodos(TipoSelecaoAcaoEvento.Manter);
        }

        /// <summary>
        /// Evento do botão alterarTodos.
        /// Troca o estado de todos para alterar. 
        /// a única diferença entre este botão e o manterTodos é a confirmação para continuar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alterarTodosButton_Click(object sender, System.EventArgs e)
        {
            // The bulk change is applied only on Yes; No leaves every row's action untouched.
            DialogResult result = MessageBox("Essa opção alterará todos os eventos conforme a tabela de eventos do sistema, substituindo possíveis alterações do usuário." + Environment.NewLine + "Deseja continuar?", this.Text, MessageBoxIcon.Question, MessageBoxButtons.YesNo);
            if(result == DialogResult.Yes)
                selecaoAcaoEventosGrid.SetEstadoTodos(TipoSelecaoAcaoEvento.Alterar);
        }
        /// <summary>
        /// Evento que incrementa o progress bar. Este evento é chamado no Component Biz.
        /// </summary>
        /// <param name="sender">Parametro não usado</param>
        /// <param name="e">Parametro não usado</param>
        private void OnIncrementaProgressBar(object sender, EventArgs e)
        {
            sincronizacaoProgressBar.Increment(1);
        }

        #endregion

        #region Funções auxiliares
        /// <summary>
        /// Gera Log da Sincronização
        /// </summary>
        /// <param name="acaoEventosSincronizados"></param>
        private void GeraLogSincronizacao(AcaoSincronizacaoEventos[] acaoEventosSincronizados)
        {
            // Codes are collected into two comma-separated lists, one for altered events and one
            // for added events. Actions other than `Alterar` and `Adicionar` are skipped.
            string eventosAdicionados = string.Empty;
            string eventosAlterados = string.Empty;

            bool atualizadoEventos = false;
            string mensagem;

            foreach(AcaoSincronizacaoEventos acaoEvento in acaoEventosSincronizados)
            {
                switch (acaoEvento.TipoSelecaoAcaoEvento)
                {
                    case TipoSelecaoAcaoEvento.Alterar:
                        eventosAlterados += string.Format("{0}, ", ((EventoSistema)acaoEvento.EventoSelecionado).Codigo);
                        atualizadoEventos = true;
                        break;
                    case TipoSelecaoAcaoEvento.Adicionar:
                        eventosAdicionados += string.Format("{0}, ", ((EventoSistema)acaoEvento.EventoSelecionado).Codigo);
                        atualizadoEventos = true;
                        break;
                }
            }
            // Each code was appended as "code, ", so the last two characters are the trailing
            // separator. For example, codes 10 and 20 give "10, 20, ", which is trimmed to "10,
            // 20".
            if (atualizadoEventos)
            {
                if (eventosAlterados.Length > 2)
                   eventosAlterados = eventosAlterados.Substring(0, eventosAlterados.Length - 2);
                if (eventosAdicionados.Length > 2)
                    eventosAdicionados = eventosAdicionados.Substring(0, eventosAdicionados.Length - 2);                
            }

            // An empty list is shown as "(Nenhum)", so the message always has both parts filled.
            if (eventosAdicionados.Length == 0)
                eventosAdicionados = "(Nenhum)";
            if (eventosAlterados.Length == 0)
                eventosAlterados = "(Nenhum)";

            mensagem = string.Format("Evento alterados: {0} - Eventos Incluídos: {1}", eventosAlterados, eventosAdicionados);

            // A log entry is written only when at least one event was altered or added; a sync
            // that only kept events leaves no record.
            if (atualizadoEventos)
                this.RadarLog.Inclusao(1, RadarLog.TipoProcessoLog.TabelaEventos, string.Format("Sincronização de eventos: {0}", mensagem));
        }
        #endregion
    }
    #endregion

    #region SelecaoAcaoEventosGrid

	/// <summary>
	/// Grid whose rows map one-to-one to `arrayAcaoEventosGrid`. Grid row r reads list element r -
	/// 1 because row 0 is the header.
	/// </summary>
	public class SelecaoAcaoEventosGrid : WKGrid
	{
        //Colunas da grid
        private ArrayList arrayAcaoEventosGrid;

        private WKGridColumn eventoPadraoGridColumn;
        private WKGridColumn eventoSincronizarGridColumn;
        private WKGridColumn acaoEventoGridColumn;
        private WKGridColumn estadoGridColumn;

        //Não querendo que a descricao de estado mude em cada update preencho apenas uma vez
        private System.Collections.Specialized.StringCollection descricaoTipoSelecaoAcaoEvento;

		/// <summary>
		/// Creates the four columns but does not add them to `Columns`, bind a data source or
		/// attach the cell event handlers; only the two-argument constructor does that.
		/// </summary>
		public SelecaoAcaoEventosGrid()
        {
            this.eventoPadraoGridColumn = new WKGridColumn("Tabela Eventos Sistema", 165, GridHorizontalAlignment.Left);
            this.eventoSincronizarGridColumn = new WKGridColumn("Tabela Eventos Usuário", 165, GridHorizontalAlignment.Left);
            this.acaoEventoGridColumn = new WKGridColumn("Ação", 60, GridHorizontalAlignment.Left);
            this.estadoGridColumn = new WKGridColumn("Estado", 70, GridHorizontalAlignment.Right);

            this.arrayAcaoEventosGrid = new ArrayList();
        }

        /// <summary>
        /// Construtor do grid
        /// </summary>
        /// <param name="nomeTabPadrao">Nome da tabela de eventos sistema, ou tabela principal</param>
        /// <param name="nomeTabSinc">Nome da tabela de eventos de usuário</param>
        public SelecaoAcaoEventosGrid(string nomeTabPadrao, string nomeTabSinc)
        {
            // Sorting is off so the displayed row order always matches the list order, which the
            // `RowIndex - 1` lookups depend on.
            this.CanSort = false;
            this.eventoPadraoGridColumn  = new WKGridColumn(nomeTabPadrao, 165, GridHorizontalAlignment.Left);
            this.eventoSincronizarGridColumn = new WKGridColumn(nomeTabSinc, 165, GridHorizontalAlignment.Left);
            this.acaoEventoGridColumn = new WKGridColumn("Ação", 60, GridHorizontalAlignment.Left);
            this.estadoGridColumn = new WKGridColumn("Estado", 70, GridHorizontalAlignment.Right);

            this.Columns.AddRange(new WKGridColumn[]{ 
                this.eventoPadraoGridColumn, 
                this.eventoSincronizarGridColumn,
                this.acaoEventoGridColumn,
                this.estadoGridColumn
            });
            
            if (this.arrayAcaoEventosGrid == null)
                this.arrayAcaoEventosGrid = new ArrayList();

            // The grid is bound to this list instance. `SetTabelaSincronizar` refills the same
            // instance instead of replacing it, so the binding keeps working.
            this.DataSource = this.arrayAcaoEventosGrid;

            this.descricaoTipoSelecaoAcaoEvento = new System.Collections.Specialized.StringCollection();
            // The choice list is built once from the enum descriptions and shared by every action
            // combo cell.
            this.descricaoTipoSelecaoAcaoEvento.AddRange(EnumHelper.GetDescricoes(typeof(TipoSelecaoAcaoEvento)));

            this.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.OnLoadCellStyle);
            this.GridControl.SaveCellInfo += new Syncfusion.Windows.Forms.Grid.GridSaveCellInfoEventHandler(this.OnSaveCellInfo);
            this.GridControl.CurrentCellChanged += new EventHandler(this.OnCellChanged);
		}
        
        #region Métodos sobrescritos
        /// <summary>
        /// Oculta as colunas da grid base
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override WKGridColumnCollection Columns
        {
            get
            {
                return base.Columns;
            }
            set
            {
                base.Columns = value;
            }
        }

        protected override void OnEndInit()
        {
            base.OnEndInit ();
        }
        #endregion

        #region Eventos dos edits
        /// <summary>
        /// LoadCellStyle do grid, lança cada coluna
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            // Row 0 is the header and has no matching list element.
            if (e.RowIndex > 0)
            {
                AcaoSincronizacaoEventos acaoEvento = (AcaoSincronizacaoEventos)arrayAcaoEventosGrid[e.RowIndex - 1];

                // Only divergent rows are white and editable. The three label columns below force
                // read-only again, so the action combo on a divergent row is the only editable
                // cell.
                if(acaoEvento.TipoEstadoSincronizacao != TipoEstadoSincronizacao.Divergente)
                {
                    e.Style.BackColor = Color.LightGray;
                    e.Style.ReadOnly = true;
                }
                else
                {
                    e.Style.BackColor = Color.White;
                    e.Style.ReadOnly = false;
                }

                if (e.Column == eventoPadraoGridColumn)
                {
                    // A side with no event shows an empty cell; otherwise the cell shows the code
                    // and the description separated by a space.
                    string valorText = acaoEvento.EventoPadrao == null ? "" : ((EventoSistema)acaoEvento.EventoPadrao).Codigo + " " + ((EventoSistema)acaoEvento.EventoPadrao).Descricao;
                    e.Style.CellValue = valorText;
                    e.Style.CellType = "Label";
                    e.Style.ReadOnly = true;
                }

                if (e.Column == eventoSincronizarGridColumn)
                {
                    string valorText = acaoEvento.EventoSincronizar == null ? "" : ((EventoSistema)acaoEvento.EventoSincronizar).Codigo + " " + ((EventoSistema)acaoEvento.EventoSincronizar).Descricao;
                    e.Style.CellValue = valorText;
                    e.Style.CellType = "Label";
                    e.Style.ReadOnly = true;
                }
                
                if (e.Column == acaoEventoGridColumn)
                {
                    e.Style.CellValue = EnumHelper.GetDescricao(acaoEvento.TipoSelecaoAcaoEvento);
                    e.Style.CellType = "ComboBox";
                    e.Style.ChoiceList = (System.Collections.Specialized.StringCollection)this.descricaoTipoSelecaoAcaoEvento;
                    // An exclusive choice list limits the combo to the enum descriptions, with no
                    // free text.
                    e.Style.ExclusiveChoiceList = true;
                }

                if (e.Column == estadoGridColumn)
                {
                    string tipoEstado = EnumHelper.GetDescricao(acaoEvento.TipoEstadoSincronizacao);
                    // The colour is chosen by comparing the description text, so it depends on the
                    // descriptions staying "Divergente" and "Incluído".
                    if(tipoEstado == "Divergente")
                        e.Style.TextColor = Color.Red;
                    else if (tipoEstado == "Incluído")
                        e.Style.TextColor = Color.Green;
                    else
                        e.Style.TextColor = Color.Black;
                    
                    e.Style.CellValue = tipoEstado;
                    e.Style.CellType = "Label";
                    e.Style.ReadOnly = true;
                }

                this.DataSource = this.arrayAcaoEventosGrid;
            }
        }

        /// <summary>
        /// Evento chamado a mudança de celula, impede que elimine alterações no combobox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellChanged(object sender, EventArgs e)
        {
            WKGridControl grid = sender as WKGridControl;
            if (grid == null)
                return;
            // Returns silently when the sender is not a `WKGridControl`; otherwise it ends the
            // edit of the cell being left.
            grid.CurrentCell.EndEdit();
        }

        /// <summary>
        /// Altera o estado da sincronização
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSaveCellInfo(object sender, Syncfusion.Windows.Forms.Grid.GridSaveCellInfoEventArgs e)
        {
            TipoSelecaoAcaoEvento selecaoSincronizacao;
            if ((e.RowIndex > 0) && (e.ColIndex == this.GridControl.GetColumnIndex(acaoEventoGridColumn)))
            {
                // `Enum.Parse` reads member names, not descriptions, so the text in the cell must
                // match a member name of `TipoSelecaoAcaoEvento`.
                selecaoSincronizacao = (TipoSelecaoAcaoEvento)Enum.Parse(typeof(TipoSelecaoAcaoEvento), e.Style.CellValue.ToString());

                // Choosing `Adicionar` shows a warning and leaves the row's stored action
                // unchanged. Any other choice is written straight into the row object that
                // `GetAcaoEventos` later returns.
                if (selecaoSincronizacao == TipoSelecaoAcaoEvento.Adicionar)
                    MessageBox.Show("O tipo de Ação não pode ser 'Adicionar' para o tipo de Estado 'Divergente'", "Aviso");
                else
                    ((AcaoSincronizacaoEventos)arrayAcaoEventosGrid[e.RowIndex - 1]).TipoSelecaoAcaoEvento = selecaoSincronizacao;
            }
        }

        #endregion
        
        /// <summary>
        /// Preenche o grid de acordo com a tabela sincronizado no parametro
        /// </summary>
        /// <param name="idTabelaSincronizar"></param>
        public void SetTabelaSincronizar(ushort idTabelaSincronizar)
        {
            // A fresh `EventoBiz` supplies the current actions. The list is cleared and refilled
            // in place, then `Reload` redraws the grid from it.
            EventoBiz eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual);

            AcaoSincronizacaoEventos[] acaoEvento = eventoBiz.GetAcaoEventos();
            
            arrayAcaoEventosGrid.Clear();
            arrayAcaoEventosGrid.AddRange(acaoEvento);

            this.Reload();
        }

        /// <summary>
        /// Retorna a lista de eventos com as ações selecionadas na grid
        /// </summary>
        /// <returns></returns>
        public AcaoSincronizacaoEventos[] GetAcaoEventos()
        {
            // `ToArray` copies only the references, so the caller gets the same row objects the
            // grid edited.
            return (AcaoSincronizacaoEventos[])this.arrayAcaoEventosGrid.ToArray(typeof(AcaoSincronizacaoEventos));
        }

        /// <summary>
        /// Troca todos os estados da grid para o tipo de seleção informado
        /// </summary>
        public void SetEstadoTodos(TipoSelecaoAcaoEvento tipoSelecaoAcaoEvento)
        {
            // Only `Divergente` rows are changed, which matches the rows that `OnLoadCellStyle`
            // leaves editable. `Refresh` then repaints the grid so the new actions appear.
            foreach (AcaoSincronizacaoEventos ase in arrayAcaoEventosGrid)
            {
                if(ase.TipoEstadoSincronizacao == TipoEstadoSincronizacao.Divergente)
                    ase.TipoSelecaoAcaoEvento = tipoSelecaoAcaoEvento;
            }
            this.Refresh();
        }
    }
    #endregion
}
