using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>A tree of the months of a period (SetPeriodo): the root, the years, their months, and,
	/// where a form takes SelecionouData, their days. Choosing one raises SelecionouElementoRaiz,
	/// SelecionouAno, SelecionouMesAno or SelecionouData; the months out of the company's period of
	/// movement (PeriodosEmpresarial) are greyed.</summary>
	public class RadarDataTreeView : TreeView
	{
		private string rootName = string.Empty;
		private bool mostrarData = true;
		private PeriodosEmpresarial periodosEmpresarial;

		public event TreeViewEventHandler SelecionouElementoRaiz;
		public event DataTreeViewAnoEventHandler SelecionouAno;
		public event DataTreeViewMesAnoEventHandler SelecionouMesAno;
		public event DataTreeViewDataEventHandler SelecionouData;

		public RadarDataTreeView()
		{
			Nodes.Add(new TreeNode(rootName));
		}

		public string RootName
		{
			get { return rootName; }
			set
			{
				rootName = value;
				Nodes[0].Text = value;
			}
		}

		/// <summary>Whether a month shows as a date ("03/2026") rather than by its name ("Março").</summary>
		public bool MostrarData
		{
			get { return mostrarData; }
			set { mostrarData = value; }
		}

		public PeriodosEmpresarial PeriodosEmpresarial
		{
			get { return periodosEmpresarial; }
			set
			{
				periodosEmpresarial = value;
				foreach (TreeNode ano in Nodes[0].Nodes)
					foreach (TreeNode mes in ano.Nodes)
						mes.ForeColor = periodosEmpresarial == null || periodosEmpresarial.Contem((MesAno)mes.Tag) ? ForeColor : SystemColors.GrayText;
			}
		}

		/// <summary>Lists the months from inicio to fim (a blank one: this year's start or end).</summary>
		public void SetPeriodo(MesAno inicio, MesAno fim)
		{
			if (inicio == MesAno.MinValue) inicio = new MesAno(1, DateTime.Today.Year);
			if (fim == MesAno.MinValue) fim = new MesAno(12, DateTime.Today.Year);
			TreeNode raiz = Nodes[0];
			// What was chosen is chosen again below, so that its list is read anew.
			object escolhido = SelectedNode != null && SelectedNode != raiz ? SelectedNode.Tag : null;
			bool raizEscolhida = SelectedNode == raiz;
			raiz.Nodes.Clear();
			CultureInfo cultura = new CultureInfo("pt-BR");
			for (int a = inicio.Ano; a <= fim.Ano; a++)
			{
				TreeNode ano = raiz.Nodes.Add(a.ToString());
				ano.Tag = a;
				for (int m = 1; m <= 12; m++)
				{
					MesAno mesAno = new MesAno(m, a);
					if (mesAno < inicio || mesAno > fim) continue;
					TreeNode mes = ano.Nodes.Add(mostrarData ? mesAno.ToString() : cultura.TextInfo.ToTitleCase(cultura.DateTimeFormat.GetMonthName(m)));
					mes.Tag = mesAno;
					if (SelecionouData != null)
						for (DateTime dia = mesAno.DataInicial; dia <= mesAno.DataFinal; dia = dia.AddDays(1))
							mes.Nodes.Add(dia.ToString("dd/MM/yyyy")).Tag = dia;
				}
			}
			PeriodosEmpresarial = periodosEmpresarial;
			if (raizEscolhida) OnAfterSelect(new TreeViewEventArgs(raiz));
			else if (escolhido != null) SelectedNode = Procura(raiz.Nodes, escolhido);
		}

		private static TreeNode Procura(TreeNodeCollection nos, object tag)
		{
			foreach (TreeNode no in nos)
			{
				if (tag.Equals(no.Tag)) return no;
				TreeNode achado = Procura(no.Nodes, tag);
				if (achado != null) return achado;
			}
			return null;
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node == null) return;
			if (e.Node.Tag is DateTime)
			{
				if (SelecionouData != null) SelecionouData(this, new DataSelecionadaEventArgs((DateTime)e.Node.Tag));
			}
			else if (e.Node.Tag is MesAno)
			{
				if (SelecionouMesAno != null) SelecionouMesAno(this, new MesAnoSelecionadoEventArgs((MesAno)e.Node.Tag));
			}
			else if (e.Node.Tag is int)
			{
				if (SelecionouAno != null) SelecionouAno(this, new AnoSelecionadoEventArgs((int)e.Node.Tag));
			}
			else if (SelecionouElementoRaiz != null) SelecionouElementoRaiz(this, e);
		}
	}
}
