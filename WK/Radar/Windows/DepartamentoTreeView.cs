using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public delegate void DepartamentoTreeViewEventHandler(object sender, DepartamentoTreeViewEventArgs e);

	/// <summary>The departments chosen in a DepartamentoTreeView.</summary>
	public class DepartamentoTreeViewEventArgs : EventArgs
	{
		private Departamento[] departamentos;

		public DepartamentoTreeViewEventArgs(Departamento[] departamentos)
		{
			this.departamentos = departamentos;
		}

		public Departamento[] Departamentos { get { return departamentos; } }
	}

	/// <summary>The departments of the open company under a root node. Choosing the root raises
	/// SelecionouElementoRaiz; choosing a department raises SelecionouDepartamento with it (and, when
	/// IncluirNodosFilhos, with the departments under it).</summary>
	public class DepartamentoTreeView : TreeView
	{
		private bool incluirNodosFilhos;

		public event TreeViewEventHandler SelecionouElementoRaiz;
		public event DepartamentoTreeViewEventHandler SelecionouDepartamento;

		public DepartamentoTreeView()
		{
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnEmpresa);
			RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnEmpresa);
			PopulateTree();
		}

		/// <summary>The department of the node chosen; null for the root or none.</summary>
		public Departamento DepartamentoSelecionado
		{
			get { return SelectedNode != null ? SelectedNode.Tag as Departamento : null; }
		}

		public bool IncluirNodosFilhos
		{
			get { return incluirNodosFilhos; }
			set { incluirNodosFilhos = value; }
		}

		private void OnEmpresa(object sender, EmpresaEventArgs e)
		{
			PopulateTree();
		}

		/// <summary>Lists the departments of the open company again, under the root.</summary>
		public void PopulateTree()
		{
			Nodes.Clear();
			TreeNode raiz = Nodes.Add("Departamentos");
			if (RadarInstance.TemEmpresaAberta)
				foreach (Departamento d in Repositorio.Le<Departamento>(RadarInstance.EmpresaAtual.Empresa))
					raiz.Nodes.Add(new TreeNode(d.Descricao) { Tag = d });
			raiz.Expand();
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node == null) return;
			if (e.Node.Parent == null)
			{
				if (SelecionouElementoRaiz != null) SelecionouElementoRaiz(this, e);
				return;
			}
			List<Departamento> departamentos = new List<Departamento>();
			Junta(e.Node, departamentos);
			if (SelecionouDepartamento != null) SelecionouDepartamento(this, new DepartamentoTreeViewEventArgs(departamentos.ToArray()));
		}

		private void Junta(TreeNode no, List<Departamento> departamentos)
		{
			if (no.Tag is Departamento) departamentos.Add((Departamento)no.Tag);
			if (incluirNodosFilhos)
				foreach (TreeNode filho in no.Nodes) Junta(filho, departamentos);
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
