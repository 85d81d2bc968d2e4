using System.Collections.Generic;
using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>The open company's third parties and groups, by classification (only the third parties
	/// that Filtro takes, when set); shown again as a company opens or closes; picking one raises SelecionouTerceiro, the root SelecionouElementoRaiz.</summary>
	public class TerceiroTreeView : ClassificacaoTreeView
	{
		private TerceiroFiltro filtro;
		private bool populando;

		public event TerceiroTreeViewEventHandler SelecionouTerceiro;
		public event TreeViewEventHandler SelecionouElementoRaiz;

		public TerceiroFiltro Filtro { get { return filtro; } set { filtro = value; } }

		public TerceiroTreeView()
		{
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnEmpresa);
			RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnEmpresa);
		}

		private void OnEmpresa(object sender, EmpresaEventArgs e)
		{
			PopulateTree();
		}

		/// <summary>Reads the third parties again and shows them, raising nothing for the nodes the refill passes
		/// through; where one was chosen, the root is chosen in its place (SelecionouElementoRaiz).</summary>
		public void PopulateTree()
		{
			bool escolhido = SelectedNode != null && SelectedNode.Parent != null;
			List<Item> itens = new List<Item>();
			if (RadarInstance.TemEmpresaAberta)
			{
				foreach (TerceiroBase t in new TerceiroBiz(RadarInstance.EmpresaAtual).Busca())
				{
					if (filtro != null && !filtro.Aceita(t)) continue;
					Item item = new Item();
					item.Classificacao = t.Classificacao;
					item.Codigo = t.Codigo.ToString();
					item.Nome = filtro != null && filtro.TipoDadosTerceiro == TipoDadosTerceiro.NomeTipo ? t.Nome + " (" + EnumHelper.GetDescricao(t.GetTipoTerceiro()) + ")" : t.Nome;
					item.Registro = t;
					itens.Add(item);
				}
			}
			populando = true;
			try
			{
				Popula(itens);
				if (escolhido) SelectedNode = Nodes[0];
			}
			finally
			{
				populando = false;
			}
			if (escolhido && SelecionouElementoRaiz != null) SelecionouElementoRaiz(this, new TreeViewEventArgs(Nodes[0]));
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (populando) return;
			if (e.Node != null && e.Node.Parent == null && SelecionouElementoRaiz != null) SelecionouElementoRaiz(this, e);
			TerceiroBase terceiro = e.Node != null ? e.Node.Tag as TerceiroBase : null;
			if (terceiro != null && SelecionouTerceiro != null)
				SelecionouTerceiro(this, new TerceiroTreeViewEventArgs(new TerceiroBase[] { terceiro }));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnEmpresa);
				RadarInstance.FechouEmpresa -= new EmpresaEventHandler(OnEmpresa);
			}
			base.Dispose(disposing);
		}
	}
}
