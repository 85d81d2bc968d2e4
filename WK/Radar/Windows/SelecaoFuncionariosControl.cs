using System.Collections.Generic;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public delegate void SelecaoFuncionariosEventHandler(object sender, SelecaoFuncionariosEventArgs e);

	/// <summary>The employees ticked in a SelecaoFuncionariosControl.</summary>
	public class SelecaoFuncionariosEventArgs : System.EventArgs
	{
		private uint[] selecionados;

		public SelecaoFuncionariosEventArgs(uint[] selecionados)
		{
			this.selecionados = selecionados;
		}

		public uint[] Selecionados { get { return selecionados; } }
	}

	/// <summary>The employees of the open company that a filter takes (Mostra; of themselves, the active
	/// ones, or all when ExibirDemitidos) and that the rule Filtro allows, each with a box to tick;
	/// Selecionados are the Ids ticked, and ticking raises Selecionou.</summary>
	public class SelecaoFuncionariosControl : UserControl, IValorVazio, System.ComponentModel.ISupportInitialize
	{
		private ListView lista = new ListView();
		private FuncionarioFiltro mostrado;
		private IRegraFiltroFuncionario filtro;
		private bool exibirDemitidos;
		private bool atualizando;
		private bool listado;
		private bool exibirContextMenuDemitidos;
		private bool iniciarSelecionados;
		private string nomeArquivo = string.Empty;
		private bool treeFiliais;

		public SelecaoFuncionariosControl()
		{
			lista.Dock = DockStyle.Fill;
			lista.View = View.Details;
			lista.CheckBoxes = true;
			lista.FullRowSelect = true;
			lista.Columns.Add("Código", 60, HorizontalAlignment.Right);
			lista.Columns.Add("Nome", 250);
			Controls.Add(lista);
			lista.ItemChecked += delegate
			{
				if (!atualizando && Selecionou != null) Selecionou(this, new SelecaoFuncionariosEventArgs(Selecionados));
			};
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnEmpresa);
			RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnEmpresa);
		}

		public event SelecaoFuncionariosEventHandler Selecionou;

		/// <summary>A list not shown yet, with a company open, lists by itself before it is used.</summary>
		private void Garante()
		{
			if (!listado && RadarInstance.TemEmpresaAberta) OnEmpresa(this, null);
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			Garante();
		}

		/// <summary>A company opened or closed: the list is the one of its filter in that company.</summary>
		private void OnEmpresa(object sender, EmpresaEventArgs e)
		{
			if (mostrado != null)
			{
				Mostra(mostrado);
				return;
			}
			FuncionarioFiltro proprio = new FuncionarioFiltro();
			proprio.IncluirDemitidos = exibirDemitidos;
			Mostra(proprio);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnEmpresa);
				RadarInstance.FechouEmpresa -= new EmpresaEventHandler(OnEmpresa);
			}
			base.Dispose(disposing);
		}

		/// <summary>The rule of which employees the list may take (null: any).</summary>
		public IRegraFiltroFuncionario Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value;
				if (listado) OnEmpresa(this, null);
			}
		}

		/// <summary>Whether the branches are shown as a tree above the employees (the list shows none).</summary>
		public bool TreeFiliais
		{
			get { return treeFiliais; }
			set { treeFiliais = value; }
		}

		/// <summary>Whether the list takes the dismissed employees when it lists by itself.</summary>
		public bool ExibirDemitidos
		{
			get { return exibirDemitidos; }
			set { exibirDemitidos = value; }
		}

		/// <summary>Whether a context menu offers the dismissed employees.</summary>
		public bool ExibirContextMenuDemitidos
		{
			get { return exibirContextMenuDemitidos; }
			set { exibirContextMenuDemitidos = value; }
		}

		/// <summary>Whether the employees listed start ticked.</summary>
		public bool IniciarSelecionados
		{
			get { return iniciarSelecionados; }
			set { iniciarSelecionados = value; }
		}

		/// <summary>The name under which the selection is kept.</summary>
		public string NomeArquivo
		{
			get { return nomeArquivo; }
			set { nomeArquivo = value; }
		}

		/// <summary>The employees listed.</summary>
		public FuncionarioSimplificado[] Funcionarios
		{
			get
			{
				List<FuncionarioSimplificado> funcionarios = new List<FuncionarioSimplificado>();
				foreach (ListViewItem item in lista.Items) funcionarios.Add((FuncionarioSimplificado)item.Tag);
				return funcionarios.ToArray();
			}
			set
			{
				bool antes = atualizando;
				atualizando = true;
				lista.Items.Clear();
				foreach (FuncionarioSimplificado f in value ?? new FuncionarioSimplificado[0])
				{
					ListViewItem item = new ListViewItem(new string[] { f.Codigo.ToString(), f.Nome });
					item.Tag = f;
					item.Checked = iniciarSelecionados;
					lista.Items.Add(item);
				}
				atualizando = antes;
			}
		}

		/// <summary>Lists the employees the filter takes.</summary>
		public void Mostra(FuncionarioFiltro filtroMostra)
		{
			mostrado = filtroMostra;
			listado = RadarInstance.TemEmpresaAberta;
			List<FuncionarioSimplificado> funcionarios = new List<FuncionarioSimplificado>();
			if (RadarInstance.TemEmpresaAberta)
				foreach (Funcionario f in new FuncionarioBiz().Busca(filtroMostra))
					if (filtro == null || filtro.Aceita(f)) funcionarios.Add(new FuncionarioSimplificado(f));
			Funcionarios = funcionarios.ToArray();
		}

		/// <summary>Holds Selecionou (and the drawing) while the ticks are set at once.</summary>
		public void BeginUpdate()
		{
			Garante();
			atualizando = true;
			lista.BeginUpdate();
		}

		public void EndUpdate()
		{
			lista.EndUpdate();
			atualizando = false;
		}

		/// <summary>The Ids of the employees ticked; setting them ticks those listed.</summary>
		public uint[] Selecionados
		{
			get
			{
				Garante();
				List<uint> ids = new List<uint>();
				foreach (ListViewItem item in lista.Items)
					if (item.Checked) ids.Add(((FuncionarioSimplificado)item.Tag).Id);
				return ids.ToArray();
			}
			set
			{
				Garante();
				List<uint> ids = new List<uint>(value ?? new uint[0]);
				Marca(delegate(FuncionarioSimplificado f) { return ids.Contains(f.Id) ? 1 : 0; });
			}
		}

		/// <summary>The employees ticked.</summary>
		public FuncionarioSimplificado[] FuncionariosSelecionados
		{
			get
			{
				Garante();
				List<FuncionarioSimplificado> funcionarios = new List<FuncionarioSimplificado>();
				foreach (ListViewItem item in lista.Items)
					if (item.Checked) funcionarios.Add((FuncionarioSimplificado)item.Tag);
				return funcionarios.ToArray();
			}
		}

		public bool Vazio
		{
			get { return Selecionados.Length == 0; }
		}

		/// <summary>Ticks (or unticks) the employees listed that the filter takes.</summary>
		public void Seleciona(FuncionarioFiltro filtro, bool selecionar)
		{
			Dictionary<uint, bool> aceitos = new Dictionary<uint, bool>();
			if (RadarInstance.TemEmpresaAberta)
				foreach (Funcionario f in new FuncionarioBiz().Busca(filtro)) aceitos[f.Id] = true;
			Marca(delegate(FuncionarioSimplificado f) { return aceitos.ContainsKey(f.Id) ? (selecionar ? 1 : 0) : -1; });
		}

		public void Seleciona(uint idFuncionario, bool selecionar)
		{
			Marca(delegate(FuncionarioSimplificado f) { return f.Id == idFuncionario ? (selecionar ? 1 : 0) : -1; });
		}

		public void LimpaSelecionados()
		{
			Marca(delegate(FuncionarioSimplificado f) { return 0; });
		}

		/// <summary>Ticks (1), unticks (0) or leaves (-1) each employee listed, as the program does: not
		/// raising Selecionou, which tells of the user's ticks.</summary>
		private void Marca(System.Converter<FuncionarioSimplificado, int> marca)
		{
			bool antes = atualizando;
			atualizando = true;
			foreach (ListViewItem item in lista.Items)
			{
				int m = marca((FuncionarioSimplificado)item.Tag);
				if (m >= 0) item.Checked = m == 1;
			}
			atualizando = antes;
		}

		/// <summary>The designer's properties need nothing more once set.</summary>
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>Shows the list again.</summary>
		public void Reload()
		{
			lista.Refresh();
		}
	}
}
