using System.Collections.Generic;
using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>The open company's third parties and groups, by classification; picking one raises SelecionouTerceiro.</summary>
	public class TerceiroTreeView : ClassificacaoTreeView
	{
		public event TerceiroTreeViewEventHandler SelecionouTerceiro;

		/// <summary>Reads the third parties again and shows them.</summary>
		public void PopulateTree()
		{
			List<Item> itens = new List<Item>();
			if (RadarInstance.TemEmpresaAberta)
			{
				foreach (TerceiroBase t in new TerceiroBiz(RadarInstance.EmpresaAtual).Busca())
				{
					Item item = new Item();
					item.Classificacao = t.Classificacao;
					item.Codigo = t.Codigo.ToString();
					item.Nome = t.Nome;
					item.Registro = t;
					itens.Add(item);
				}
			}
			Popula(itens);
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			TerceiroBase terceiro = e.Node != null ? e.Node.Tag as TerceiroBase : null;
			if (terceiro != null && SelecionouTerceiro != null)
				SelecionouTerceiro(this, new TerceiroTreeViewEventArgs(new TerceiroBase[] { terceiro }));
		}
	}
}
