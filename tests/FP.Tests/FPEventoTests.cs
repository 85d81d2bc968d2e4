/*
 * Exercises the event-registration screen, the business class EventoBiz and the synchronization,
 * difference and history screens through the Ambiente test harness. xUnit builds a new instance
 * for each test, so each test gets its own Ambiente, and the constructor seeds two rules and two
 * system events before the test body runs. Tests seed data with Ambiente.Grava, create the form,
 * open the company with Ambiente.Abre and drive controls found by field name. They call private
 * handlers through Ambiente.Chama, then read back the saved events through EventoBiz and the
 * messages gathered in ambiente.Mensagens. CopiaDoSistema puts the system table into the company,
 * so a test can start from identical tables and then make one side differ.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using FPEvento;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Biz.Comparers;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Integracao.Radar;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPEventoTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		/// <summary>
		/// The field initializer runs before the constructor body, so the environment already
		/// exists when the constructor's Grava calls run.
		/// </summary>
		private readonly Ambiente ambiente = new Ambiente("Cadastro de Eventos", Empresa);

		public FPEventoTests()
		{
			// A null company writes to the system table; Ambiente.Grava(Empresa, ...) writes to
			// the company's own table.
			Ambiente.Grava<Regra>(null, Regra("SALARIO", false), Regra("HORA_EXTRA", true));
			Ambiente.Grava<Evento>(null, Evento(1, 1, "Salário", "SALARIO", 0m), Evento(2, 2, "Horas Extras 50%", "HORA_EXTRA", 50m));
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		/// <summary>
		/// Nome is the lowercased identifier, so "SALARIO" becomes "salario", the text that the
		/// third grid column shows in the first test.
		/// </summary>
		private static Regra Regra(string identificador, bool habilitarValor)
		{
			Regra r = new Regra();
			r.Identificador = identificador;
			r.Nome = identificador.ToLower();
			r.Grupo = TipoGrupoRegra.ValorPercentual;
			r.HabilitarCampoValor = habilitarValor;
			return r;
		}

		/// <summary>
		/// Every event built here is in the ValorPercentual group, the same group the rules built
		/// by Regra use.
		/// </summary>
		private static Evento Evento(ushort id, ushort codigo, string descricao, string regra, decimal valor)
		{
			Evento e = new Evento();
			e.Id = id;
			e.Codigo = codigo;
			e.Descricao = descricao;
			e.Regra = regra;
			e.GrupoRegra = TipoGrupoRegra.ValorPercentual;
			e.ValorParaCalculo = valor;
			return e;
		}

		/// <summary>The system's events as the company's own table (each its twin's copy).</summary>
		private static Evento[] CopiaDoSistema()
		{
			// The array returned is the same one written to the company, so a caller can change an
			// element and call Grava again to make the company table differ from the system one.
			Evento[] eventos = new EventoBiz(new AbreEmpresaResult(Empresa, 1, 1)).Busca(false);
			Ambiente.Grava(Empresa, eventos);
			return eventos;
		}

		private static void Ok(MainForm form)
		{
			// The OK handler is called by name with a null sender, not through a button click.
			Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
		}

		private static Evento Salvo(ushort codigo)
		{
			// Reads from RadarInstance.EmpresaAtual, so it only works after Ambiente.Abre has
			// opened the company.
			return (Evento)new EventoBiz(RadarInstance.EmpresaAtual).Existe(codigo, false);
		}

		[Fact]
		public void AbrirEmpresa_ListaOsEventosESugereOProximoCodigo()
		{
			using (MainForm form = new MainForm())
			{
				// Nothing else loads the grid in this test, so opening the company after the form
				// exists is what fills it.
				Ambiente.Abre(Empresa);
				Assert.Equal(2, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);
				// Codes 1 and 2 are taken, so the suggested code is 3.
				Assert.Equal("3", Ambiente.Campo<WKTextBox>(form, "codigoTextBox").Text);
				// Textos rows are used from index 1 here, matching ClicaLinha's row numbers.
				// Column 5 shows "Não" for an active event and turns to "Sim" after inactivation
				// in the next test.
				Assert.Equal(new string[] { "1", "Salário", "salario", "Valor/Percentual", "Provento", "Não", "Idêntico" },
					Ambiente.Campo<WKGrid>(form, "wkGrid").Textos()[1]);
			}
			// No message of any kind may be raised just by opening the company.
			Assert.Empty(ambiente.Mensagens);
		}

		[Fact]
		public void Incluir_EventoComRegraValorAcumuladorEFiltroEGravaOLog()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.Campo<WKTextBox>(form, "descricaoTextBox").Text = "Gratificação";
				Ambiente.Campo<RegraTextBox>(form, "regraTextBox").Text = "HORA_EXTRA";
				// HORA_EXTRA is the seeded rule built with HabilitarCampoValor set, and the value
				// typed here is the one read back from the saved event.
				Ambiente.Campo<WKValorTextBox>(form, "valorTextBox").Valor = 60m;
				Ambiente.Campo<TipoAcumuladorComboBox>(form, "acumuladorTipoComboBox").TipoAcumuladorSelecionado = TipoAcumulador.Proventos;
				Ambiente.Campo<TipoOperacaoComboBox>(form, "acumuladorOperacaoComboBox").TipoOperacaoSelecionado = TipoOperacao.Soma;
				Ambiente.Clica(Ambiente.Campo<Button>(form, "adicionarAcumuladorButton"));
				ListBox disponiveis = Ambiente.Campo<ListBox>(form, "sitDispoListBox");
				// The situation is picked by its display text in the list of available situations,
				// then moved across by the add button.
				disponiveis.SelectedIndex = disponiveis.Items.IndexOf("Férias");
				Ambiente.Clica(Ambiente.Campo<Button>(form, "addSitButton"));
				// Saving takes the suggested code 3, which Salvo(3) reads back.
				Ok(form);
			}
			Assert.Empty(ambiente.Mensagens);
			Evento salvo = Salvo(3);
			Assert.Equal("HORA_EXTRA", salvo.Regra);
			Assert.Equal(60m, salvo.ValorParaCalculo);
			Assert.Equal(TipoAcumulador.Proventos, Assert.Single(salvo.GetAcumuladores()).Tipo);
			Assert.Equal(new TipoSituacao[] { TipoSituacao.Ferias }, salvo.GetSituacoes());
			List<RegistroLog> log = WK.Radar.Biz.Repositorio.Le<RegistroLog>(Empresa);
			// The test pins exactly four inclusion log entries that mention the description, so
			// changing how many log lines one inclusion writes breaks it.
			Assert.Equal(4, log.FindAll(delegate(RegistroLog l) { return l.Operacao == "Inclusão" && l.Texto.Contains("Gratificação"); }).Count);
		}

		[Fact]
		public void Alterar_InativaEReativaPorDataEOHistoricoMostraAsDatas()
		{
			CopiaDoSistema();
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				WKTextBox codigo = Ambiente.Campo<WKTextBox>(form, "codigoTextBox");
				codigo.Text = "2";
				// The validating handler loads the event with the typed code, which takes the
				// editor out of inclusion mode.
				Ambiente.Chama(form, "codigoTextBox_Validating", codigo, new System.ComponentModel.CancelEventArgs());
				Assert.False(form.Editor.EmInclusao);
				Ambiente.Campo<DataTextBox>(form, "inativoDesdeTextBox").Data = DateTime.Today.AddDays(-10);
				Ok(form);
				// Inactivation ten days back is shown at once in the grid row for event 2, column
				// 5.
				Assert.Equal("Sim", Ambiente.Campo<WKGrid>(form, "wkGrid").Textos()[2][5]);

				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 2);
				// The reactivation field is enabled only after the event has been inactivated.
				Assert.True(Ambiente.Campo<DataTextBox>(form, "reativarApartirTextBox").Enabled);
				Ambiente.Campo<DataTextBox>(form, "reativarApartirTextBox").Data = DateTime.Today;
				Ok(form);
			}
			Evento salvo = Salvo(2);
			Assert.True(salvo.GetHistoricoData(DateTime.Today).Ativar);
			using (EventoHistoricoForm historico = new EventoHistoricoForm(salvo))
			{
				WKGrid grid = Ambiente.Campo<WKGrid>(historico, "historicoGrid");
				grid.Reload();
				// The history grid lists the inactivation date as dd/MM/yyyy in row 1 and the
				// reactivation in row 2.
				Assert.Equal(new string[] { DateTime.Today.AddDays(-10).ToString("dd/MM/yyyy"), "Inativo a partir desta data" }, grid.Textos()[1]);
				Assert.Equal("Reativado a partir desta data", grid.Textos()[2][1]);
			}
		}

		[Fact]
		public void Copiar_CriaNovoEventoComOsDadosEOutroCodigo()
		{
			Evento horas = Evento(2, 2, "Horas Extras 50%", "HORA_EXTRA", 50m);
			horas.IdContaDebito = 8;
			horas.IdContaCredito = 5;
			// The system table is written again, with event 2 now carrying a debit and a credit
			// account, so the copy has accounts to carry over.
			Ambiente.Grava<Evento>(null, Evento(1, 1, "Salário", "SALARIO", 0m), horas);
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 2);
				// The copy command switches the editor to inclusion and suggests the next free
				// code, 3, for the copied data.
				Ambiente.Chama(form, "copiarEventoCommand_CommandExecute", null, EventArgs.Empty);
				Assert.True(form.Editor.EmInclusao);
				Assert.Equal("3", Ambiente.Campo<WKTextBox>(form, "codigoTextBox").Text);
				Ok(form);
			}
			Evento copia = Salvo(3);
			Assert.Equal("Horas Extras 50%", copia.Descricao);
			Assert.Equal(50m, copia.ValorParaCalculo);
			// Both accounts go to the copy, but IdPadrao is 0 and the Id differs, so the copy is
			// not linked to any system event.
			Assert.Equal(new uint[] { 8, 5 }, new uint[] { copia.IdContaDebito, copia.IdContaCredito });
			Assert.Equal(0, copia.IdPadrao);
			Assert.NotEqual(Salvo(2).Id, copia.Id);
		}

		[Fact]
		public void Alterar_SemMudancaGuardaAProvisaoQueACaixaNaoListaENenhumAdicional()
		{
			Evento salario = Evento(1, 1, "Salário", "SALARIO", 0m);
			salario.TipoProvisao = TipoEventoProvisao.Salario;
			// The system salary event now carries a provision type, and CopiaDoSistema puts it
			// into the company as well.
			Ambiente.Grava<Evento>(null, salario);
			CopiaDoSistema();
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				// Saving with no edits must keep the provision type that the form's box does not
				// list, and must add no additional.
				Ok(form);
			}
			Assert.Empty(ambiente.Mensagens);
			Assert.Equal(TipoEventoProvisao.Salario, Salvo(1).TipoProvisao);
			Assert.Empty(Salvo(1).IdsAdicionais);
		}

		[Fact]
		public void Adicionais_VariosEscolhidosPeloBotaoSaoGravadosEGuardadosAoReabrir()
		{
			Regra regra = Regra("ADICIONAL", true);
			// The Adicional group is what makes the form accept additionals for an event that uses
			// this rule.
			regra.Grupo = TipoGrupoRegra.Adicional;
			Ambiente.Grava<Regra>(null, Regra("SALARIO", false), regra);
			Adicional[] adicionais = { new Adicional(), new Adicional() };
			adicionais[0].Id = adicionais[0].Codigo = 1;
			adicionais[1].Id = adicionais[1].Codigo = 5;
			Ambiente.Grava(Empresa, adicionais);
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.Campo<WKTextBox>(form, "descricaoTextBox").Text = "Adicionais";
				Ambiente.Campo<RegraTextBox>(form, "regraTextBox").Text = "ADICIONAL";
				// The handler is registered before the button click, so it runs when the dialog
				// opens: it checks both items and confirms.
				Ambiente.AoAbrir<AdicionaisBotaoEstendidoForm>(delegate(AdicionaisBotaoEstendidoForm dialogo)
				{
					CheckedListBox lista = Ambiente.Campo<CheckedListBox>(dialogo, "itensListBox");
					lista.SetItemChecked(0, true);
					lista.SetItemChecked(1, true);
					Ambiente.Clica(Ambiente.Campo<Button>(dialogo, "okButton"));
				});
				Ambiente.Clica(Ambiente.Campo<AdicionalTextBox>(form, "adicionalTextBox").BotaoEstendido);
				Ok(form);
				// Both additionals chosen in the dialog are saved on the new event, code 3, in
				// list order.
				Assert.Equal(new ushort[] { 1, 5 }, Salvo(3).IdsAdicionais);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 3);
				// Reopening the event and saving it unchanged must keep both additionals.
				Ok(form);
			}
			Assert.Empty(ambiente.Mensagens);
			Assert.Equal(new ushort[] { 1, 5 }, Salvo(3).IdsAdicionais);
		}

		[Fact]
		public void Sincronizar_EventoQueSoDifereNasContasOuNaOrdemDasListasEhIdentico()
		{
			Evento horas = Evento(2, 2, "Horas Extras 50%", "HORA_EXTRA", 50m);
			horas.Vinculos.AddRange(new ushort[] { 1, 5 });
			Ambiente.Grava<Evento>(null, Evento(1, 1, "Salário", "SALARIO", 0m), horas);
			Evento[] daEmpresa = CopiaDoSistema();
			daEmpresa[1].IdContaDebito = 8;
			// The company copy differs only in a debit account and the order of its links (5, 1
			// against 1, 5), and the grid must still report the event as identical.
			daEmpresa[1].Vinculos.Reverse();
			Ambiente.Grava(Empresa, daEmpresa);
			Ambiente.Abre(Empresa);
			using (SelecaoAcaoEventos selecao = new SelecaoAcaoEventos(2))
				Assert.Equal(TipoEstadoSincronizacao.Identico, Ambiente.Campo<SelecaoAcaoEventosGrid>(selecao, "selecaoAcaoEventosGrid").GetAcaoEventos()[1].TipoEstadoSincronizacao);
		}

		[Fact]
		public void Sincronizar_AlteraODivergenteIncluiONovoEGravaOLog()
		{
			Evento[] daEmpresa = CopiaDoSistema();
			daEmpresa[1].ValorParaCalculo = 70m;
			Ambiente.Grava(Empresa, daEmpresa);
			// The system table gains event 3, while the company's event 2 carries 70 against the
			// system's 50.
			Ambiente.Grava<Evento>(null, Evento(1, 1, "Salário", "SALARIO", 0m), Evento(2, 2, "Horas Extras 50%", "HORA_EXTRA", 50m), Evento(3, 3, "Horas Extras 100%", "HORA_EXTRA", 100m));
			Ambiente.Abre(Empresa);
			using (SelecaoAcaoEventos selecao = new SelecaoAcaoEventos(2))
			{
				SelecaoAcaoEventosGrid grid = Ambiente.Campo<SelecaoAcaoEventosGrid>(selecao, "selecaoAcaoEventosGrid");
				// States in event order: event 1 is identical, event 2 is divergent (70 against
				// 50) and event 3 is missing from the company.
				Assert.Equal(new TipoEstadoSincronizacao[] { TipoEstadoSincronizacao.Identico, TipoEstadoSincronizacao.Divergente, TipoEstadoSincronizacao.NaoIncluido },
					Array.ConvertAll(grid.GetAcaoEventos(), delegate(AcaoSincronizacaoEventos a) { return a.TipoEstadoSincronizacao; }));
				// With every row set to Alterar, confirming updates event 2 from the system and
				// adds event 3.
				grid.SetEstadoTodos(TipoSelecaoAcaoEvento.Alterar);
				Ambiente.Chama(selecao, "okButton_Click", null, EventArgs.Empty);
			}
			Evento[] eventos = new EventoBiz(RadarInstance.EmpresaAtual).Busca(false);
			Assert.Equal(new ushort[] { 1, 2, 3 }, Array.ConvertAll(eventos, delegate(Evento e) { return e.Codigo; }));
			Assert.Equal(50m, eventos[1].ValorParaCalculo);
			// The included event is linked to its system source through IdPadrao, here 3.
			Assert.Equal(3, eventos[2].IdPadrao);
			// The log line reports the code of the changed event and the code of the included one.
			Assert.Contains(WK.Radar.Biz.Repositorio.Le<RegistroLog>(Empresa), delegate(RegistroLog l) { return l.Texto == "Sincronização de eventos: Evento alterados: 2 - Eventos Incluídos: 3"; });
		}

		[Fact]
		public void Divergencias_MostraOsCamposDiferentesECorrigeOEscolhido()
		{
			Evento[] daEmpresa = CopiaDoSistema();
			daEmpresa[1].ValorParaCalculo = 70m;
			daEmpresa[1].Descricao = "Horas Extras";
			Ambiente.Grava(Empresa, daEmpresa);
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 2);
				Ambiente.AoAbrir<DiferencasEventosForm>(delegate(DiferencasEventosForm diferencas)
				{
					List<ItemGrid> divergentes = diferencas.Itens.FindAll(delegate(ItemGrid i) { return i.Situacao == ItemGrid.TipoSituacao.Divergente; });
					// Only the fields that differ are listed as divergent, description first and
					// value second.
					Assert.Equal(new string[] { "Descrição", "Valor" }, divergentes.ConvertAll(delegate(ItemGrid i) { return i.Status; }).ToArray());
					// AlternaSituacao takes a row number from 1, so one is added to the list
					// index; only the value row is switched, so only the value is corrected.
					diferencas.AlternaSituacao(diferencas.Itens.IndexOf(divergentes[1]) + 1);
					Ambiente.Chama(diferencas, "okButton_Click", null, EventArgs.Empty);
				});
				Ambiente.Chama(form, "diferencasButton_Click", null, EventArgs.Empty);
			}
			Evento salvo = Salvo(2);
			Assert.Equal(50m, salvo.ValorParaCalculo);
			// The value goes back to the system's 50, while the company's own description is kept.
			Assert.Equal("Horas Extras", salvo.Descricao);
		}

		[Fact]
		public void UnificacaoDeTabelas_DevolveOIdDaTabelaEscolhida()
		{
			using (CriaTabEvUnicaForm form = new CriaTabEvUnicaForm())
			{
				// The private list holds id and name pairs, and the combo shows only the names, so
				// the id is found from the selected name.
				Ambiente.Campo<ArrayList>(form, "tabelasEventos").AddRange(new object[] { new string[] { "1", "Padrão" }, new string[] { "7", "Matriz" } });
				ComboBox tabelas = Ambiente.Campo<ComboBox>(form, "tabEventosComboBox");
				tabelas.Items.AddRange(new object[] { "Padrão", "Matriz" });
				tabelas.SelectedIndex = 1;
				Ambiente.Chama(form, "tabEventosComboBox_Leave", null, EventArgs.Empty);
				// Selecting "Matriz" and leaving the combo yields its paired id, 7.
				Assert.Equal(7, form.IdTabelaEventosSelecionada);
				tabelas.SelectedIndex = 0;
				// A window message passed to WndProc applies the current selection too, so the id
				// follows the change to "Padrão", which is 1.
				Ambiente.Chama(form, "WndProc", Message.Create(form.Handle, 0x0010, IntPtr.Zero, IntPtr.Zero));
				Assert.Equal(1, form.IdTabelaEventosSelecionada);
			}
		}

		[Fact]
		public void Regras_GravacaoHistoricoSincronizacaoEComparacao()
		{
			EventoBiz biz = new EventoBiz(Ambiente.Abre(Empresa));
			Evento semCodigo = Evento(0, 0, "Sem código", "SALARIO", 0m);
			// Saving is rejected for code zero, for code 2 (already used by a seeded event) and
			// for a rule that does not exist.
			Assert.Throws<WKConsistenciaException>(delegate { biz.Grava(ref semCodigo); });
			Evento repetido = Evento(0, 2, "Repetido", "SALARIO", 0m);
			Assert.Throws<WKConsistenciaException>(delegate { biz.Grava(ref repetido); });
			Evento semRegra = Evento(0, 5, "Sem regra", "NAO_EXISTE", 0m);
			Assert.Throws<WKConsistenciaException>(delegate { biz.Grava(ref semRegra); });

			Evento evento = Evento(1, 1, "Salário", "SALARIO", 0m);
			// Activating an event that is already active throws, and so does inactivating one that
			// is already inactive.
			Assert.Throws<WKConsistenciaException>(delegate { evento.SetAtivo(new DateTime(2026, 1, 1)); });
			evento.SetInativo(new DateTime(2026, 3, 1));
			Assert.Throws<WKConsistenciaException>(delegate { evento.SetInativo(new DateTime(2026, 4, 1)); });
			// No history entry exists for a date before the first inactivation, so the lookup
			// returns null.
			Assert.Null(evento.GetHistoricoData(new DateTime(2026, 2, 28)));

			EventoComparer comparer = new EventoComparer(biz.Empresa, EventoComparer.CampoComparacao.CodigoTipoEvento);
			Evento copia = new Evento(evento);
			copia.Id = 9;
			copia.Historicos.Clear();
			copia.ValorParaCalculo = 0.00m;
			// The comparer ignores Id and history, and 0 equals 0.00 as a decimal, so the two
			// events compare equal until the description changes.
			Assert.Equal(0, comparer.CompareStandardObjects(evento, copia));
			copia.Descricao = "Salário mensal";
			Assert.NotEqual(0, comparer.CompareStandardObjects(evento, copia));

			Evento proprio = Evento(20, 3, "Código do sistema", "SALARIO", 0m);
			Ambiente.Grava(Empresa, proprio);
			Ambiente.Grava<Evento>(null, Evento(3, 3, "Novo do sistema", "SALARIO", 0m));
			// The company's event with id 20 already uses code 3, which the new system event also
			// uses, so synchronization throws.
			Assert.Throws<WKConsistenciaException>(delegate { biz.SincronizaTabela(biz.GetAcaoEventos()); });
			Assert.True(AtualizacaoTabelaPadrao.VerificaAtualizacaoTabelaEventos(biz.Empresa, false, null));
			// The check reports a pending update and shows one message that counts one event.
			Assert.Contains("1 evento(s)", Assert.Single(ambiente.Mensagens));
			Ambiente.Grava<Evento>(null);
			// With the system table emptied, the check finds nothing to update.
			Assert.False(AtualizacaoTabelaPadrao.VerificaAtualizacaoTabelaEventos(biz.Empresa, true, null));
		}
	}
}
