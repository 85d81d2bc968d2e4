using System;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>How a tree orders its records.</summary>
	public enum TipoOrdenacaoTreeView
	{
		Codigo,
		Numero = Codigo,
		PorNome
	}

	public delegate void FuncionarioTreeViewEventHandler(object sender, FuncionarioTreeViewEventArgs e);

	public class FuncionarioTreeViewEventArgs : EventArgs
	{
		private FuncionarioSimplificado funcionario;

		public FuncionarioTreeViewEventArgs(FuncionarioSimplificado funcionario)
		{
			this.funcionario = funcionario;
		}

		public FuncionarioSimplificado Funcionario { get { return funcionario; } }
	}

	/// <summary>The employees of the open company under a root node (PopulateTree), by code, with
	/// their code and name (the code alone with ExibirCodigo only, the name alone with ExibirNome only). Choosing one raises SelecionouFuncionario; the root,
	/// SelecionouElementoRaiz.</summary>
	public class FuncionarioTreeView : TreeView
	{
		private string rootName = string.Empty;
		private bool exibirCodigo = true, exibirNome = true;
		private TipoOrdenacaoTreeView ordenar;
		private bool populando;

		public event TreeViewEventHandler SelecionouElementoRaiz;
		public event FuncionarioTreeViewEventHandler SelecionouFuncionario;

		public FuncionarioTreeView()
		{
			Nodes.Add(new TreeNode());
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnEmpresa);
			RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnEmpresa);
			if (RadarInstance.TemEmpresaAberta) PopulateTree();
		}

		public string RootName
		{
			get { return rootName; }
			set { Nodes[0].Text = rootName = value; }
		}

		public bool ExibirCodigo { get { return exibirCodigo; } set { exibirCodigo = value; } }
		public bool ExibirNome { get { return exibirNome; } set { exibirNome = value; } }
		public TipoOrdenacaoTreeView Ordenar { get { return ordenar; } set { ordenar = value; } }

		/// <summary>The employee of the node chosen, or null.</summary>
		public FuncionarioSimplificado FuncionarioSelecionado
		{
			get { return SelectedNode != null ? SelectedNode.Tag as FuncionarioSimplificado : null; }
		}

		private void OnEmpresa(object sender, EmpresaEventArgs e)
		{
			PopulateTree();
		}

		/// <summary>Lists the employees of the open company again, raising nothing for the nodes the refill passes
		/// through; where an employee was chosen, the root is chosen in his place (SelecionouElementoRaiz).</summary>
		public void PopulateTree()
		{
			TreeNode raiz = Nodes[0];
			bool escolhido = SelectedNode != null && SelectedNode != raiz;
			populando = true;
			try
			{
				raiz.Nodes.Clear();
				if (RadarInstance.TemEmpresaAberta)
				{
					FuncionarioSimplificado[] funcionarios = new FuncionarioBiz().BuscaSimplificado();
					if (ordenar == TipoOrdenacaoTreeView.PorNome)
						Array.Sort(funcionarios, delegate(FuncionarioSimplificado a, FuncionarioSimplificado b) { return string.Compare(a.Nome, b.Nome, StringComparison.CurrentCulture); });
					else
						Array.Sort(funcionarios, FuncionarioSimplificado.CodigoComparer.CreateInstance());
					foreach (FuncionarioSimplificado f in funcionarios)
					{
						string texto = exibirCodigo == exibirNome ? f.Codigo + " - " + f.Nome : exibirCodigo ? f.Codigo.ToString() : f.Nome;
						raiz.Nodes.Add(new TreeNode(texto) { Tag = f });
					}
				}
				raiz.Expand();
				if (escolhido) SelectedNode = raiz;
			}
			finally
			{
				populando = false;
			}
			if (escolhido && SelecionouElementoRaiz != null) SelecionouElementoRaiz(this, new TreeViewEventArgs(raiz));
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node == null || populando) return;
			if (e.Node.Tag is FuncionarioSimplificado)
			{
				if (SelecionouFuncionario != null) SelecionouFuncionario(this, new FuncionarioTreeViewEventArgs((FuncionarioSimplificado)e.Node.Tag));
			}
			else if (SelecionouElementoRaiz != null) SelecionouElementoRaiz(this, e);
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
