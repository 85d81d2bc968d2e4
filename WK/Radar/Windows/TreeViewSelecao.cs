/*
 * Trees with tick boxes that list records of the open company, one root node per record. The
 * abstract base reloads the nodes whenever a company opens or closes, and also at construction if
 * one is already open. Each subclass supplies the records, their ushort Ids, their descriptions
 * and the event raised when a box changes. IdsSelecionados maps the ticked nodes back to Ids
 * through GetId. Dispose removes the company handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>The records of the open company (Data), each with a box to tick; the Ids ticked are
	/// TreeControl.IdsSelecionados.</summary>
	public abstract class TreeViewSelecao : TreeView
	{
		/// <summary>
		/// Starts as an empty array, so Data is never null before a company opens.
		/// </summary>
		private object[] data = new object[0];
		private bool propagaAscendente;

		protected TreeViewSelecao()
		{
			CheckBoxes = true;
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnEmpresa);
			RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnEmpresa);
			// A company that is already open gets listed at once; the events keep the list current
			// afterwards.
			if (RadarInstance.TemEmpresaAberta) OnEmpresa(this, null);
		}

		protected abstract object[] Registros();
		protected abstract ushort GetId(object registro);
		protected abstract string GetDescricao(object registro);

		/// <summary>Raises the kind's own event for the record ticked or unticked.</summary>
		protected abstract void OnMarcou(object registro);

		private void OnEmpresa(object sender, EmpresaEventArgs e)
		{
			// Clearing first keeps a reload from duplicating nodes. With no company open, the tree
			// ends up empty.
			Nodes.Clear();
			data = RadarInstance.TemEmpresaAberta ? Registros() : new object[0];
			foreach (object registro in data)
			{
				TreeNode no = Nodes.Add(GetDescricao(registro));
				// The Tag keeps the record, so GetId and OnMarcou can get it back from the node.
				no.Tag = registro;
			}
		}

		/// <summary>The records listed.</summary>
		public object Data
		{
			get { return data; }
		}

		/// <summary>Whether ticking a node ticks the one above it.</summary>
		public bool PropagaAscendente
		{
			get { return propagaAscendente; }
			set { propagaAscendente = value; }
		}

		public TreeViewSelecao TreeControl
		{
			get { return this; }
		}

		public ushort[] IdsSelecionados
		{
			get
			{
				List<ushort> ids = new List<ushort>();
				// Only root nodes are read, which is the only level that OnEmpresa fills.
				foreach (TreeNode no in Nodes)
					if (no.Checked) ids.Add(GetId(no.Tag));
				return ids.ToArray();
			}
		}

		public void CheckAll(bool marcar)
		{
			foreach (TreeNode no in Nodes) no.Checked = marcar;
		}

		protected override void OnAfterCheck(TreeViewEventArgs e)
		{
			base.OnAfterCheck(e);
			// The record comes from the node's Tag. The event fires on both tick and untick.
			if (e.Node != null) OnMarcou(e.Node.Tag);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Without this, the RadarInstance events would keep a reference to the disposed
				// tree and keep reloading it.
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnEmpresa);
				RadarInstance.FechouEmpresa -= new EmpresaEventHandler(OnEmpresa);
			}
			base.Dispose(disposing);
		}
	}

	public delegate void FilialTreeViewEventHandler(object sender, FilialTreeViewEventArgs e);

	public class FilialTreeViewEventArgs : EventArgs
	{
		private Filial filial;

		public FilialTreeViewEventArgs(Filial filial)
		{
			this.filial = filial;
		}

		public Filial Filial { get { return filial; } }
	}

	/// <summary>The branches of the open company, to tick.</summary>
	public class FilialTreeViewSelecao : TreeViewSelecao
	{
		/// <summary>
		/// Set on every box change, ticked or unticked, so it holds the branch changed last.
		/// </summary>
		private Filial filialSelecionada;

		public event FilialTreeViewEventHandler FilialChecked;

		/// <summary>The branch last ticked or unticked.</summary>
		public Filial FilialSelecionada
		{
			get { return filialSelecionada; }
			set { filialSelecionada = value; }
		}

		protected override object[] Registros()
		{
			return new FilialBiz(RadarInstance.EmpresaAtual).Busca();
		}

		protected override ushort GetId(object registro)
		{
			return ((Filial)registro).Id;
		}

		protected override string GetDescricao(object registro)
		{
			return ((Filial)registro).Identificacao;
		}

		protected override void OnMarcou(object registro)
		{
			filialSelecionada = (Filial)registro;
			if (FilialChecked != null) FilialChecked(this, new FilialTreeViewEventArgs(filialSelecionada));
		}
	}

	/// <summary>The departments of the open company, to tick.</summary>
	public class DepartamentoTreeViewSelecao : TreeViewSelecao
	{
		public event DepartamentoTreeViewEventHandler DepartamentoChecked;

		protected override object[] Registros()
		{
			// Departments come from Repositorio for the company's Empresa, while branches come
			// from FilialBiz.
			return Repositorio.Le<Departamento>(RadarInstance.EmpresaAtual.Empresa).ToArray();
		}

		protected override ushort GetId(object registro)
		{
			// The cast narrows the Id to the ushort that IdsSelecionados collects.
			return (ushort)((Departamento)registro).Id;
		}

		protected override string GetDescricao(object registro)
		{
			return ((Departamento)registro).Descricao;
		}

		protected override void OnMarcou(object registro)
		{
			// The event argument takes an array, so the single record is wrapped in a one-element
			// array.
			if (DepartamentoChecked != null) DepartamentoChecked(this, new DepartamentoTreeViewEventArgs(new Departamento[] { (Departamento)registro }));
		}
	}
}
