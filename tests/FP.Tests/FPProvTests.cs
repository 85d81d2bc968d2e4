/*
 * Tests the provisions screen against provisions calculated once in the constructor, using the
 * company and setup of FPCalcProvTests. For each competence the constructor finds the calculation,
 * runs FazCalculo, and writes three things: the employee provisions, the cost-centre provisions
 * and the calculation record. Ambiente.Limpa is called before any form opens, so the screen reads
 * stored data. Lista turns the grid's data source into "competence employee" strings, which lets
 * assertions compare whole listings at once.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using FPProv;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPProvTests : IDisposable
	{
		private const string Empresa = FPCalcProvTests.Empresa;
		private readonly Ambiente ambiente = new Ambiente("Provisões", Empresa);
		private readonly Calculo julho, agosto;

		/// <summary>The provisions of July (employees 1, 2 and 3, the last of a branch the company does not
		/// have) and of August (employee 1), calculated.</summary>
		public FPProvTests()
		{
			FPCalcProvTests.Prepara(ambiente);
			Ambiente.Abre(Empresa);
			julho = FPCalcProvTests.Calcula(7, TipoFolha.FolhaMensal, 1, 2, 3);
			agosto = FPCalcProvTests.Calcula(8, TipoFolha.FolhaMensal, 1);
			ProvisaoBiz biz = new ProvisaoBiz(RadarInstance.EmpresaAtual);
			foreach (Calculo calculo in new Calculo[] { agosto, julho })
			{
				ProvisaoCollection provisoes, centroCusto;
				CalculoProvisao calculoProvisao = biz.ExisteCalculo(calculo.Competencia);
				// FazCalculo fills the two out collections, and each is written with an empty id
				// array. The calculation record is written last.
				biz.FazCalculo(RadarInstance.EmpresaAtual, new ParametrosCalculoProvisao(calculoProvisao, null), out provisoes, out centroCusto);
				biz.Grava(ref provisoes, new uint[0]);
				biz.GravaCentroCusto(ref centroCusto, new uint[0]);
				biz.GravaCalculo(ref calculoProvisao);
			}
			Ambiente.Limpa();
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		private static MainForm Abre()
		{
			MainForm form = new MainForm();
			Ambiente.Abre(Empresa);
			return form;
		}

		private static string[] Lista(MainForm form)
		{
			return ((IList)Ambiente.Campo<WKGrid>(form, "wkGrid").DataSource).Cast<ProvisaoFuncionario>().Select(p => p.Competencia + " " + p.IdFuncionario).ToArray();
		}

		[Fact]
		public void Lista_PorCompetenciaSoDasFiliaisDaEmpresa_EPorEmpregado()
		{
			using (MainForm form = Abre())
			{
				CompetenciaTreeView competencias = Ambiente.Campo<CompetenciaTreeView>(form, "competenciaTreeView");
				// The seventh child node gives the July listing, as the expected list shows.
				// Employee 3 is absent because its branch is not the company's.
				Ambiente.Chama(competencias, "OnAfterSelect", new TreeViewEventArgs(competencias.Nodes[0].Nodes[0].Nodes[6]));
				Assert.Equal(new string[] { "07/2026 1", "07/2026 2" }, Lista(form));
				FuncionarioTreeView empregados = Ambiente.Campo<FuncionarioTreeView>(form, "funcionarioTreeView");
				// Selecting the first employee node lists that employee across both competences,
				// instead of one competence across its employees.
				Ambiente.Chama(empregados, "OnAfterSelect", new TreeViewEventArgs(empregados.Nodes[0].Nodes[0]));
				Assert.Equal(new string[] { "07/2026 1", "08/2026 1" }, Lista(form));
			}
		}

		[Fact]
		public void Alterar_ValoresDeUmEmpregado_GravaMarcandoOsAlterados()
		{
			using (MainForm form = Abre())
			{
				// With no employee row selected, OK only shows a message.
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
				Assert.Equal(new string[] { "Selecione a provisão de um empregado." }, ambiente.Mensagens);
				CompetenciaTreeView competencias = Ambiente.Campo<CompetenciaTreeView>(form, "competenciaTreeView");
				Ambiente.Chama(competencias, "OnAfterSelect", new TreeViewEventArgs(competencias.Nodes[0].Nodes[0].Nodes[6]));
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 2);
				Panel dados = Ambiente.Campo<Panel>(form, "dataPanel");
				// Row 2 of July is employee 2, whose calculated holiday provision is 210.
				Assert.Equal(210, ((WKValorTextBox)dados.Controls["FeriasTextBox"]).Valor);
				((WKValorTextBox)dados.Controls["FeriasTextBox"]).Valor = 300;
				((WKValorTextBox)dados.Controls["INSSFeriasTextBox"]).Valor = 74;
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
			}
			// Limpa and a fresh Abre make the reads below come from what was written, not from the
			// form.
			Ambiente.Limpa();
			Ambiente.Abre(Empresa);
			ProvisaoFuncionario gravada = FPCalcProvTests.Provisao(julho.Id, 2);
			// The third of holiday pay stays at 70, a third of the calculated 210, and is not
			// recalculated from the 300 typed in.
			Assert.Equal(new decimal[] { 300, 70, 74 }, new decimal[] { gravada.Ferias, gravada.TercoFerias, gravada.INSSFerias });
			Assert.True(gravada.Alterado);
			// Only the edited provision is marked, and only July's calculation reports altered
			// values; August's does not.
			Assert.False(FPCalcProvTests.Provisao(julho.Id, 1).Alterado);
			Assert.True(new ProvisaoBiz(RadarInstance.EmpresaAtual).ExisteCalculo(julho.Competencia).TemValoresAlterados);
			Assert.False(new ProvisaoBiz(RadarInstance.EmpresaAtual).ExisteCalculo(agosto.Competencia).TemValoresAlterados);
		}
	}
}
