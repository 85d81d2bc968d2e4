/*
 * Holds, for each employee, one composition collection per TipoFolha, and lets a registro editor
 * load, edit and save those collections. When a company opens, the editor repoints its business
 * objects and rebuilds its list. It creates one ValorComposicaoRegistro per employee and attaches
 * that employee's collections from ComposicaoValoresBiz. EditaFuncionario opens the matching
 * record for editing. On save, OnGravaRegistros writes each edited record's collections, then
 * empties any stored collection whose folha type was not written. OnRegistrosGravados then puts
 * the edited records in place of the initial ones in the list.
 */
using System;
using System.Collections;
using WK;
using WK.Radar;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using WK.Radar.Windows;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;

namespace FPComVal
{
	/// <summary>
	/// Descrição resumida de ValorComposicaoRegistro.
	/// </summary>
	public sealed class ValorComposicaoRegistro : FuncionarioSimplificado, ICloneable
	{
		/// <summary>
		/// Keyed by TipoFolha and created on the first add; null means the record has no
		/// collections yet.
		/// </summary>
		private Hashtable collections = null;

		public ValorComposicaoRegistro()
		{
		}

		public ValorComposicaoRegistro(ValorComposicaoRegistro src)
			: base(src)
		{
			// Builds each collection of the copy with the ValorComposicaoCollection(col)
			// constructor and stores it under that collection's own TipoFolha.
			foreach(ValorComposicaoCollection col in src.GetCollections())
				AddCollection(new ValorComposicaoCollection(col));
		}

		public void AddCollection(ValorComposicaoCollection collection)
		{
			AddCollection(collection, collection.TipoFolha);
		}

		public void AddCollection(ValorComposicaoCollection collection, TipoFolha tipoFolha)
		{
			if(collections == null)
				collections = new Hashtable();
			// The first collection added for a TipoFolha is kept, and a later one with the same
			// key is ignored without error.
			if(!collections.Contains(tipoFolha))
				collections.Add(tipoFolha, collection);
		}

		public ValorComposicaoCollection GetCollection(TipoFolha tipoFolha)
		{
			// When no collection exists for the type, an empty one is created and stored. Calling
			// this getter therefore adds an entry that later GetCollections calls will return.
			if(collections != null && collections.Contains(tipoFolha))
				return collections[tipoFolha] as ValorComposicaoCollection;

			ValorComposicaoCollection col = new ValorComposicaoCollection();
			AddCollection(col, tipoFolha);
			return col;
		}

		public ValorComposicaoCollection[] GetCollections()
		{
			if(collections == null)
				return new ValorComposicaoCollection[0];
			ValorComposicaoCollection[] retorno = new ValorComposicaoCollection[collections.Count];
			// The order follows the Hashtable, so it is not guaranteed to match insertion order.
			collections.Values.CopyTo(retorno, 0);
			return retorno;
		}

		public void CarregaFuncionario(Funcionario src)
		{
			// Both overloads copy the same nine identity and assignment fields, and leave the
			// collections untouched.
			Id = src.Id;
			Codigo = src.Codigo;
			Nome = src.Nome;
			DataAdmissao = src.DataAdmissao;
			DataDemissao = src.DataDemissao;
			IdFilial = src.IdFilial;
			IdDepartamento = src.IdDepartamento;
			IdCargo = src.IdCargo;
			IdEscala = src.IdEscala;
		}

		public void CarregaFuncionario(FuncionarioSimplificado src)
		{
			Id = src.Id;
			Codigo = src.Codigo;
			Nome = src.Nome;
			DataAdmissao = src.DataAdmissao;
			DataDemissao = src.DataDemissao;
			IdFilial = src.IdFilial;
			IdDepartamento = src.IdDepartamento;
			IdCargo = src.IdCargo;
			IdEscala = src.IdEscala;
		}

		object ICloneable.Clone()
		{
			return new ValorComposicaoRegistro(this);
		}
	}

