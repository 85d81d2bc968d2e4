/*
 * Checks the form that writes a CNAB bank payment file from a saved payroll calculation. The
 * constructor clears the form's registry key and copies the event and layout tables. It then saves
 * a branch, two bank holders, a payment method, three employees, and July 2026's calculation with
 * their calculated events. Each test opens a form with Abre, fills it through Digita and Preenche
 * and presses OK, then inspects the file written, the messages shown, and what the form holds when
 * it opens again.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FPCNAB;
using Microsoft.Win32;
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
	public class FPCNABTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private const string Chave = @"Software\WK\Radar\Arquivo CNAB de Pagamento";
		private readonly Ambiente ambiente = new Ambiente("Arquivo CNAB de Pagamento", Empresa);
		private readonly string arquivo;

		/// <summary>Branch 1 paying from Itaú 0435/998877; employees 1 and 2 with accounts at Itaú (bank 1), 3 at
		/// Banco do Brasil (bank 2); July's calculation: net pay 1.850,00 for 1, nothing for 2, 3.000,00 for 3.</summary>
		public FPCNABTests()
		{
			// The key is deleted before and after each test, so a folder or sequence stored by an
			// earlier run cannot change the values the form starts with.
			Registry.CurrentUser.DeleteSubKeyTree(Chave, false);
			Directory.CreateDirectory(Path.Combine(ambiente.Dados, "sistema"));
			foreach (string tabela in new string[] { "Evento.xml", "LeiauteCNAB.xml" })
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados/sistema/" + tabela), Path.Combine(ambiente.Dados, "sistema/" + tabela));
			arquivo = Path.Combine(ambiente.Dados, "rem.txt");
			FilialFolha filial = new FilialFolha();
			filial.Id = 1;
			filial.BancoFGTS = 341;
			filial.AgenciaFGTS = 435;
			filial.ContaFGTS = 998877;
			Ambiente.Grava<Filial>(Empresa, filial);
			// Holder 1 has number 341 and holder 2 has 001; the expected header begins with 341
			// when holder 1 is chosen.
			Ambiente.Grava(Empresa, Portador(1, "341"), Portador(2, "001"));
			FormaPagamento credito = new FormaPagamento();
			credito.Id = 1;
			credito.Codigo = "01";
			Ambiente.Grava(Empresa, credito);
			Ambiente.Grava(Empresa, Funcionario(1, 1), Funcionario(2, 1), Funcionario(3, 2));
			Ambiente.Abre(Empresa);
			Calculo julho = new Calculo();
			julho.Competencia = new Competencia(7, 2026);
			julho.TipoFolha = TipoFolha.FolhaMensal;
			julho.Pagamento = new DateTime(2026, 8, 5);
			new CalculoBiz(RadarInstance.EmpresaAtual).Grava(ref julho);
			FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection(), centros = new FolhaFuncionarioCollection();
			// Net pay follows from these events. Employee 1 gets 2000.45 less 150 = 1850.45, the
			// amount expected in the file. Employee 2 gets 1000 less 1000 = 0, and employee 3 gets
			// 3000 at the other bank.
			folhas.Add(Folha(julho, 1, Evento(1, 2000.45m), Evento(7, 150)));
			folhas.Add(Folha(julho, 2, Evento(1, 1000), Evento(10, 1000)));
			folhas.Add(Folha(julho, 3, Evento(1, 3000)));
			new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual).Grava(ref julho, ref folhas, ref centros, null);
			Ambiente.Limpa();
		}

		public void Dispose()
		{
			Registry.CurrentUser.DeleteSubKeyTree(Chave, false);
			ambiente.Dispose();
		}

		private static Portador Portador(ushort id, string numero)
		{
			Portador p = new Portador();
			p.Id = id;
			p.Numero = numero;
			return p;
		}

		private static Funcionario Funcionario(uint id, ushort banco)
		{
			Funcionario f = new Funcionario();
			f.Id = f.Codigo = id;
			f.Nome = "Empregado " + id;
			f.IdFilial = 1;
			f.CodigoBanco = banco;
			f.CodigoAgencia = "1207";
			f.CodigoAgenciaDV = "3";
			f.NumeroConta = "5500" + id;
			f.NumeroContaDV = "9";
			f.IdFormaPagamento = 1;
			return f;
		}

		private static EventoCalculado Evento(ushort id, decimal valor)
		{
			EventoCalculado e = new EventoCalculado();
			e.IdEvento = id;
			e.IdTabelaEventos = TabelaEventoBiz.IdTabelaSistema;
			e.ValorCalculado = valor;
			return e;
		}

		private static FolhaFuncionario Folha(Calculo calculo, uint funcionario, params EventoCalculado[] eventos)
		{
			FolhaFuncionario folha = new FolhaFuncionario();
			folha.IdFuncionario = funcionario;
			folha.IdCalculo = calculo.Id;
			folha.Competencia = calculo.Competencia;
			folha.TipoFolha = calculo.TipoFolha;
			foreach (EventoCalculado e in eventos) folha.AdicionaEventoCalculado(e);
			return folha;
		}

		private static MainForm Abre()
		{
			MainForm form = new MainForm();
			Ambiente.Abre(Empresa);
			return form;
		}

		/// <summary>Types the code in the box and leaves it.</summary>
		private static void Digita(MainForm form, string caixa, string codigo)
		{
			RegistroTextBox box = Ambiente.Campo<RegistroTextBox>(form, caixa);
			box.Text = codigo;
			// The box resolves the typed code only on validation, which is called here as if focus
			// had left it.
			Ambiente.Chama(box, "OnValidating", new CancelEventArgs());
		}

		/// <summary>Chooses the calculation, the bank, the layout and the file.</summary>
		private void Preenche(MainForm form, string banco)
		{
			Digita(form, "calculoTextBox", "1");
			Digita(form, "portadoresTextBox", banco);
			Ambiente.Campo<ComboBox>(form, "leiauteComboBox").SelectedIndex = 0;
			Ambiente.Campo<ArquivoTextBox>(form, "arquivoTextBox").Text = arquivo;
		}

		private static uint[] Listados(MainForm form)
		{
			// Returns the ids of the employees the selection control has marked, for comparison
			// with the chosen bank.
			return Ambiente.Campo<SelecaoFuncionariosControl>(form, "selecaoFuncionariosControl").FuncionariosSelecionados.Select(f => f.Id).ToArray();
		}

		[Fact]
		public void Escolhe_BancoECalculo_ListaOsEmpregadosDoBancoTodosMarcados()
		{
			using (MainForm form = Abre())
			{
				Preenche(form, "1");
				// Holder 1 lists employees 1 and 2 and holder 2 lists employee 3, all of them
				// marked. A branch filter of 1 keeps employee 3, since every employee is at branch
				// 1.
				Assert.Equal(new uint[] { 1, 2 }, Listados(form));
				Digita(form, "portadoresTextBox", "2");
				Assert.Equal(new uint[] { 3 }, Listados(form));
				Digita(form, "filialTextBox", "1");
				Assert.Equal(new uint[] { 3 }, Listados(form));
				Assert.Empty(ambiente.Mensagens);
			}
		}

		[Fact]
		public void Gera_UmDetalhePorEmpregadoComLiquido_LembraPastaESequencia_PerguntaAntesDeSobrescrever()
		{
			using (MainForm form = Abre())
			{
				Preenche(form, "1");
				// Sequence 7 is expected in the file header as 000007.
				Ambiente.Campo<WKTextBox>(form, "numSequencialwkTextBox").Text = "7";
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
			}
			string[] linhas = File.ReadAllLines(arquivo);
			// Five lines of exactly 240 characters are expected, with employee 1 as the only one
			// paid.
			Assert.Equal(5, linhas.Length);
			Assert.All(linhas, l => Assert.Equal(240, l.Length));
			Assert.Equal("34100000", linhas[0].Substring(0, 8));
			// The header carries the paying branch's agency 435 and account 998877, zero-padded as
			// set in the constructor.
			Assert.Equal("00435 000000998877", linhas[0].Substring(52, 18));
			Assert.Equal("000007", linhas[0].Substring(157, 6));
			Assert.Equal("3410001300001A000000341", linhas[2].Substring(0, 23));
			Assert.Equal("0120730000000550019 EMPREGADO 1 ", linhas[2].Substring(23, 32));
			Assert.Equal("05082026BRL", linhas[2].Substring(93, 11));
			Assert.Equal("000000000185045", linhas[2].Substring(119, 15));
			Assert.Equal("000003000000000000185045", linhas[3].Substring(17, 24));
			Assert.Equal(new string[] { "Arquivo de CNAB gerado com sucesso." }, ambiente.Mensagens);
			// A successful run is also expected to leave one BaixaAutomatica record.
			Assert.Equal(new uint[] { 1006 }, WK.Radar.Biz.Repositorio.Le<BaixaAutomatica>(Empresa).Select(b => b.Processo));

			Ambiente.Limpa();
			File.WriteAllText(arquivo, "anterior");
			using (MainForm form = Abre())
			{
				// The next form starts in the folder of the last file, with the sequence advanced
				// from 7 to 8.
				Assert.Equal(ambiente.Dados + Path.DirectorySeparatorChar, Ambiente.Campo<ArquivoTextBox>(form, "arquivoTextBox").Text);
				Assert.Equal("8", Ambiente.Campo<WKTextBox>(form, "numSequencialwkTextBox").Text);
				Preenche(form, "1");
				// The overwrite question is recorded and answered No, so the file keeps its
				// earlier text.
				WK.Windows.Forms.Mensagem.Resposta = delegate(string texto, MessageBoxButtons botoes) { ambiente.Mensagens.Add(texto); return DialogResult.No; };
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
			}
			Assert.Equal("O arquivo selecionado já existe. Deseja sobrescreve-lo?", ambiente.Mensagens.Last());
			Assert.Equal("anterior", File.ReadAllText(arquivo));
		}

		[Fact]
		public void Gera_SemEmpregadoComLiquidoPositivo_AvisaENaoGravaArquivo()
		{
			using (MainForm form = Abre())
			{
				Preenche(form, "1");
				// Unmarking employee 1 leaves only employee 2, whose net is zero, so no file may
				// be written.
				Ambiente.Campo<SelecaoFuncionariosControl>(form, "selecaoFuncionariosControl").Seleciona(1, false);
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
			}
			Assert.Equal(new string[] { "Nenhum empregado selecionado possui valores a receber." }, ambiente.Mensagens);
			Assert.False(File.Exists(arquivo));
		}

		[Fact]
		public void Limpar_PeloMenuSemEditor_LimpaOsCampos()
		{
			using (MainForm form = Abre())
			{
				Preenche(form, "1");
				MenuItem limpar = Ambiente.Campo<MenuItem>(form, "editarLimparMenuItem");
				// Atualiza refreshes the command list, so the menu item's Enabled state reflects
				// the filled fields before it is checked.
				Ambiente.Campo<RadarCommandList>(form, "radarCommandList").Atualiza();
				Assert.True(limpar.Enabled);
				limpar.PerformClick();
				Assert.Equal(-1, Ambiente.Campo<ComboBox>(form, "leiauteComboBox").SelectedIndex);
				Assert.NotEqual(arquivo, Ambiente.Campo<ArquivoTextBox>(form, "arquivoTextBox").Text);
			}
		}

		[Fact]
		public void Validadores_RecusamBancoCalculoArquivoEDataQueFaltam()
		{
			using (MainForm form = Abre())
			{
				Button ok = Ambiente.Campo<Button>(form, "okButton");
				Ambiente.Clica(ok);
				Digita(form, "calculoTextBox", "1");
				Ambiente.Clica(ok);
				Digita(form, "portadoresTextBox", "1");
				// Each click after one more field is filled must add exactly the next message, in
				// this order: calculation, bank, send date, file, extension.
				Ambiente.Campo<DataTextBox>(form, "dataEnvioTextBox").Text = string.Empty;
				Ambiente.Clica(ok);
				Ambiente.Campo<DataTextBox>(form, "dataEnvioTextBox").Data = DateTime.Today;
				Ambiente.Campo<ComboBox>(form, "leiauteComboBox").SelectedIndex = 0;
				Ambiente.Campo<ArquivoTextBox>(form, "arquivoTextBox").Text = string.Empty;
				Ambiente.Clica(ok);
				// A path without an extension is refused, so rem.txt is never written.
				Ambiente.Campo<ArquivoTextBox>(form, "arquivoTextBox").Text = Path.Combine(ambiente.Dados, "rem");
				Ambiente.Clica(ok);
			}
			Assert.Equal(new string[] { "Nennhum cálculo foi selecionado.", "Nenhum banco foi selecionado.", "Nenhuma data de envio foi informada.",
				"Nenhum arquivo informado.", "Extensão do arquivo não informada." }, ambiente.Mensagens);
			Assert.False(File.Exists(arquivo));
		}
	}
}
