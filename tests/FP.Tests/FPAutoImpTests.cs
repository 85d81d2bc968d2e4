/*
 * Imports a semicolon-separated movement file through the import form and checks how its lines are
 * shared out among companies. The constructor gives companies 1, 12 and 7 the same branch,
 * employee and November 2026 monthly calculation, then writes four lines that name only companies
 * 1 and 12. Importa drives the form and returns its result list, and Eventos reads back each
 * company's calculated events, so the tests check both the reported counts and the stored values.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FPAutoImp;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPAutoImpTests : IDisposable
	{
		private readonly Ambiente ambiente = new Ambiente("Importação Automática", "1");
		private readonly string arquivo;

		/// <summary>Companies "1", "12" and "7", each with branch 1, employee 1 and the monthly calculation of
		/// 11/2026; a file with a line for company 1 and three for company 12, one of an employee it lacks.</summary>
		public FPAutoImpTests()
		{
			Directory.CreateDirectory(Path.Combine(ambiente.Dados, "sistema"));
			foreach (string tabela in new string[] { "Evento", "Leiaute" })
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados/sistema/" + tabela + ".xml"), Path.Combine(ambiente.Dados, "sistema/" + tabela + ".xml"));
			foreach (string empresa in new string[] { "1", "12", "7" })
			{
				Directory.CreateDirectory(Path.Combine(Path.Combine(ambiente.Dados, "empresas"), empresa));
				FilialFolha filial = new FilialFolha();
				filial.Id = 1;
				Ambiente.Grava<Filial>(empresa, filial);
				Funcionario funcionario = new Funcionario();
				funcionario.Id = funcionario.Codigo = 1;
				funcionario.IdFilial = 1;
				Ambiente.Grava(empresa, funcionario);
				Calculo calculo = new Calculo();
				calculo.Id = 1;
				calculo.Competencia = new Competencia(11, 2026);
				calculo.TipoFolha = TipoFolha.FolhaMensal;
				Ambiente.Grava(empresa, calculo);
			}
			arquivo = Path.Combine(ambiente.Dados, "Movimento.txt");
			File.WriteAllLines(arquivo, new string[] {
				"\"1\";1;11/2026;FolhaMensal;1;30;3000",
				"\"12\";1;11/2026;FolhaMensal;1;30;5000",
				"\"12\";99;11/2026;FolhaMensal;1;30;1000",
				"\"12\";1;11/2026;FolhaMensal;2;10;250" });
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		private string[] Importa()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Campo<ArquivoTextBox>(form, "arquivoTextBox").Text = arquivo;
				Ambiente.Clica(Ambiente.Campo<Button>(form, "importarButton"));
				return Ambiente.Campo<ListBox>(form, "resultadoListBox").Items.Cast<string>().ToArray();
			}
		}

		private static string Eventos(string empresa)
		{
			return string.Join(" ", Repositorio.Le<FolhaFuncionario>(empresa).SelectMany(f => f.GetEventosCalculados())
				.Select(e => e.IdEvento + "=" + e.ValorCalculado.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
		}

		[Fact]
		public void Importa_CadaEmpresaRecebeSoAsSuasLinhas_EmpregadoDesconhecidoRecusado()
		{
			string[] resultado = Importa();
			Assert.Contains("1: 1 registro(s) importado(s).", resultado);
			Assert.Contains("12: 2 registro(s) importado(s).", resultado);
			Assert.Contains("12: Linha 3: O empregado 99 não existe.", resultado);
			Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "FPAutoImp.txt")));
			Assert.Equal("1=3000.00", Eventos("1"));
			Assert.Equal("1=5000.00 2=250.00", Eventos("12"));
		}

		[Fact]
		public void Importa_EmpresaSemLinhas_InformadaENadaImporta()
		{
			// Company 7 has all its data but no line in the file, and it must still be reported.
			Assert.Contains("7: nenhuma linha no arquivo.", Importa());
			Assert.Equal(string.Empty, Eventos("7"));
		}
	}
}