	[RegistroType(typeof(ValorComposicaoRegistro))]
	internal sealed class ValorComposicaoRegistroEditor : RadarRegistroEditor
	{
		/// <summary>
		/// The records shown by the editor, rebuilt by AtualizaListaFuncionarios and exposed only
		/// through a synchronized wrapper.
		/// </summary>
		private ArrayList list = new ArrayList();
		/// <summary>
		/// Maps accumulator name to description. It stays null until a company is opened, and until
		/// then GetDescricaoAcumulador returns null.
		/// </summary>
		private Hashtable descricoes;
		private ComposicaoValoresBiz composicaoValoresBiz = null;

		internal ComposicaoValoresBiz ComposicaoValoresBiz
		{
			get
			{
				// Created on first use with the current company; OnAbriuEmpresa later repoints it
				// to the company that was opened.
				if(composicaoValoresBiz == null)
					composicaoValoresBiz = new ComposicaoValoresBiz(RadarInstance.EmpresaAtual);
				return composicaoValoresBiz;
			}
		}

		private FuncionarioBiz funcionarioBiz = null;

		public FuncionarioBiz FuncionarioBiz
		{
			get
			{
				if(funcionarioBiz == null)
					funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual);

				return funcionarioBiz;
			}
		}

		private IList funcionarioDataSource = null;
		public IList FuncionarioDataSource 
		{
			get
			{
				if(funcionarioDataSource == null)
					funcionarioDataSource = new ArrayList();
				return funcionarioDataSource;
			}
		}

