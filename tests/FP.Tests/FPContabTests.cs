/*
 * Drives the accounting-posting screen: calculations saved with their sheets are listed by year
 * and month, and posting one saves a Contabilizacao with its entries. Prepara, Evento, Folha,
 * Calcula and Empresa are internal static, so they do not depend on an instance of this class.
 * Each fact saves calculations, calls Ambiente.Limpa, opens the form, walks the data tree by
 * index, clicks a grid row and OK, and reads the saved records from the repository.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FPContab;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPContabTests : IDisposable
	{
		internal const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Efetuar Contabilização", Empresa);

		public FPContabTests()
		{
			// Runs again for each fact, on the new environment.
			Prepara(ambiente);
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		/// <summary>The system's events (salary debited to 7, overtime to 8, both credited to 5; INSS from 5 to
		/// 6), branch 1, employees 1–3 in it, cost centre 4 whose pay is debited to 9, the months of 2026.</summary>
		internal static void Prepara(Ambiente ambiente)
		{
			Directory.CreateDirectory(Path.Combine(ambiente.Dados, "sistema"));
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados/sistema/Evento.xml"), Path.Combine(ambiente.Dados, "sistema/Evento.xml"));
			Filial filial = new Filial();
			filial.Id = 1;
			Ambiente.Grava(Empresa, filial);
			CentroCusto centro = new CentroCusto();
			centro.Id = 4;
			centro.IdContaDebito = 9;
			Ambiente.Grava(Empresa, centro);
			PeriodoMovimentacaoBloqueio periodo = new PeriodoMovimentacaoBloqueio();
			// Only the viewing range is set, January to December 2026.
			periodo.InicioVisualizacao = new WK.MesAno(1, 2026);
			periodo.TerminoVisualizacao = new WK.MesAno(12, 2026);
			Ambiente.Grava(Empresa, periodo);
			Ambiente.Grava(Empresa, Funcionario(1), Funcionario(2), Funcionario(3));
		}

		private static Funcionario Funcionario(uint id)
		{
			Funcionario f = new Funcionario();
			f.Id = f.Codigo = id;
			f.Nome = "Empregado " + id;
			f.IdFilial = 1;
			return f;
		}

		internal static EventoCalculado Evento(ushort id, decimal valor)
		{
			EventoCalculado e = new EventoCalculado();
			e.IdEvento = id;
			e.IdTabelaEventos = TabelaEventoBiz.IdTabelaSistema;
			e.ValorCalculado = valor;
			return e;
		}

		/// <summary>
		/// The calculation passed in may be a blank new Calculo; Calcula later sets the sheet's
		/// IdCalculo, while competence and kind stay as they were copied here.
		/// </summary>
		internal static FolhaFuncionario Folha(Calculo calculo, uint funcionario, uint centroCusto, params EventoCalculado[] eventos)
		{
			FolhaFuncionario folha = new FolhaFuncionario();
			folha.IdFuncionario = funcionario;
			folha.IdCalculo = calculo.Id;
			folha.IdCentroCusto = centroCusto;
			folha.Competencia = calculo.Competencia;
			folha.TipoFolha = calculo.TipoFolha;
			foreach (EventoCalculado e in eventos) folha.AdicionaEventoCalculado(e);
			return folha;
		}

		/// <summary>A calculation of the month saved with its sheets, as 009 saves it.</summary>
		internal static Calculo Calcula(int mes, TipoFolha tipo, FolhaFuncionario[] folhas, params FolhaFuncionario[] centros)
		{
			Calculo calculo = new Calculo();
			calculo.Competencia = new Competencia(mes, 2026);
			calculo.TipoFolha = tipo;
			// Payment on the 5th of the next month needs mes 1–11; no sequence or sheet dates are
			// set here.
			calculo.Pagamento = new DateTime(2026, mes + 1, 5);
			new CalculoBiz(RadarInstance.EmpresaAtual).Grava(ref calculo);
			// The id is known only after Grava, so it is written into every main and split sheet
			// before they are saved.
			foreach (FolhaFuncionario f in folhas.Concat(centros)) f.IdCalculo = calculo.Id;
			FolhaFuncionarioCollection principais = new FolhaFuncionarioCollection(folhas), rateios = new FolhaFuncionarioCollection(centros);
			new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual).Grava(ref calculo, ref principais, ref rateios, null);
			return calculo;
		}

		private static MainForm Abre()
		{
			MainForm form = new MainForm();
			Ambiente.Abre(Empresa);
			return form;
		}

		private static void Seleciona(MainForm form, params int[] caminho)
		{
			RadarDataTreeView arvore = Ambiente.Campo<RadarDataTreeView>(form, "dataTreeView");
			TreeNode no = arvore.Nodes[0];
			// Each index picks a child of the node reached so far: (0) is the first child of the
			// root, (0, 6) that node's seventh child, which the first fact expects to list only
			// July.
			foreach (int i in caminho) no = no.Nodes[i];
			Ambiente.Chama(arvore, "OnAfterSelect", new TreeViewEventArgs(no));
		}

		private static Contabilizacao[] Lista(MainForm form)
		{
			return ((IList)Ambiente.Campo<WKGrid>(form, "wkGrid").DataSource).Cast<Contabilizacao>().ToArray();
		}

		private static void Contabiliza(MainForm form, int linha, bool integrar)
		{
			Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), linha);
			// The check box decides whether the posting is marked as integrated.
			Ambiente.Campo<CheckBox>(form, "efetuarIntegracaoCheckBox").Checked = integrar;
			Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
		}

		[Fact]
		public void Contabiliza_ListaPorAnoEMes_GravaOsLancamentosPelasContas_MarcaIntegrada()
		{
			Ambiente.Abre(Empresa);
			Calculo julho = Calcula(7, TipoFolha.FolhaMensal,
				new FolhaFuncionario[] { Folha(new Calculo(), 1, 0, Evento(1, 2000), Evento(2, 300), Evento(7, 150), Evento(9, 40)), Folha(new Calculo(), 2, 0, Evento(1, 1000)) },
				Folha(new Calculo(), 2, 4, Evento(1, 1000)));
			Calcula(8, TipoFolha.Adiantamento, new FolhaFuncionario[] { Folha(new Calculo(), 1, 0, Evento(1, 800)) });
			// Clears state before the form opens on the saved data.
			Ambiente.Limpa();
			using (MainForm form = Abre())
			{
				Seleciona(form, 0);
				// The first node lists both calculations of 2026.
				Assert.Equal(new string[] { "07/2026 Mensal", "08/2026 Adiantamento" }, Lista(form).Select(c => c.Competencia + " " + WK.EnumHelper.GetDescricao(c.TipoFolha)));
				Seleciona(form, 0, 6);
				Assert.Equal(new uint[] { julho.Id }, Lista(form).Select(c => c.Id));
				Contabiliza(form, 1, true);
				Assert.Equal(new string[] { "Contabilização efetuada com sucesso." }, ambiente.Mensagens);
				// Posting fills the listed calculation's accounting date.
				Assert.NotEqual(DateTime.MinValue, Lista(form)[0].DataContabilizacao);
			}
			Contabilizacao gravada = Repositorio.Le<Contabilizacao>(Empresa).Single();
			Assert.True(gravada.Integrada);
			// Lines are employee, event, debit/credit, value: employee 2's salary goes to cost
			// centre 4's account 9, the others follow their event's accounts, and event 9's 40
			// yields no entry.
			Assert.Equal(new string[] { "2 1 9/5 1000", "1 1 7/5 2000", "1 2 8/5 300", "1 7 5/6 150" },
				gravada.Lancamentos.Select(l => l.IdFuncionario + " " + l.IdEvento + " " + l.IdContaDebito + "/" + l.IdContaCredito + " " + l.Valor.ToString("0")));
		}

		[Fact]
		public void Contabiliza_SemEventosComContas_RecusaENaoGrava()
		{
			Ambiente.Abre(Empresa);
			// Event 9 is the only event, and it has no accounts.
			Calcula(7, TipoFolha.FolhaMensal, new FolhaFuncionario[] { Folha(new Calculo(), 1, 0, Evento(9, 40)) });
			Ambiente.Limpa();
			using (MainForm form = Abre())
			{
				Seleciona(form, 0, 6);
				Contabiliza(form, 1, false);
				// The refused posting leaves the date empty and saves no record.
				Assert.Equal(DateTime.MinValue, Lista(form)[0].DataContabilizacao);
			}
			Assert.Equal(new string[] { "Nenhum evento do cálculo tem contas contábeis." }, ambiente.Mensagens);
			Assert.Empty(Repositorio.Le<Contabilizacao>(Empresa));
		}
	}
}
