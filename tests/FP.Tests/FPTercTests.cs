/*
 * Tests the third-party register, where groups and several kinds of third party sit in a tree
 * ordered by classification, together with its mask properties and file import and export. Records
 * are stored with Grava and the company is opened. Seleciona picks a tree node and Novo fills a
 * new record, which Ok then saves. Outcomes are read from ambiente.Mensagens, from the tree and
 * grid, and from a new TerceiroBiz. Saved classifications follow the mask, so "1.1" is stored as
 * "1.01".
 */
using System;
using System.IO;
using System.Windows.Forms;
using FPTerc;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPTercTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		/// <summary>
		/// This is a fresh environment for each test, disposed after it.
		/// </summary>
		private readonly Ambiente ambiente = new Ambiente("Terceiros", Empresa);

		public void Dispose()
		{
			ambiente.Dispose();
		}

		/// <summary>
		/// Builds any TerceiroBase subtype, not only groups. Only id, code, classification and name
		/// are set, and every other field keeps its default.
		/// </summary>
		private static T Grupo<T>(uint id, ushort codigo, string classificacao, string nome) where T : TerceiroBase, new()
		{
			T t = new T();
			t.Id = id;
			t.Codigo = codigo;
			t.Classificacao = classificacao;
			t.Nome = nome;
			return t;
		}

		/// <summary>
		/// Fetches a control of the form by its field name.
		/// </summary>
		private static T C<T>(MainForm form, string nome)
		{
			return Ambiente.Campo<T>(form, nome);
		}

		private static void Ok(MainForm form)
		{
			Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
		}

		private static void Seleciona(MainForm form, string classificacao)
		{
			// Finds the node with the given classification and passes it to the tree's
			// OnAfterSelect, which loads that record into the form.
			TerceiroTreeView arvore = C<TerceiroTreeView>(form, "treeView");
			TreeNode no = Procura(arvore.Nodes, classificacao);
			Ambiente.Chama(arvore, "OnAfterSelect", new TreeViewEventArgs(no));
		}

		/// <summary>
		/// Searches the tree depth first, matching on the Classificacao of each node's Tag. Nodes
		/// whose Tag is not a TerceiroBase are not matched, but their children are still searched.
		/// Returns null when nothing matches, which the deletion test uses to prove a node is gone.
		/// </summary>
		private static TreeNode Procura(TreeNodeCollection nos, string classificacao)
		{
			foreach (TreeNode no in nos)
			{
				TerceiroBase t = no.Tag as TerceiroBase;
				if (t != null && t.Classificacao == classificacao) return no;
				TreeNode achado = Procura(no.Nodes, classificacao);
				if (achado != null) return achado;
			}
			return null;
		}

		/// <summary>Fills the common fields of a new record and chooses its kind and characteristic.</summary>
		private static void Novo(MainForm form, bool terceiro, TipoTerceiro caracteristica, string classificacao, string nome)
		{
			// The kind is chosen before TrataTerceiro runs with the same flag. A characteristic is
			// set only for third parties, and the classification is validated before the name is
			// filled.
			C<RadioButton>(form, terceiro ? "terceiroRadioButton" : "grupoRadioButton").Checked = true;
			Ambiente.Chama(form, "TrataTerceiro", terceiro);
			if (terceiro)
			{
				C<TipoTerceiroComboBox>(form, "caracteristicaComboBox").SelectedEnumValue = caracteristica;
				Ambiente.Chama(form, "caracteristicaComboBox_SelectionChangeCommitted", null, EventArgs.Empty);
			}
			C<ClassificacaoTextBox>(form, "classificacaoTextBox").Text = classificacao;
			Ambiente.Chama(form, "classificacaoTextBox_Validating", null, new System.ComponentModel.CancelEventArgs());
			C<WKTextBox>(form, "nomeTextBox").Text = nome;
		}

		private static void Inscricao(MainForm form, TipoInscricao tipo, string numero)
		{
			// Sets the type and number without validating them. The refusal test calls
			// OnValidating itself.
			C<TipoInscricaoComboBox>(form, "tipoInscricaoComboBox").SelectedEnumValue = tipo;
			C<MascaraTextBox>(form, "inscricaoMascaraTextBox").Text = numero;
		}

		[Fact]
		public void AbrirEmpresa_ArvorePorClassificacaoEEscolhaEditaEListaIrmaos()
		{
			Ambiente.Grava<TerceiroBase>(Empresa, Grupo<TerceiroGrupo>(1, 1, "1", "Fornecedores"), Grupo<Transporte>(2, 2, "1.01", "Viação"), Grupo<PrestadorServico>(3, 3, "1.02", "Serviços"));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				TreeNode raiz = C<TerceiroTreeView>(form, "treeView").Nodes[0];
				// The root has a single child, group "1", which holds the two stored children.
				Assert.Single(raiz.Nodes);
				Assert.Equal(2, raiz.Nodes[0].Nodes.Count);

				Seleciona(form, "1.01");

				// The grid shows two rows, matching the two children of group "1". The selected
				// record is opened for editing, not inclusion.
				Assert.Equal(2, C<WKGrid>(form, "wkGrid").RowCount);
				Assert.False(form.Editor.EmInclusao);
				Assert.Equal("Viação", C<WKTextBox>(form, "nomeTextBox").Text);
				Assert.Equal(TipoTerceiro.Transporte, C<TipoTerceiroComboBox>(form, "caracteristicaComboBox").TipoTerceiroSelecionado);
			}
		}

		[Fact]
		public void Incluir_GrupoEVariosTiposDeTerceiroComCodigoSugerido()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				// An empty company suggests code 1, and after the first save the suggestion moves
				// to 2.
				Assert.Equal("1", C<WKTextBox>(form, "codigoTextBox").Text);
				Novo(form, false, TipoTerceiro.Nenhum, "1", "Fornecedores");
				Ok(form);
				Assert.Equal("2", C<WKTextBox>(form, "codigoTextBox").Text);

				Novo(form, true, TipoTerceiro.Transporte, "1.1", "Viação Rápida");
				Inscricao(form, TipoInscricao.CNPJ, "11.222.333/0001-81");
				Ok(form);

				Novo(form, true, TipoTerceiro.PlanoSaude, "1.2", "Saúde Total");
				Inscricao(form, TipoInscricao.CNPJ, "11.222.333/0001-81");
				C<WK.Radar.Windows.FPASTextBox>(form, "fpasTextBox").Text = "515";
				C<WK.Radar.Windows.PagamentoGPSTextBox>(form, "pagamentoTextBox").Text = "2100";
				Control plano = C<TabPage>(form, "valorTabPage").Controls[0];
				Ambiente.Campo<WKTextBox>(plano, "coberturaTextBox").Text = "Nacional";
				Ambiente.Campo<WKValorTextBox>(plano, "valorPlanoTextBox").Valor = 250;
				ParticipacaoControl participacao = Ambiente.Campo<ParticipacaoControl>(plano, "participacaoControl");
				// A company share of 0 against 100 for the employee is refused, giving the only
				// expected message. The same record is then saved with 70 and 30.
				participacao.Empresa = 0;
				participacao.Empregado = 100;
				Ok(form);
				participacao.Empresa = 70;
				participacao.Empregado = 30;
				Ok(form);

				Novo(form, true, TipoTerceiro.ContribuinteIndividual, "1.3", "João Autônomo");
				Inscricao(form, TipoInscricao.NIT, "120.45678.90-0");
				C<WK.Radar.Windows.CargoTextBox>(form, "cargoTextBox").Text = "1";
				C<CategoriaTextBox>(form, "categoriaTextBox").Text = "13";
				C<OcorrenciaF4TextBox>(form, "ocorrenciaTextBox").Text = "1";
				// The chained assignment sets the CTPS and RG dates for João only. Maria's CTPS
				// date stays DateTime.MinValue.
				C<DataTextBox>(form, "dataCTPSTextBox").Data = C<DataTextBox>(form, "dataRGTextBox").Data = new DateTime(2020, 1, 10);
				Ok(form);
				Novo(form, true, TipoTerceiro.ContribuinteIndividual, "1.4", "Maria Autônoma");
				Inscricao(form, TipoInscricao.NIT, "120.45678.90-0");
				C<WK.Radar.Windows.CargoTextBox>(form, "cargoTextBox").Text = "1";
				C<CategoriaTextBox>(form, "categoriaTextBox").Text = "13";
				C<OcorrenciaF4TextBox>(form, "ocorrenciaTextBox").Text = "1";
				Ok(form);

				Assert.Equal(new string[] { "A participação da empresa não pode ser zero" }, ambiente.Mensagens.ToArray());
				TerceiroBiz biz = new TerceiroBiz(RadarInstance.EmpresaAtual);
				// Existe takes either a ushort code or a string classification. Classifications
				// are read back in their masked form, "1.01" to "1.04".
				Assert.IsType<TerceiroGrupo>(biz.Existe((ushort)1));
				Assert.Equal("11.222.333/0001-81", ((Transporte)biz.Existe("1.01")).NumeroInscricao);
				PlanoSaude gravado = (PlanoSaude)biz.Existe("1.02");
				Assert.Equal(new decimal[] { 250, 70, 30 }, new decimal[] { gravado.ValorPlano, gravado.ValorEmpresa, gravado.ValorEmpregado });
				Assert.Equal(13, ((ContribuinteIndividual)biz.Existe("1.03")).CodigoCategoria);
				Assert.Equal(new DateTime(2020, 1, 10), ((ContribuinteIndividual)biz.Existe("1.03")).DataEmissaoRG);
				Assert.Equal(DateTime.MinValue, ((ContribuinteIndividual)biz.Existe("1.04")).DataEmissaoCTPS);
			}
		}

		[Fact]
		public void Incluir_CaracteristicaSemClasseVoltaComoEscolhida()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Novo(form, true, TipoTerceiro.SociedadeEmpregados, "1", "Limpeza Ltda");
				Inscricao(form, TipoInscricao.CNPJ, "11.222.333/0001-81");
				Ok(form);
				// Reselecting record "1" shows SociedadeEmpregados again as its characteristic.
				Seleciona(form, "1");

				Assert.Equal(TipoTerceiro.SociedadeEmpregados, C<TipoTerceiroComboBox>(form, "caracteristicaComboBox").TipoTerceiroSelecionado);
			}
		}

		[Fact]
		public void Excluir_ConfirmadoSaiDoCadastroDaArvoreEDaLista()
		{
			Ambiente.Grava<TerceiroBase>(Empresa, Grupo<TerceiroGrupo>(1, 1, "1", "Fornecedores"), Grupo<Transporte>(2, 2, "1.01", "Viação"), Grupo<PrestadorServico>(3, 3, "1.02", "Serviços"));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Seleciona(form, "1.01");
				// Exclui asks for confirmation, and the record, its tree node and one grid row all
				// go. Two rows are left.
				form.Exclui();

				Assert.Equal(new string[] { "Tem certeza que deseja excluir este terceiro?" }, ambiente.Mensagens.ToArray());
				Assert.Null(new TerceiroBiz(RadarInstance.EmpresaAtual).Le(2));
				Assert.Null(Procura(C<TerceiroTreeView>(form, "treeView").Nodes, "1.01"));
				Assert.Equal(2, C<WKGrid>(form, "wkGrid").RowCount);

				Seleciona(form, "1");
				// Group "1" still has child "1.02", so its deletion is refused and the group stays
				// stored.
				form.Exclui();
				Assert.Equal("Não é possível excluir um grupo que tenha um ou mais filhos", ambiente.Mensagens[1]);
				Assert.NotNull(new TerceiroBiz(RadarInstance.EmpresaAtual).Le(1));
			}
		}

		[Fact]
		public void Alterar_TipoComPagamentosAvisaEClassificacaoSegueAsRegras()
		{
			Ambiente.Grava<TerceiroBase>(Empresa, Grupo<TerceiroGrupo>(1, 1, "1", "Fornecedores"), Grupo<PrestadorServico>(2, 2, "1.01", "Serviços"), Grupo<TerceiroGrupo>(3, 3, "2", "Vazio"));
			// The payment is linked to third party 2.
			PagtoTerceiro pagamento = new PagtoTerceiro();
			pagamento.IdTerceiro = 2;
			Ambiente.Grava(Empresa, pagamento);
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Seleciona(form, "1.01");
				C<TipoInscricaoComboBox>(form, "tipoInscricaoComboBox").SelectedEnumValue = TipoInscricao.CNPJ;
				C<TipoTerceiroComboBox>(form, "caracteristicaComboBox").SelectedEnumValue = TipoTerceiro.Transporte;
				Ambiente.Chama(form, "caracteristicaComboBox_SelectionChangeCommitted", null, EventArgs.Empty);
				C<MascaraTextBox>(form, "inscricaoMascaraTextBox").Text = "11.222.333/0001-81";
				C<ClassificacaoTextBox>(form, "classificacaoTextBox").Text = "2.01";
				// Changing the kind of third party 2 while a payment exists for it gives a
				// warning, but the new kind and the move under group "2" as "2.01" are still
				// saved.
				Ok(form);

				Assert.StartsWith("Já existem pagamentos gravados para este terceiro.", Assert.Single(ambiente.Mensagens));
				TerceiroBase gravado = new TerceiroBiz(RadarInstance.EmpresaAtual).Le(2);
				Assert.IsType<Transporte>(gravado);
				Assert.Equal("2.01", gravado.Classificacao);

				ambiente.Mensagens.Clear();
				// Group "2" now has child "2.01", so renaming it to "3" is refused. "9.01" is
				// refused because no "9" exists above it.
				Seleciona(form, "2");
				C<ClassificacaoTextBox>(form, "classificacaoTextBox").Text = "3";
				Ok(form);
				Seleciona(form, "2.01");
				C<ClassificacaoTextBox>(form, "classificacaoTextBox").Text = "9.01";
				Ok(form);
				Assert.Equal(new string[] {
					"Não é possível alterar a classificação de um grupo que tenha um ou mais filhos",
					"Esta classificação não possui um nível superior válido" }, ambiente.Mensagens.ToArray());
			}
		}

		[Fact]
		public void Recusas_CodigoEClassificacaoRepetidosInscricaoInvalidaEFPASFaltando()
		{
			Ambiente.Grava<TerceiroBase>(Empresa, Grupo<TerceiroGrupo>(1, 1, "1", "Fornecedores"), Grupo<TerceiroGrupo>(2, 5, "2", "Outros"));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Seleciona(form, "2");
				// Giving the group with code 5 the code 1, already used by group "1", is refused.
				C<WKTextBox>(form, "novoCodigoTextBox").Text = "1";
				Ok(form);
				// OnLimpar and then OnInclusao start a blank new record before the duplicate
				// classification "1" is tried.
				Ambiente.Chama(form, "OnLimpar", null, EventArgs.Empty);
				form.Editor.OnInclusao();
				Novo(form, false, TipoTerceiro.Nenhum, "1", "Repetido");
				Ok(form);
				Novo(form, true, TipoTerceiro.PlanoSaude, "1.1", "Plano");
				Inscricao(form, TipoInscricao.CNPJ, "11.222.333/0001-00");
				// Validating the first CNPJ gives "CNPJ inválido.". After the number is corrected,
				// the plan still fails because FPAS is empty, so only the two stored records
				// remain.
				Ambiente.Chama(C<MascaraTextBox>(form, "inscricaoMascaraTextBox"), "OnValidating", new System.ComponentModel.CancelEventArgs());
				Inscricao(form, TipoInscricao.CNPJ, "11.222.333/0001-81");
				Control plano = C<TabPage>(form, "valorTabPage").Controls[0];
				Ambiente.Campo<WKTextBox>(plano, "coberturaTextBox").Text = "Nacional";
				Ambiente.Campo<WKValorTextBox>(plano, "valorPlanoTextBox").Valor = 250;
				Ok(form);

				Assert.Equal(new string[] { "Este código já existe.", "Esta classificação já existe.", "CNPJ inválido.", "É necessário informar um código FPAS" },
					ambiente.Mensagens.ToArray());
				Assert.Equal(2, new TerceiroBiz(RadarInstance.EmpresaAtual).Busca().Length);
			}
		}

		[Fact]
		public void Propriedades_NovaMascaraReescreveAsClassificacoes()
		{
			Ambiente.Grava<TerceiroBase>(Empresa, Grupo<TerceiroGrupo>(1, 1, "1", "Fornecedores"), Grupo<PrestadorServico>(2, 2, "1.01", "Serviços"));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				// The delegate sets the mask to "99.999", clears the own-code option and presses
				// OK on the dialog it receives. It is registered before the menu click that opens
				// the properties.
				Ambiente.AoAbrir<PropriedadesForm>(delegate(PropriedadesForm dialogo)
				{
					PropriedadeFormasAcessoControl controle = Ambiente.Campo<PropriedadeFormasAcessoControl>(dialogo, "propriedadesFormasAcesso");
					Ambiente.Campo<TextBox>(controle, "mascaraTextBox").Text = "99.999";
					Ambiente.Campo<CheckBox>(controle, "codigoProprioCheckBox").Checked = false;
					Ambiente.Chama(dialogo, "okButton_Click", null, EventArgs.Empty);
				});
				Ambiente.Chama(form, "propriedadesMenuItem_Click", null, EventArgs.Empty);

				TerceiroBiz biz = new TerceiroBiz(RadarInstance.EmpresaAtual);
				Assert.Equal("99.999", biz.LeFormasAcesso().MascaraClassificacao);
				Assert.False(biz.LeFormasAcesso().UtilizaCodigoProprio);
				// The new mask pads each level: "1.01" becomes "01.001", and the text box mask
				// becomes "##.###".
				Assert.Equal("01.001", biz.Le(2).Classificacao);
				Assert.Equal("##.###", C<ClassificacaoTextBox>(form, "classificacaoTextBox").Mascara);
			}
		}

		[Fact]
		public void Propriedades_MascaraQueNaoComportaAsClassificacoesEhRecusada()
		{
			Ambiente.Grava<TerceiroBase>(Empresa, Grupo<TerceiroGrupo>(1, 1, "1", "Grupo"), Grupo<TerceiroGrupo>(2, 2, "1.01", "Sub"), Grupo<PrestadorServico>(3, 3, "1.01.001", "Serviços"));
			TerceiroBiz biz = new TerceiroBiz(Ambiente.Abre(Empresa));
			// "9.99" has two levels, but "1.01.001" has three, so TrocaMascara throws.
			Assert.Throws<WK.WKBizException>(delegate { biz.TrocaMascara("9.99"); });
		}

		[Fact]
		public void Importacao_GrupoComFilhosNaoMudaDeClassificacao()
		{
			// The import reads Leiaute.xml from the sistema folder under the test data, so it is
			// copied there first.
			Directory.CreateDirectory(Path.Combine(ambiente.Dados, "sistema"));
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados/sistema/Leiaute.xml"), Path.Combine(ambiente.Dados, "sistema/Leiaute.xml"));
			Ambiente.Grava<TerceiroBase>(Empresa, Grupo<TerceiroGrupo>(1, 1, "1", "Fornecedores"), Grupo<Transporte>(2, 2, "1.01", "Viação"));
			Ambiente.Abre(Empresa);
			string arquivo = Path.Combine(ambiente.Dados, "Grupos.txt");
			// The file holds one line. Its rejection is reported with a "Linha 1:" prefix, and
			// group 1 keeps classification "1".
			File.WriteAllText(arquivo, "1;Fornecedores;2\n");
			RadarImportacaoForm importacao = new RadarImportacaoForm();
			importacao.Funcao = "TerceiroGrupoImp";
			Ambiente.Campo<TextBox>(importacao, "arquivoTextBox").Text = arquivo;
			Ambiente.Chama(importacao, "okButton_Click", null, EventArgs.Empty);
			Assert.Contains("Linha 1: Não é possível alterar a classificação de um grupo que tenha um ou mais filhos", Assert.Single(ambiente.Mensagens));
			Assert.Equal("1", new TerceiroBiz(RadarInstance.EmpresaAtual).Existe((ushort)1).Classificacao);
		}

		[Fact]
		public void ImportacaoExportacao_TransporteEContribuinteVoltamDoArquivo()
		{
			Directory.CreateDirectory(Path.Combine(ambiente.Dados, "sistema"));
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados/sistema/Leiaute.xml"), Path.Combine(ambiente.Dados, "sistema/Leiaute.xml"));
			// Both records are stored with an empty classification.
			Transporte transporte = Grupo<Transporte>(1, 1, "", "Viação");
			transporte.TipoInscricao = TipoInscricao.CNPJ;
			transporte.NumeroInscricao = "11.222.333/0001-81";
			ContribuinteIndividual contribuinte = Grupo<ContribuinteIndividual>(2, 2, "", "João");
			contribuinte.DataNascimento = new DateTime(1980, 5, 17);
			contribuinte.CodigoCategoria = 13;
			Ambiente.Grava<TerceiroBase>(Empresa, transporte, contribuinte);
			Ambiente.Abre(Empresa);
			foreach (string funcao in new string[] { "TerceiroTransporte", "ContribuinteIndividual" })
			{
				string arquivo = Path.Combine(ambiente.Dados, funcao + ".txt");
				RadarExportacaoForm exportacao = new RadarExportacaoForm();
				exportacao.Funcao = funcao + "Exp";
				Ambiente.Campo<TextBox>(exportacao, "arquivoTextBox").Text = arquivo;
				Ambiente.Chama(exportacao, "okButton_Click", null, EventArgs.Empty);
				// Each export writes exactly one line, one for each stored record of that kind.
				Assert.Single(File.ReadAllLines(arquivo));
			}
			// Storing an empty list clears the third parties, so the imports have to create both
			// records again.
			Repositorio.Grava(Empresa, new System.Collections.Generic.List<TerceiroBase>());
			foreach (string funcao in new string[] { "TerceiroTransporte", "ContribuinteIndividual" })
			{
				RadarImportacaoForm importacao = new RadarImportacaoForm();
				importacao.Funcao = funcao + "Imp";
				Ambiente.Campo<TextBox>(importacao, "arquivoTextBox").Text = Path.Combine(ambiente.Dados, funcao + ".txt");
				Ambiente.Chama(importacao, "okButton_Click", null, EventArgs.Empty);
				Assert.True(importacao.ImportouRegistros);
			}
			// The values read back match those exported: the CNPJ, the birth date and category 13.
			TerceiroBiz biz = new TerceiroBiz(RadarInstance.EmpresaAtual);
			Assert.Equal("11.222.333/0001-81", ((Transporte)biz.Existe((ushort)1)).NumeroInscricao);
			ContribuinteIndividual lido = (ContribuinteIndividual)biz.Existe((ushort)2);
			Assert.Equal(new DateTime(1980, 5, 17), lido.DataNascimento);
			Assert.Equal(13, lido.CodigoCategoria);
		}
	}
}
