/*
 * Exercises the labour-assignment form, where a branch and a company-type contractor hold a
 * cession that lists which employees are assigned and for which periods. The constructor stores
 * three employees, two branches, one company contractor, one self-employed contractor and two
 * leaves: Bruno on holiday in September 2026, and Daniela on maternity leave from August to
 * November 2026. Most tests either save cessions with the Cessao helper and then open the form, or
 * drive the form's boxes, buttons and trees through Ambiente and read the grids back. The last
 * test calls the cession object directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FPCMaoObra;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPCMaoObraTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Cessão de Mão-de-Obra", Empresa);

		public FPCMaoObraTests()
		{
			Ambiente.Grava(Empresa, Funcionario(1, "Ana"), Funcionario(2, "Bruno"), Funcionario(4, "Daniela"));
			Filial matriz = new Filial(), centro = new Filial();
			matriz.Id = 1;
			centro.Id = 2;
			Ambiente.Grava(Empresa, matriz, centro);
			// Contractor 1 has a CNPJ and so becomes a company of employees, and contractor 2 has
			// a CPF and so is self-employed. Only the first kind is expected in the contractor
			// tree or accepted by the contractor box.
			Ambiente.Grava<TerceiroBase>(Empresa, Terceiro(1, "Limpeza Ltda", TipoInscricao.CNPJ), Terceiro(2, "José Autônomo", TipoInscricao.CPF));
			Ambiente.Grava(Empresa, Situacao(2, TipoSituacao.Ferias), Situacao(5, TipoSituacao.LicencaMaternidade));
			// Both leaves fall inside the August–October allocations the tests use, yet only Bruno
			// is expected to be refused, so the kind of situation decides and not the dates alone.
			Ambiente.Grava(Empresa, Afastamento(2, 2, new DateTime(2026, 9, 1), new DateTime(2026, 9, 30)), Afastamento(4, 5, new DateTime(2026, 8, 1), new DateTime(2026, 11, 28)));
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		private static Funcionario Funcionario(uint id, string nome)
		{
			Funcionario f = new Funcionario();
			f.Id = f.Codigo = id;
			f.Nome = nome;
			f.IdFilial = 1;
			return f;
		}

		private static PrestadorServico Terceiro(uint id, string nome, TipoInscricao inscricao)
		{
			PrestadorServico t = new PrestadorServico();
			t.Id = id;
			t.Codigo = (ushort)id;
			t.Nome = nome;
			t.TipoInscricao = inscricao;
			t.Caracteristica = inscricao == TipoInscricao.CNPJ ? TipoTerceiro.SociedadeEmpregados : TipoTerceiro.Autonomo;
			return t;
		}

		private static Situacao Situacao(ushort id, TipoSituacao tipo)
		{
			Situacao s = new Situacao();
			s.Id = id;
			s.TipoSituacao = tipo;
			return s;
		}

		private static Afastamento Afastamento(uint funcionario, ushort situacao, DateTime inicio, DateTime termino)
		{
			Afastamento a = new Afastamento();
			a.IdFuncionario = funcionario;
			a.IdSituacao = situacao;
			a.Inicio = inicio;
			a.Termino = termino;
			return a;
		}

		private static CessaoMaoObra[] Cessoes()
		{
			return new CessaoMaoObraBiz(RadarInstance.EmpresaAtual).Busca(null);
		}

		/// <summary>Chooses the branch and the contractor, as typed in their boxes.</summary>
		private static void Escolhe(MainForm form, ushort filial, uint terceiro)
		{
			Ambiente.Campo<FilialTextBox>(form, "filialTextBox").IdFilial = filial;
			Ambiente.Campo<TerceiroTextBox>(form, "terceiroTextBox").IdTerceiro = terceiro;
		}

		/// <summary>Types employees and a period, then clicks the button (Adicionar: the first; Alterar: all).</summary>
		private static void Aloca(MainForm form, string empregados, DateTime inicio, DateTime termino, string botao)
		{
			FuncionarioSelecaoTextBox caixa = Ambiente.Campo<FuncionarioSelecaoTextBox>(form, "funcionarioSelecaoTextBox1");
			caixa.Text = empregados;
			// The typed list becomes a selection only when the box validates, so OnValidating is
			// called through Ambiente.Chama, as if focus had left the box.
			Ambiente.Chama(caixa, "OnValidating", new System.ComponentModel.CancelEventArgs());
			Ambiente.Campo<DataTextBox>(form, "periodoInicialTextBox").Data = inicio;
			Ambiente.Campo<DataTextBox>(form, "periodoFinalTextBox").Data = termino;
			Ambiente.Clica(Ambiente.Campo<Button>(form, botao));
		}

		private static CessaoMaoObra Cessao(uint terceiro, params uint[] funcionarios)
		{
			CessaoMaoObra cessao = new CessaoMaoObra();
			cessao.IdFilial = 1;
			cessao.IdTerceiro = terceiro;
			// Every cession made here is at branch 1 and runs from 1 August to 31 October 2026,
			// which overlaps both leaves.
			cessao.AdicionaAlocacaoServico(new DateTime(2026, 8, 1), new DateTime(2026, 10, 31), funcionarios);
			new CessaoMaoObraBiz(RadarInstance.EmpresaAtual).Grava(ref cessao);
			return cessao;
		}

		private static void Seleciona(TreeView arvore, TreeNode no)
		{
			// Calls the tree's selection handler directly; the tests expect the form's grid to
			// change as a result.
			Ambiente.Chama(arvore, "OnAfterSelect", new TreeViewEventArgs(no));
		}

		private static string[] Terceiros(MainForm form)
		{
			// Row 0 of Textos is skipped and RowCount rows are taken from row 1, so only data rows
			// come back; column 1 holds the contractor's name.
			return Ambiente.Campo<WKGrid>(form, "wkGrid").Textos().GetRange(1, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount).ConvertAll(delegate(string[] l) { return l[1]; }).ToArray();
		}

		private static string[] Alocados(MainForm form)
		{
			WKGrid grid = Ambiente.Campo<WKGrid>(form, "alocacoesGrid");
			return grid.Textos().GetRange(1, grid.RowCount).ConvertAll(delegate(string[] l) { return l[1]; }).ToArray();
		}

		[Fact]
		public void Arvores_TerceiroMostraSoSociedadesEFiltraAsCessoes_EmpregadoAsDele_RaizTodas()
		{
			Ambiente.Abre(Empresa);
			Ambiente.Grava<TerceiroBase>(Empresa, Terceiro(1, "Limpeza Ltda", TipoInscricao.CNPJ), Terceiro(2, "José Autônomo", TipoInscricao.CPF), Terceiro(3, "Obras SA", TipoInscricao.CNPJ));
			Cessao(1, 1);
			Cessao(3, 2);
			using (MainForm form = new MainForm())
			{
				RadarInstance.FechaEmpresa();
				Ambiente.Abre(Empresa);
				TerceiroTreeView terceiros = Ambiente.Campo<TerceiroTreeView>(form, "terceiroTreeView");
				TreeNode raiz = terceiros.Nodes[0];
				// Self-employed contractor 2 is absent: only the two CNPJ contractors appear, each
				// labelled with its code, name and kind.
				Assert.Equal(new string[] { "1 - Limpeza Ltda (Sociedade de Empregados)", "3 - Obras SA (Sociedade de Empregados)" }, new TreeNode[] { raiz.Nodes[0], raiz.Nodes[1] }.Select(n => n.Text));
				Assert.Equal(2, raiz.Nodes.Count);
				Seleciona(terceiros, raiz.Nodes[1]);
				Assert.Equal(new string[] { "Obras SA" }, Terceiros(form));
				FuncionarioTreeView empregados = Ambiente.Campo<FuncionarioTreeView>(form, "empregadosTreeView");
				// The first employee node is Ana, whose only cession is with Limpeza Ltda;
				// choosing the root employee node again lists every cession.
				Seleciona(empregados, empregados.Nodes[0].Nodes[0]);
				Assert.Equal(new string[] { "Limpeza Ltda" }, Terceiros(form));
				Seleciona(empregados, empregados.Nodes[0]);
				Assert.Equal(new string[] { "Limpeza Ltda", "Obras SA" }, Terceiros(form));
			}
		}

		[Fact]
		public void Arvores_TerceiroDepoisDaRaizFiltraAsCessoes_ExcluidaSaiDaListaAoAtualizar()
		{
			Ambiente.Abre(Empresa);
			Ambiente.Grava<TerceiroBase>(Empresa, Terceiro(1, "Limpeza Ltda", TipoInscricao.CNPJ), Terceiro(3, "Obras SA", TipoInscricao.CNPJ));
			Cessao(1, 1);
			Cessao(3, 2);
			using (MainForm form = new MainForm())
			{
				RadarInstance.FechaEmpresa();
				Ambiente.Abre(Empresa);
				TreeNode raiz = Ambiente.Campo<TerceiroTreeView>(form, "terceiroTreeView").Nodes[0];
				// The root is selected first on purpose. A contractor chosen after the root must
				// still filter, and choosing the root again must list both cessions before row 1
				// is deleted.
				Seleciona(raiz.TreeView, raiz);
				Seleciona(raiz.TreeView, raiz.Nodes[1]);
				Assert.Equal(new string[] { "Obras SA" }, Terceiros(form));
				Seleciona(raiz.TreeView, raiz);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				form.Exclui();
				RadarInstance.Atualiza();
				Assert.Equal(new string[] { "Obras SA" }, Terceiros(form));
			}
		}

		/// <summary>Ana assigned to both contractors, Bruno to Obras SA alone (at the second branch).</summary>
		private static void CessoesDeAnaEBruno()
		{
			Ambiente.Abre(Empresa);
			Ambiente.Grava<TerceiroBase>(Empresa, Terceiro(1, "Limpeza Ltda", TipoInscricao.CNPJ), Terceiro(3, "Obras SA", TipoInscricao.CNPJ));
			Cessao(1, 1);
			Cessao(3, 1);
			CessaoMaoObra bruno = new CessaoMaoObra();
			// This gives three cessions in all, which the tab test expects to see again once the
			// filter is dropped.
			bruno.IdFilial = 2;
			bruno.IdTerceiro = 3;
			bruno.AdicionaAlocacaoServico(new DateTime(2026, 8, 1), new DateTime(2026, 10, 31), new uint[] { 2 });
			new CessaoMaoObraBiz(RadarInstance.EmpresaAtual).Grava(ref bruno);
		}

		[Fact]
		public void Abas_VoltarAosTerceirosSemNenhumEscolhido_ListaTodas()
		{
			CessoesDeAnaEBruno();
			using (MainForm form = new MainForm())
			{
				RadarInstance.FechaEmpresa();
				Ambiente.Abre(Empresa);
				FuncionarioTreeView empregados = Ambiente.Campo<FuncionarioTreeView>(form, "empregadosTreeView");
				// The tree's handle is created so that setting SelectedNode raises the selection
				// event as it does on screen.
				Ambiente.Chama(empregados, "CreateHandle");
				empregados.SelectedNode = empregados.Nodes[0].Nodes[1];
				Assert.Equal(new string[] { "Obras SA" }, Terceiros(form));
				// Changing tabs while no contractor is chosen must drop the employee filter, so
				// all three cessions come back.
				Ambiente.Chama(form, "treesTabControl_SelectedIndexChanged", null, EventArgs.Empty);
				Assert.Equal(3, Terceiros(form).Length);
			}
		}

		[Fact]
		public void ExcluirDaListaDoEmpregado_FicamAsOutrasDele()
		{
			CessoesDeAnaEBruno();
			using (MainForm form = new MainForm())
			{
				RadarInstance.FechaEmpresa();
				Ambiente.Abre(Empresa);
				FuncionarioTreeView empregados = Ambiente.Campo<FuncionarioTreeView>(form, "empregadosTreeView");
				// Ana's first listed cession is with Limpeza Ltda; deleting it must leave her
				// other one, with Obras SA, in the filtered list.
				Seleciona(empregados, empregados.Nodes[0].Nodes[0]);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				form.Exclui();
				Assert.Equal(new string[] { "Obras SA" }, Terceiros(form));
			}
		}

		[Fact]
		public void EscolherFilialETerceiro_AbreACessaoExistenteOuUmaNova()
		{
			Ambiente.Abre(Empresa);
			Cessao(1, 1, 4);
			using (MainForm form = new MainForm())
			{
				RadarInstance.FechaEmpresa();
				Ambiente.Abre(Empresa);
				// Both boxes get "1" and are validated in turn. Once both are known, the form
				// loads the saved cession of branch 1 and contractor 1.
				foreach (string nome in new string[] { "filialTextBox", "terceiroTextBox" })
				{
					Control caixa = Ambiente.Campo<Control>(form, nome);
					caixa.Text = "1";
					Ambiente.Chama(caixa, "OnValidating", new System.ComponentModel.CancelEventArgs());
				}
				Assert.Equal("Limpeza Ltda", Ambiente.Campo<Label>(form, "descTerceiroLabel").Text);
				Assert.Equal(new string[] { "Ana", "Daniela" }, Alocados(form));
				// Branch 2 has no cession with contractor 1, so the form must start an empty one
				// instead of keeping Ana and Daniela.
				Ambiente.Campo<FilialTextBox>(form, "filialTextBox").IdFilial = 2;
				Assert.Empty(Alocados(form));
			}
		}

		[Fact]
		public void Alocar_UmPorUmEEmGrupo_RecusaAfastadosEAlocacoesCoincidentes_Grava()
		{
			string[] ocorrencias = null;
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Escolhe(form, 1, 1);
				// Ana and Bruno are both typed, but Adicionar adds only Ana and raises no message,
				// since the check below expects exactly one message.
				Aloca(form, "1;2", new DateTime(2026, 8, 1), new DateTime(2026, 10, 31), "adicionarButton");
				Assert.Equal(new string[] { "Ana" }, Alocados(form));
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "alocacoesGrid"), 1);
				// Alterar on Ana's row with Bruno and Daniela: Bruno's September holiday overlaps,
				// so he is refused with a message. Daniela, on maternity leave, is accepted.
				Aloca(form, "2;4", new DateTime(2026, 8, 1), new DateTime(2026, 10, 31), "alterarButton");
				Assert.Equal(new string[] { "O empregado Bruno não pode ser alocado neste período pois está afastado." }, ambiente.Mensagens.ToArray());
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "alocacoesGrid"), 1);
				Ambiente.AoAbrir<OcorrenciaForm>(delegate(OcorrenciaForm f)
				{
					WKGrid grid = Ambiente.Campo<WKGrid>(f, "grid");
					ocorrencias = grid.Textos()[1];
					f.DialogResult = DialogResult.OK;
				});
				// A period from 1 October with no end overlaps Ana's August–October allocation.
				// Instead of a message, an occurrence form lists her, and the handler closes it
				// with OK.
				Aloca(form, "1;4", new DateTime(2026, 10, 1), DateTime.MinValue, "alterarButton");
				// OK saves the cession, and the second form reads it back to prove that Ana and
				// Daniela were stored.
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
			}
			Assert.Equal(new string[] { "Já existe uma alocação do empregado coincidindo com o período informado.", "Ana" }, ocorrencias);
			using (MainForm form = new MainForm())
			{
				RadarInstance.FechaEmpresa();
				Ambiente.Abre(Empresa);
				Escolhe(form, 1, 1);
				Assert.Equal(new string[] { "Ana", "Daniela" }, Alocados(form));
			}
		}

		[Fact]
		public void RemoverAlocacao_EExcluirCessao()
		{
			Ambiente.Abre(Empresa);
			Cessao(1, 1, 4);
			using (MainForm form = new MainForm())
			{
				RadarInstance.FechaEmpresa();
				Ambiente.Abre(Empresa);
				WKGrid grid = Ambiente.Campo<WKGrid>(form, "wkGrid");
				Ambiente.ClicaLinha(grid, 1);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "alocacoesGrid"), 1);
				Ambiente.Clica(Ambiente.Campo<Button>(form, "removerButton"));
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
				Assert.Equal(new uint[] { 4 }, Array.ConvertAll(Cessoes()[0].GetAlocacoesServico(), a => a.IdFuncionario));
				Ambiente.ClicaLinha(grid, 1);
				form.Exclui();
				Assert.Empty(Cessoes());
				Assert.Equal(0, grid.RowCount);
			}
		}

		[Fact]
		public void Validacoes_FilialTerceiroAlocacaoEmpregadoEPeriodo()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Button ok = Ambiente.Campo<Button>(form, "okButton");
				Ambiente.Clica(ok);
				Ambiente.Campo<FilialTextBox>(form, "filialTextBox").IdFilial = 1;
				Ambiente.Clica(ok);
				Ambiente.Campo<TerceiroTextBox>(form, "terceiroTextBox").IdTerceiro = 2;
				// Contractor 2 is self-employed, so the box refuses it. Its id stays 0, and no
				// message is added, as the final list shows.
				Assert.Equal(0u, Ambiente.Campo<TerceiroTextBox>(form, "terceiroTextBox").IdTerceiro);
				Ambiente.Campo<TerceiroTextBox>(form, "terceiroTextBox").IdTerceiro = 1;
				Ambiente.Clica(ok);
				// The empty list gives the "Nenhum empregado" message, and an end of 31 July, a
				// day before the start, gives the date message; neither call adds a row.
				Aloca(form, "", new DateTime(2026, 8, 1), DateTime.MinValue, "adicionarButton");
				Aloca(form, "1", new DateTime(2026, 8, 1), new DateTime(2026, 7, 31), "adicionarButton");
				Assert.Empty(Alocados(form));
			}
			Assert.Equal(new string[] { "A filial deve ser informada.", "O terceiro deve ser informado.", "Nenhuma alocação de serviço foi informada.", "Nenhum empregado foi selecionado", "A data de término da alocação deve ser maior que a data de início" }, ambiente.Mensagens.ToArray());
			Assert.Empty(Cessoes());
		}

		[Fact]
		public void AdicionaAlocacaoServico_RecusaTerminoAntesDoInicioECoincidenciaDoMesmoEmpregado()
		{
			CessaoMaoObra cessao = new CessaoMaoObra();
			// DateTime.MinValue as the end is accepted, and it leaves employee 1's allocation
			// open-ended from 1 August 2026.
			Assert.Empty(cessao.AdicionaAlocacaoServico(new DateTime(2026, 8, 1), DateTime.MinValue, new uint[] { 1 }));
			// Because the first allocation has no end, January 2027 overlaps it for employee 1. He
			// alone comes back as an occurrence whose detail is his id, and employee 2 is added.
			OcorrenciaCollection ocorrencias = cessao.AdicionaAlocacaoServico(new DateTime(2027, 1, 1), new DateTime(2027, 1, 31), new uint[] { 1, 2 });
			Assert.Equal("1", Assert.Single(ocorrencias).DetalheMessage);
			AlocacaoServico invertida = new AlocacaoServico();
			invertida.IdFuncionario = 3;
			invertida.InicioPeriodo = new DateTime(2026, 9, 1);
			invertida.TerminoPeriodo = new DateTime(2026, 8, 1);
			// The overload that takes an index refuses an end before the start with a message, so
			// employee 3 is never stored and the ids stay 1, 2.
			Assert.Equal("O término da alocação é anterior ao início.", cessao.AdicionaAlocacaoServico(-1, invertida).Message);
			Assert.Equal(new uint[] { 1, 2 }, Array.ConvertAll(cessao.GetAlocacoesServico(), a => a.IdFuncionario));
		}
	}
}
