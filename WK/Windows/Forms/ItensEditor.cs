using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Edits the items of a list shown in a grid, through the form's controls: clicking a row puts a
	/// copy of its item in edit; Adicionar adds a new item, Alterar puts the copy in the item's place,
	/// Remover removes the item. Each step is asked of the form through the Acao event.
	/// </summary>
	public class ItensEditor : Component
	{
		private Button adicionarButton;
		private Button alterarButton;
		private Button removerButton;
		private WKGrid grid;
		private Type tipoDadoEdicao;
		private object objetoEmEdicao;
		private int itemIndex = -1;
		private Control origem;
		private bool readOnly;

		public event ItensEditorEventHandler Acao;

		public ItensEditor()
		{
		}

		public ItensEditor(Type tipoDadoEdicao)
		{
			this.tipoDadoEdicao = tipoDadoEdicao;
		}

		public Button AdicionarButton
		{
			get { return adicionarButton; }
			set { Liga(ref adicionarButton, value, new EventHandler(OnAdicionar)); }
		}

		public Button AlterarButton
		{
			get { return alterarButton; }
			set { Liga(ref alterarButton, value, new EventHandler(OnAlterar)); }
		}

		public Button RemoverButton
		{
			get { return removerButton; }
			set { Liga(ref removerButton, value, new EventHandler(OnRemover)); }
		}

		public WKGrid Grid
		{
			get { return grid; }
			set
			{
				if (grid != null) grid.GridControl.CellClick -= new GridCellClickEventHandler(OnCellClick);
				grid = value;
				if (grid != null) grid.GridControl.CellClick += new GridCellClickEventHandler(OnCellClick);
			}
		}

		/// <summary>The type of the items: a new item is a new instance of it.</summary>
		public Type TipoDadoEdicao
		{
			get { return tipoDadoEdicao; }
			set { tipoDadoEdicao = value; }
		}

		public object ObjetoEmEdicao
		{
			get { return objetoEmEdicao; }
		}

		/// <summary>Whether the list is only shown: its buttons stay disabled.</summary>
		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				readOnly = value;
				HabilitaBotoes();
			}
		}

		/// <summary>Puts a blank item in edit, to be added.</summary>
		public void OnInclusao()
		{
			itemIndex = -1;
			objetoEmEdicao = NovoObjeto();
			HabilitaBotoes();
			if (grid != null) grid.Selections.Clear();
			Dispara(TipoAcaoItensEditor.ItemEmEdicao, origem);
		}

		private object NovoObjeto()
		{
			return tipoDadoEdicao != null ? Activator.CreateInstance(tipoDadoEdicao, true) : null;
		}

		private void Liga(ref Button campo, Button botao, EventHandler handler)
		{
			if (campo != null) campo.Click -= handler;
			campo = botao;
			if (campo != null) campo.Click += handler;
			HabilitaBotoes();
		}

		private void HabilitaBotoes()
		{
			if (adicionarButton != null) adicionarButton.Enabled = !readOnly;
			if (alterarButton != null) alterarButton.Enabled = !readOnly && itemIndex >= 0;
			if (removerButton != null) removerButton.Enabled = !readOnly && itemIndex >= 0;
		}

		private void Dispara(TipoAcaoItensEditor acao, Control controle)
		{
			ItensEditorEventArgs e = new ItensEditorEventArgs(acao, objetoEmEdicao, itemIndex, controle);
			if (Acao != null) Acao(this, e);
			objetoEmEdicao = e.ObjetoEmEdicao;
		}

		private void OnCellClick(object sender, GridCellClickEventArgs e)
		{
			IList itens = grid.DataSource as IList;
			if (itens == null || e.RowIndex < 1 || e.RowIndex > itens.Count) return;
			itemIndex = e.RowIndex - 1;
			objetoEmEdicao = CollectionHelper.Clona(itens[itemIndex]);
			HabilitaBotoes();
			Dispara(TipoAcaoItensEditor.ItemEmEdicao, grid);
		}

		private void OnAdicionar(object sender, EventArgs e)
		{
			Executa(sender as Control, -1, TipoAcaoItensEditor.NovoItem);
		}

		private void OnAlterar(object sender, EventArgs e)
		{
			if (itemIndex >= 0) Executa(sender as Control, itemIndex, TipoAcaoItensEditor.NovoItemEditado);
		}

		/// <summary>Fills the object in edit from the controls, then hands it on to be added or put in place.</summary>
		private void Executa(Control controle, int indice, TipoAcaoItensEditor acao)
		{
			origem = controle;
			try
			{
				itemIndex = indice;
				if (indice < 0 || objetoEmEdicao == null) objetoEmEdicao = NovoObjeto();
				Dispara(TipoAcaoItensEditor.ItemEditado, controle);
				Dispara(acao, controle);
			}
			finally
			{
				origem = null;
			}
		}

		private void OnRemover(object sender, EventArgs e)
		{
			if (itemIndex < 0) return;
			origem = sender as Control;
			try
			{
				Dispara(TipoAcaoItensEditor.ItemExcluido, origem);
			}
			finally
			{
				origem = null;
			}
		}
	}
}
