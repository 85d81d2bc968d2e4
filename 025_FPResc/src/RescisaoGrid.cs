/*
 * Provides a grid of Rescisao rows and the actions that work on one selected row: opening its
 * calculation, generating layout-based documents, a media report and a GRRF dialog. Every action
 * starts from GetRescisaoSelecionada, which yields a row only when exactly one selected row maps
 * to a Rescisao. A double-click on a data row or Ctrl+H opens the calculation, and the context
 * menu offers the rest. Both report paths use the same pattern. They call BeginInvoke on a private
 * delegate, keep the UI thread pumping Application.DoEvents until the call completes, and then
 * call EndInvoke so any worker exception surfaces on the UI thread.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Syncfusion.Windows.Forms.Grid;
using WK;
using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Radar.Relatorio.Leiaute;
using WK.Radar.Folha;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Biz.Relatorio;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Relatorio.Leiaute;

namespace FPResc
{
	public class RescisaoGrid : WK.Windows.Forms.WKGrid
	{
		/// <summary>
		/// Hides the base Editor with a typed view. The getter casts with "as", so it returns null
		/// when the base editor is some other type. The setter stores the value in the base
		/// property unchanged.
		/// </summary>
		internal new RescisaoRegistroEditor Editor
		{
			get { return base.Editor as RescisaoRegistroEditor; }
			set
			{
				base.Editor = value;
			}
		}

		public RescisaoGrid()
		{
			// Cell and key handlers are attached only outside design mode.
			if (!DesignMode)
			{
				this.GridControl.CellDoubleClick += new GridCellClickEventHandler(this.OnCellDoubleClick);
				this.GridControl.KeyDown += new KeyEventHandler(this.OnKeyDown);
			}
		}

		private void OnCellDoubleClick(object sender, GridCellClickEventArgs e)
		{
			if (e.RowIndex > 0) // Linha 0 é o cabeçalho
				ExibeCalculo();
		}

		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			// Only Ctrl+H triggers the calculation view; a plain H key is ignored.
			if (e.KeyCode == Keys.H && e.Control)
				ExibeCalculo();
		}

		private Rescisao GetRescisaoSelecionada()
		{
			// Returns null both when no row is selected and when several rows are selected. The
			// "as" cast also gives null if the row's data source is not a Rescisao.
			int[] rows = this.GetSelectedRows();

			if (rows.Length == 1)
				return this.GridControl.GetDataSourceFromRow(rows[0]) as Rescisao;
			else
				return null;
		}

		private void ExibeCalculo()
		{
			this.FindForm().Cursor = Cursors.WaitCursor;

			Rescisao item = GetRescisaoSelecionada();
			// Rows of type AvisoPrevio never open a calculation, and nothing opens without a
			// single selected row. In both cases only the cursor changes.
			if (item != null && item.TipoRescisao != TipoRescisao.AvisoPrevio)
				EdicaoFolhaFuncionarioForm.ExibeCalculoFuncionario(this.FindForm(), "Cálculo Rescisão", item.IdCalculo, item.IdFuncionario, true);

			this.FindForm().Cursor = Cursors.Default;
		}

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// RescisaoGrid
			// 
			this.Name = "RescisaoGrid";
			this.Size = new System.Drawing.Size(430, 102);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Builds a media report filter narrowed to one employee and one calculation. It reads the
		/// Calculo by IdCalculo to copy its CompetenciaCalculo into the filter.
		/// </summary>
		private void ExibeRelatorioMedias()
		{
			Rescisao rescisao = GetRescisaoSelecionada();

			MediaFiltroRel filtro = new MediaFiltroRel();
			filtro.TipoFolhaSelecionada =TipoFolha.Rescisao;

			CalculoBiz biz = new CalculoBiz(RadarInstance.EmpresaAtual);
			Calculo calculo = biz.Le(rescisao.IdCalculo);

			filtro.CompetenciaCalculo = calculo.CompetenciaCalculo;

			uint[] funcionarios = { rescisao.IdFuncionario };
			filtro.Funcionarios = funcionarios;

			uint[] calculos = { calculo.Id };
			filtro.IdCalculos = calculos;

			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			// The configurator dialog decides whether anything is generated. The report runs only
			// when its result has GerarRelatorio set.
			WK.Radar.RadarInterop.ExibeConfiguradorResult rel = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "MED", "Relatório de Médias", WK.Radar.RadarInterop.TipoDataRelatorio.DataAtual);
			try
			{
				if (rel.GerarRelatorio)
				{
					try
					{
						GeraRelatorioMediasEventHandler ghr = new GeraRelatorioMediasEventHandler(OnGeraRelatorioMedias);
						// The delegate runs on a worker thread while DoEvents keeps the window
						// responsive. EndInvoke then rethrows any exception the generator raised.
						IAsyncResult ar = ghr.BeginInvoke(rel, filtro, null, null);

						while (!ar.IsCompleted)
							Application.DoEvents();

						ghr.EndInvoke(ar);
					}
					catch (WKException)
					{
						// WKException and its subtypes pass through unchanged. Any other exception
						// is wrapped in a WKBizException with a user-facing message.
						throw;
					}
					catch (Exception ex)
					{
						throw new WKBizException("Não foi possível exibir relatório de relação de médias.", ex);
					}
				}
			}
			finally
			{
				// Restores the main form's cursor even when the configurator or the generation
				// throws.
				mainForm.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// This signature matches OnGeraRelatorioMedias so the method can be started through
		/// BeginInvoke.
		/// </summary>
		private delegate void GeraRelatorioMediasEventHandler(WK.Radar.RadarInterop.ExibeConfiguradorResult configurador, MediaFiltroRel filtro);

		/// <summary>
		/// Runs on the worker thread started by BeginInvoke. It builds the media document from the
		/// filter and hands it to the WKRel report display.
		/// </summary>
		private static void OnGeraRelatorioMedias(WK.Radar.RadarInterop.ExibeConfiguradorResult configurador, MediaFiltroRel filtro)
		{
			DocumentoMedias medias = new DocumentoMedias(filtro);

			RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, medias, configurador, null);
		}

		#region Menu
		/// <summary>
		/// Items are added only when one Rescisao is selected; base.OnContextMenu is always called
		/// afterwards with the same menu. A Cumprimento row gets just the first two items, while
		/// every other type gets all four.
		/// </summary>
		protected override void OnContextMenu(ContextMenu menu)
		{
			// Só exibe o menu se tiver uma rescisão selecionada.
			Rescisao rescisao = GetRescisaoSelecionada();
			if (rescisao != null)
			{
				MenuItem miVisualizaCalculo = new MenuItem("Visualizar Cálculo...",
					new EventHandler(verCalculoMenuItem_Click));
				// Marks the calculation view as the menu's default item, matching what a
				// double-click does.
				miVisualizaCalculo.DefaultItem = true;
				menu.MenuItems.Add(miVisualizaCalculo);

				MenuItem miRelatorio = new MenuItem("Relatórios...",
					new EventHandler(relatoriosMenuItem_Click));
				menu.MenuItems.Add(miRelatorio);

				// Desabilita exibição de relatório de médias para cumprimento
				if (rescisao.TipoRescisao != TipoRescisao.Cumprimento)
				{
					MenuItem miRelatorioMedia = new MenuItem("Relatórios de Médias...",
						new EventHandler(relatorioMediaMenuItem_Click));
					menu.MenuItems.Add(miRelatorioMedia);
				}

				// Desabilita exibição de GRRF Eletrônica para cumprimento
				if (rescisao.TipoRescisao != TipoRescisao.Cumprimento)
				{
					MenuItem miGRRFEletronica = new MenuItem("GRRF Eletrônica...",
						new EventHandler(grrfMenuItem_Click));
					menu.MenuItems.Add(miGRRFEletronica);
				}
			}

			base.OnContextMenu(menu);
		}

		private void relatorioMediaMenuItem_Click(object sender, EventArgs e)
		{
			ExibeRelatorioMedias();
		}

		private void verCalculoMenuItem_Click(object sender, EventArgs e)
		{
			ExibeCalculo();
		}

		private void relatoriosMenuItem_Click(object sender, EventArgs e)
		{
			ExibeRelatorios();
		}

		private void grrfMenuItem_Click(object sender, EventArgs e)
		{
			ExibeGRRF();
		}

		/// <summary>
		/// Picks the GRRF form variant from the rescisao. A non-complementary row uses DataDemissao
		/// with TipoGRRF.Normal. A complementary row with ComplementoGRRF uses DataComplemento with
		/// TipoGRRF.Complementar. Any other complementary motive uses GRRFZerada and passes that
		/// motive through.
		/// </summary>
		private void ExibeGRRF()
		{
			this.Cursor = Cursors.WaitCursor;

			Rescisao rescisao = GetRescisaoSelecionada();

			try
			{
				GRRFForm frmGRRF;

				if (!rescisao.Complementar)
					frmGRRF = new GRRFForm(rescisao.DataDemissao, TipoGRRF.Normal, TipoMotivoComplementar.Desconhecido);
				else if (rescisao.TipoMotivoComplementar == TipoMotivoComplementar.ComplementoGRRF)
					frmGRRF = new GRRFForm(rescisao.DataComplemento, TipoGRRF.Complementar, TipoMotivoComplementar.ComplementoGRRF);
				else
					frmGRRF = new GRRFForm(rescisao.DataComplemento, TipoGRRF.GRRFZerada, rescisao.TipoMotivoComplementar);

				frmGRRF.ShowDialog();
				// Forms shown with ShowDialog are hidden, not disposed, when closed, so the form
				// is disposed here.
				frmGRRF.Dispose();
			}
			catch (WKConsistenciaException ex)
			{
				// Only consistency errors are turned into a message box; other exceptions
				// propagate after the cursor is reset.
				MessageBox.Show(ex.Message);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		#region Relatórios
		private void ExibeRelatorios()
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				Rescisao rescisao = GetRescisaoSelecionada();
				// Requires a single selection, a nonzero IdCalculo and a containing form, because
				// the form is the dialog's owner.
				if (rescisao != null && rescisao.IdCalculo != 0 && FindForm() != null)
				{
					SelecaoLeiauteForm seleciona = new SelecaoLeiauteForm();

					seleciona.Text = "Relatórios de Rescisão";

					// Each call registers one selectable layout kind by module, function code and
					// modeler. "FRI" is registered twice, once per modeler type.
					seleciona.AdicionaTipoLeiaute(Modulo.Folha, "FRI", TipoModelador.Texto, "Leiautes de Rescisão Texto");
					seleciona.AdicionaTipoLeiaute(Modulo.Folha, "FRI", TipoModelador.WKWord, "Leiautes de Rescisão Impressão");
					seleciona.AdicionaTipoLeiaute(Modulo.Folha, "CD", TipoModelador.WKWord, "Leiautes Comunicado de Dispensa");
					seleciona.AdicionaTipoLeiaute(Modulo.Folha, "GRF", TipoModelador.WKWord, "Leiautes de Guia Recolhimento do FGTS de Rescisão");
					seleciona.AdicionaTipoLeiaute(Modulo.Folha, "TRE", TipoModelador.WKWord, "Leiautes de Termo de Rescisão");
					seleciona.AdicionaTipoLeiaute(Modulo.Folha, "RES", TipoModelador.WKWord, "Leiautes de Rescisão Impressão");
					seleciona.AdicionaTipoLeiaute(Modulo.Folha, "GRT", TipoModelador.Texto, "Leiautes de Resumo Analítico Rescisão");

					if (seleciona.ShowDialog(this.FindForm()) == DialogResult.OK)
					{
						GeraRelatorioRescisaoEventHandler del = new GeraRelatorioRescisaoEventHandler(OnGeraRelatoriosRescisao);
						// Only the first selected layout is generated.
						IAsyncResult ar = del.BeginInvoke(seleciona.Selecionados[0], rescisao, null, null);

						while (!ar.IsCompleted)
							Application.DoEvents();

						del.EndInvoke(ar);
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private delegate void GeraRelatorioRescisaoEventHandler(SelecaoLeiauteForm.LeiauteSelecionado leiauteSelecionado, Rescisao rescisao);

		private void OnGeraRelatoriosRescisao(SelecaoLeiauteForm.LeiauteSelecionado leiauteSelecionado, Rescisao rescisao)
		{
			WK.Radar.Relatorio.Leiaute.IGeradorLeiaute gerador = null;
			// Texto layouts use GeradorDocumentos and every other modeler uses GeradorLeiautes.
			// The function code then decides which document is built.
			if (leiauteSelecionado.TipoLeiaute.TipoModelador == TipoModelador.Texto)
				gerador = new WK.Radar.Interop.GeradorDocumentos(leiauteSelecionado.TipoLeiaute.Modulo, leiauteSelecionado.TipoLeiaute.Funcao, leiauteSelecionado.TipoLeiaute.Descricao);
			else
				gerador = new WK.Radar.Interop.GeradorLeiautes(leiauteSelecionado.TipoLeiaute.Modulo, leiauteSelecionado.TipoLeiaute.Funcao, leiauteSelecionado.TipoLeiaute.Descricao);

			// "FRI" works on employees rather than terminations. It loads the Funcionario records
			// matching this rescisao's IdFuncionario and passes them to the generator.
			if (leiauteSelecionado.TipoLeiaute.Funcao == "FRI")
			{
				FuncionarioFiltro filtro = new FuncionarioFiltro();
				filtro.AdicionaIdFuncionario(rescisao.IdFuncionario);

				FuncionarioBiz biz = new FuncionarioBiz();
				Funcionario[] funcionarios = biz.Busca(filtro);

				DocumentoRescisaoFuncionario.Gera(RadarInstance.EmpresaAtual, gerador, funcionarios, leiauteSelecionado.Modelo, true);
			}
			else
			{
				// Every other code passes the rescisao wrapped in a one-element array. A code not
				// listed here falls through the switch and generates nothing.
				switch (leiauteSelecionado.TipoLeiaute.Funcao)
				{
					case "CD":
						DocumentoComunicadoDispensa.Gera(RadarInstance.EmpresaAtual, gerador, new Rescisao[] { rescisao }, leiauteSelecionado.Modelo, true);
						break;

					case "GRF":
						DocumentoGRFC.Gera(RadarInstance.EmpresaAtual, gerador, new Rescisao[] { rescisao }, leiauteSelecionado.Modelo, true);
						break;

					case "TRE":
						DocumentoTermoRescisao.Gera(RadarInstance.EmpresaAtual, gerador, new Rescisao[] { rescisao }, leiauteSelecionado.Modelo, true);
						break;

					case "RES":
						DocumentoRescisaoDocumentos.Gera(RadarInstance.EmpresaAtual, gerador, new Rescisao[] { rescisao }, leiauteSelecionado.Modelo, true);
						break;

					case "GRT":
						DocumentoGrupoEventosTermoRescisao.Gera(RadarInstance.EmpresaAtual, gerador, new Rescisao[] { rescisao }, leiauteSelecionado.Modelo, true);
						break;
				}
			}
		}
		#endregion
		#endregion
	}
}