		public ValorComposicaoRegistroEditor()
		{
			// Events are not subscribed in design mode.
			if(!DesignMode)
			{
				RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);
				GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Removing a freshly built delegate works because delegates compare equal by
				// target and method.
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnAbriuEmpresa);
				GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
			}

			base.Dispose(disposing);
		}

		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
			// Reading the property creates the object if needed, so this check always passes and
			// the field is set before it is used below. funcionarioBiz is checked through its
			// field, so it is updated only if it already exists.
			if(ComposicaoValoresBiz != null)
				ComposicaoValoresBiz.Empresa = e.Empresa;
			if(funcionarioBiz != null)
				funcionarioBiz.Empresa = e.Empresa;

			// Atualiza as listas do editor.
			AtualizaListaFuncionarios(null);

			// Recupera as descrições dos acumuladores da composição de valores.
			descricoes = new Hashtable();
			// Hashtable.Add throws ArgumentException if two accumulators share a name.
			AcumuladorComposicaoValores[] acumuladores = composicaoValoresBiz.BuscaAcumuladores(TipoAcumuladorComposicao.Todos);
			foreach(AcumuladorComposicaoValores acumulador in acumuladores)
				descricoes.Add(acumulador.Nome, acumulador.Descricao);
		}

		public override object DataSource
		{
			// Each read returns a new synchronized wrapper over the same list.
			get { return ArrayList.Synchronized(list); }
		}

		#region Métodos para alterar a lista de composição de valores

		public void AtualizaListaFuncionarios(Departamento departamento)
		{
			FuncionarioDataSource.Clear();
			ArrayList list = ArrayList.Synchronized(this.list);
			list.Clear();

			Funcionario[] funcionarios = new Funcionario[0] ;
			// A null department loads every employee; otherwise only that department's employees
			// are loaded.
			if(departamento == null)
				funcionarios = FuncionarioBiz.Busca();
			else
				funcionarios = FuncionarioBiz.BuscaFuncionariosDepartamento(departamento);

			foreach(Funcionario funcionario in funcionarios)
			{
				ValorComposicaoFiltro filtro = new ValorComposicaoFiltro();
				filtro.AdicionaFuncionario(funcionario.Id);
				filtro.AdicionaTipoFolhaGerada(TipoFolhaGerada.GerarParaTodosFuncionarios);
				// Runs one query per employee, filtered by the employee id and
				// TipoFolhaGerada.GerarParaTodosFuncionarios.
				ValorComposicaoCollection[] cols = composicaoValoresBiz.Busca(filtro);
				ValorComposicaoRegistro valorComposicao = new ValorComposicaoRegistro();
				valorComposicao.CarregaFuncionario(funcionario);
				foreach(ValorComposicaoCollection col in cols)
					if(col.IdFuncionario == funcionario.Id)
					{
						// Only collections for this employee are attached, and AddCollection keeps
						// the first one per TipoFolha.
						valorComposicao.AddCollection(col);
					}

				list.Add(valorComposicao);
			}
		}

		public string GetDescricaoAcumulador(ValorComposicao valorComposicao)
		{
			if(descricoes == null)
				return null;
			// Media values are looked up by TipoInformacaoString and all others by
			// TipoAcumulador.ToString(); an unknown key returns null. Any other subclass fails the
			// cast.
			if(valorComposicao is ValorComposicaoMedia)
				return descricoes[((ValorComposicaoMedia)valorComposicao).TipoInformacaoString] as string;
			else
				return descricoes[((ValorComposicaoAcumulador)valorComposicao).TipoAcumulador.ToString()] as string;
		}

		#endregion
		#region Métodos para a edição
		public void EditaFuncionario(uint idFuncionario)
		{
			ArrayList list = ArrayList.Synchronized(this.list);
			// Only the first record with a matching Id is edited; if none matches, nothing
			// happens.
			foreach(ValorComposicaoRegistro valorComposicao in list)
				if(valorComposicao.Id == idFuncionario)
				{
					EditaRegistros(valorComposicao);
					break;
				}
		}
		#endregion

		#region Grava os registros

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			object[] listaEditados = e.Registros.GetEditados();

			for(int i = 0; i < listaEditados.Length; i++)
			{
				ValorComposicaoRegistro valorComposicao = listaEditados[i] as ValorComposicaoRegistro;
				if(valorComposicao != null)
				{
					ValorComposicaoCollection[] collections = valorComposicao.GetCollections();
					ArrayList tiposGravados = new ArrayList();
					for (int j = 0; j < collections.Length; j++)
					{
						// Collections of type NaoDefinido are neither saved nor recorded as
						// written, so the cleanup below empties a stored collection of that type.
						if(collections[j].TipoFolha == TipoFolha.NaoDefinido)
							continue;
						// Throwing here aborts the save for all records, although collections
						// written earlier in the loop have already been saved.
						if(collections[j].IdFuncionario == 0)
							throw new WKConsistenciaException("Nenhuma composição de valores foi adicionada.");

						ComposicaoValoresBiz.Grava(ref collections[j], false);
						tiposGravados.Add(collections[j].TipoFolha);
					}

					ValorComposicaoFiltro filtro = new ValorComposicaoFiltro();
					filtro.AdicionaFuncionario(valorComposicao.Id);
					// Reloads every stored collection of the employee. For example, if types A and
					// B are stored and only A was written above, B has all its values removed and
					// is saved empty.
					ValorComposicaoCollection[] composicoesRecuperadas = ComposicaoValoresBiz.Busca(filtro);
					foreach(ValorComposicaoCollection col in composicoesRecuperadas)
					{
						bool remover = true;
						foreach(TipoFolha tipo in tiposGravados)
							if(tipo == col.TipoFolha)
								remover = false;
						if(!remover)
							continue;
						foreach(ValorComposicao valor in col.GetValoresComposicao())
							col.Remove(valor);
						// The copy is needed because a foreach iteration variable cannot be passed
						// by ref.
						ValorComposicaoCollection col2 = col;
						ComposicaoValoresBiz.Grava(ref col2, false);
					}
				}
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList listaSinc = ArrayList.Synchronized(this.list);
			foreach(Registro editado in e.Registros)
			{
				ValorComposicaoRegistro inicial = (ValorComposicaoRegistro)editado.Inicial;
				// IndexOf finds the initial instance by Equals, and records that are not in the
				// list are ignored.
				int index = listaSinc.IndexOf(editado.Inicial);
				if(index != -1)
				{
					listaSinc[index] = editado.Editado;
				}
			}
		}
		#endregion
	}
}
