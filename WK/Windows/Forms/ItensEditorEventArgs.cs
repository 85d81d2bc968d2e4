using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public delegate void ItensEditorEventHandler(object source, ItensEditorEventArgs e);

	public class ItensEditorEventArgs : EventArgs
	{
		private TipoAcaoItensEditor acao;
		private object objetoEmEdicao;
		private int itemIndex;
		private Control controleOrigem;

		public ItensEditorEventArgs(TipoAcaoItensEditor acao, object objetoEmEdicao, int itemIndex, Control controleOrigem)
		{
			this.acao = acao;
			this.objetoEmEdicao = objetoEmEdicao;
			this.itemIndex = itemIndex;
			this.controleOrigem = controleOrigem;
		}

		public TipoAcaoItensEditor Acao { get { return acao; } }
		/// <summary>The object in edit; the form may put another in its place when asked to fill it.</summary>
		public object ObjetoEmEdicao
		{
			get { return objetoEmEdicao; }
			set { objetoEmEdicao = value; }
		}
		/// <summary>Index in the list of the item in edit; -1 for a new item.</summary>
		public int ItemIndex { get { return itemIndex; } }
		/// <summary>The control (button or grid) that started the step, or null.</summary>
		public Control ControleOrigem { get { return controleOrigem; } }
	}
}
