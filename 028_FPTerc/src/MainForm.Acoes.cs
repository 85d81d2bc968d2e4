/*
 * Event handlers and helpers for the third-party registration form, split out as part of the
 * MainForm class. The selected characteristic type sets up the form: which tabs show, which
 * validators run and which record type the editor builds. Custom validators check codes and dotted
 * classifications against existing records through the editor's Biz object. Handlers for the tree,
 * the grid and the editor keep the three showing the same records. The remaining handlers open the
 * import and export dialogs, and each import refreshes the application when it has brought in
 * records.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using WK;
using WK.Objetos;
using WK.Windows;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Objetos;

namespace FPTerc
{
	public partial class MainForm : RadarDataForm
	{
		/// <summary>
		/// Sets up the form for one characteristic type. Setting TemTabComplemento first decides
		/// whether the complement and dependents tabs show before anything else changes. Only
		/// Alimentacao, PlanoSaude and Seguro create a value control, so for every other type
		/// paginaValor stays null and TemTabValor removes the value tab. The type also sets the
		/// editor's RegistroType, so it must be called before the editor builds a record of that
		/// type.
		/// </summary>
		private void TrataCaracteristica(TipoTerceiro tipo)
		{
			// Only ContribuinteIndividual gets the complement and dependents tabs.
			TemTabComplemento = (tipo == TipoTerceiro.ContribuinteIndividual);
			if (TemTabComplemento)
			{
				prestadorPanel.Hide();
				// This assumes the combo items follow the order of the TipoInscricao values.
				// Changing SelectedIndex raises SelectedIndexChanged, which updates the
				// registration mask to NIT.
				tipoInscricaoComboBox.SelectedIndex = (int)TipoInscricao.NIT;
				if (tipoInscricaoComboBox.Enabled)
					tipoInscricaoComboBox.Enabled = false;
			}
			else
			{
				// Nenhum hides the provider panel. Any other non-individual type shows it.
				prestadorPanel.Visible = (tipo != TipoTerceiro.Nenhum);
				if (!tipoInscricaoComboBox.Enabled)
				{
					// The combo is reset to the first item only when it comes back from the locked
					// NIT state, so a choice the user already made on an enabled combo is kept.
					tipoInscricaoComboBox.SelectedIndex = 0;
					tipoInscricaoComboBox.Enabled = true;
				}
			}
			
			// Stays null unless the type has its own value editor.
			Control paginaValor = null;

			switch(tipo)
			{
				case TipoTerceiro.Alimentacao:
					valorTabPage.Text = "Valores";
					paginaValor = new AlimentacaoControl();
					((TerceiroBaseRegistroEditor)Editor).RegistroType = typeof(Alimentacao);
					break;
				
				case TipoTerceiro.ContribuinteIndividual:
					((TerceiroBaseRegistroEditor)Editor).RegistroType = typeof(ContribuinteIndividual);
					break;
				
				case TipoTerceiro.PlanoSaude:
					valorTabPage.Text = "Valores";
					paginaValor = new PlanoSaudeControl();
					((TerceiroBaseRegistroEditor)Editor).RegistroType = typeof(PlanoSaude);
					break;
				
				case TipoTerceiro.Seguro:
					valorTabPage.Text = "Valores";
					paginaValor = new SeguroControl();
					((TerceiroBaseRegistroEditor)Editor).RegistroType = typeof(Seguro);
					break;
				
				case TipoTerceiro.Transporte:
					((TerceiroBaseRegistroEditor)Editor).RegistroType = typeof(Transporte);
					break;

				case TipoTerceiro.CooperativaTrabalho:
					((TerceiroBaseRegistroEditor)Editor).RegistroType = typeof(CooperativaTrabalho);
					break;

				case TipoTerceiro.ProdutorRural:
					valorTabPage.Text = "GPS";
					((TerceiroBaseRegistroEditor)Editor).RegistroType = typeof(ProdutorRural);
					break;
				
				// Nenhum and any type not listed fall back to PrestadorServico.
				default:
					((TerceiroBaseRegistroEditor)Editor).RegistroType = typeof(PrestadorServico);
					break;
			}
			// The account lookup offers only accounts that are both current liabilities and
			// analytic.
			contaTextBox.Filtro.CaracteristicaConta = WK.Radar.Objetos.TipoCaracteristicaConta.PassivoCirculante | WK.Radar.Objetos.TipoCaracteristicaConta.Analitica;
			// The previous type's value control is removed from the page before the new one is
			// added, so the page never holds two.
			valorTabPage.Controls.Clear();
			// This both assigns and tests. The tab shows only when a control was created.
			if (TemTabValor = (paginaValor != null))
			{
				paginaValor.Dock = DockStyle.Fill;
				valorTabPage.Controls.Add(paginaValor);
			}

			UpdateTabCamposExtras();
		}

		/// <summary>
		/// Enables the validators that match the type. Cargo, SEFIP category and occurrence apply
		/// only to individual contributors. FPAS and payment code apply to the five types listed
		/// below, so Transporte, Nenhum and the default provider type skip both.
		/// </summary>
		private void ValidadoresCaracteristica(TipoTerceiro tipo)
		{
			cargoFieldValidator.Enabled = 
				(tipo == TipoTerceiro.ContribuinteIndividual);
			categoriaSEFIPFieldValidator.Enabled =
				(tipo == TipoTerceiro.ContribuinteIndividual);
			ocorrenciaFieldValidator.Enabled =
				(tipo == TipoTerceiro.ContribuinteIndividual);
			codigoFPASFieldValidator.Enabled =
				codigoPagamentoFieldValidator.Enabled =
					(tipo == TipoTerceiro.Alimentacao) ||
					(tipo == TipoTerceiro.PlanoSaude) ||
					(tipo == TipoTerceiro.Seguro) ||
					(tipo == TipoTerceiro.CooperativaTrabalho) ||
					(tipo == TipoTerceiro.ProdutorRural);
		}

		/// <summary>
		/// Valida o código ao sair do controle se outro terceiro com o mesmo código já existir, o editor exibirá esse terceiro.
		/// </summary>
		private void codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// se o código for inválido, não tenta procurar pois o validator exibirá a mensagem
			string sCodigo = Editor.EmInclusao ? this.codigoTextBox.Text : this.novoCodigoTextBox.Text;
			// The code is read from codigoTextBox while inserting and from novoCodigoTextBox
			// otherwise, and a code outside 1..65535 stops here.
			uint codigo = WK.Conversao.ParaUint(sCodigo);
			if (codigo == 0 || codigo > ushort.MaxValue)
				return;
			
			TerceiroBaseRegistroEditor editor = (TerceiroBaseRegistroEditor)Editor;
			// Outside inclusion nothing more happens. While inserting, a code that already exists
			// opens that record in the editor instead of starting a duplicate.
			if (Editor.EmInclusao)
			{
				codigo = WK.Conversao.ParaUint(codigoTextBox.Text);
				if (codigo > 0 && codigo <= ushort.MaxValue)
				{
					TerceiroBase terceiro = editor.Biz.Existe((ushort)codigo);
					if (terceiro != null)
						editor.EditaRegistros(new object[] { terceiro }, true);
				}
			}
		}
		
		/// <summary>
		/// Shows or hides the value tab by adding it to or removing it from tabControl. The getter
		/// reports whether it is currently present.
		/// </summary>
		bool TemTabValor
		{
			get { return tabControl.TabPages.Contains(valorTabPage);  }
			set
			{
				if (value)
				{
					if (!tabControl.TabPages.Contains(valorTabPage))
						tabControl.TabPages.Add(valorTabPage);
				}
				else
					tabControl.TabPages.Remove(valorTabPage);
			}
		}

		/// <summary>
		/// Adds or removes the complement and dependents tabs together. Each step checks Contains
		/// first, so setting the same value twice adds nothing twice.
		/// </summary>
		bool TemTabComplemento
		{
			get { return tabControl.TabPages.Contains(complementoTabPage);  }
			set
			{
				if (value)
				{
					if (!tabControl.TabPages.Contains(complementoTabPage))
						tabControl.TabPages.Add(complementoTabPage);
					if (!tabControl.TabPages.Contains(dependentesTabPage))
						tabControl.TabPages.Add(dependentesTabPage);
				}
				else
				{
					if (tabControl.TabPages.Contains(complementoTabPage))
						tabControl.TabPages.Remove(complementoTabPage);
					if (tabControl.TabPages.Contains(dependentesTabPage))
						tabControl.TabPages.Remove(dependentesTabPage);
				}
				//Evita o dispose do tabPage
				if (tabControl.TabPages.Contains(complementoTabPage))
				{
					// A page listed in TabPages but with no parent gets tabControl back as its
					// parent.
					if (complementoTabPage.Parent == null)
						complementoTabPage.Parent = tabControl;
				}
			}
		}

		/// <summary>
		/// Refresh clears the fields and empties the tree. Nothing here refills it.
		/// </summary>
		private void atualizarClick(object sender, System.EventArgs e)
		{
			LimpaCampos();
			treeView.Nodes.Clear();
		}

		/// <summary>
		/// The contribution band, quarterly GPS date and service time factor can be edited only
		/// while the carne box is checked.
		/// </summary>
		private void carneCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			bool carne = carneCheckBox.Checked;
			faixaContribuicaoTextBox.Enabled = carne;
			gpsTrimestralDataTextBox.Enabled = carne;
			fatorTempoServicoTextBox.Enabled = carne; 
		}

		/// <summary>
		/// Loads every third party selected in the custom tree into the editor, wrapping each one
		/// in a Registro.
		/// </summary>
		private void treeView_AfterSelect(object sender, WK.Radar.Folha.Windows.TerceiroTreeViewEventArgs e)
		{
			RegistroCollection rc = new RegistroCollection();
			foreach (TerceiroBase terceiro in e.TerceirosSelecionados)
				rc.Add(new Registro(terceiro));
			Editor.EditaRegistros(rc, true);
		}

		private void propriedadesMenuItem_Click(object sender, System.EventArgs e)
		{
			// The mask is captured before the dialog opens so that a change can be detected after
			// it closes.
			string mascara = formasAcesso.MascaraClassificacao;
			PropriedadesForm frm = new PropriedadesForm();
			if (frm.ShowDialog() == DialogResult.OK)
			{
				// Se empresa estiver aberta e houve alteração na máscara de classificação modifica todos os registros 
				// de terceiros com máscaras equivalentes.
				if (RadarInstance.TemEmpresaAberta)
				{
					// A mask change rewrites and saves every classification in the tree. The grid
					// is rebuilt from the children of the selected node, and the editor goes back
					// to inclusion so it holds no record with the old format.
					if (mascara != frm.Mascara)
					{
						foreach (TreeNode raiz in treeView.Nodes)
							TrocaClassificacaoTree(raiz, frm.Mascara);
						IList lista = new ArrayList();
						if (treeView.SelectedNode != null)
						{
							foreach(TreeNode filho in treeView.SelectedNode.Nodes)
								lista.Add(filho.Tag);
						}
						wkGrid.DataSource = lista;
						wkGrid.Reload();
						Editor.OnInclusao();
					}
					// Access settings are reloaded after any confirmed dialog while a company is
					// open, even when the mask is unchanged.
					SetFormasAcesso(((TerceiroBaseRegistroEditor)Editor).Biz.LeFormasAcesso());
				}
			}
		}

		/// <summary>
		/// Walks the tree depth first. Each node holding a TerceiroBase has its classification
		/// reformatted to the new mask, and it is saved only when the text actually changed. Child
		/// nodes are visited even under nodes whose Tag is not a third party.
		/// </summary>
		private void TrocaClassificacaoTree(TreeNode node, string mascara)
		{
			if (node != null)
			{
				TerceiroBase terceiro = node.Tag as TerceiroBase;
				if (terceiro != null)
				{
					string classificacao = terceiro.Classificacao;
					ClassificacaoHelper.TrocaClassificacao(mascara, ref classificacao);
					if (classificacao != terceiro.Classificacao)
					{
						terceiro.Classificacao = classificacao;
						((TerceiroBaseRegistroEditor)Editor).Biz.Grava(ref terceiro);
					}
				}
				foreach(TreeNode filho in node.Nodes)
					TrocaClassificacaoTree(filho, mascara);
			}
		}
		
		/// <summary>
		/// A group needs no registration type. A third party must pick one other than Nenhum.
		/// </summary>
		private void tipoInscricaoValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = 
				((TipoInscricao)this.tipoInscricaoComboBox.SelectedEnumValue != TipoInscricao.Nenhum)||
				grupoRadioButton.Checked;
		}

		/// <summary>
		/// After a save, the tree and the grid are rebuilt from fresh data and the editor returns
		/// to inclusion for the next entry.
		/// </summary>
		private void editor_RegistrosGravados(object sender, RegistroEventArgs e)
		{
			treeView.PopulateTree();
			wkGrid.DataSource = Editor.DataSource;
			wkGrid.Reload();
			Editor.OnInclusao();
		}

		/// <summary>
		/// Looks up a third party or group by classification. Any exception from the lookup becomes
		/// null, so callers treat a failed lookup the same as not found.
		/// </summary>
		private TerceiroBase ClassificacaoExiste(string classificacao)
		{
			try
			{
				TerceiroBiz biz = ((TerceiroBaseRegistroEditor)Editor).Biz;
				return biz.Existe(classificacao);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Entering, during inclusion, a classification that already exists switches the editor to
		/// that record.
		/// </summary>
		private void classificacaoTextBox_Validated(object sender, System.EventArgs e)
		{
			if (Editor.EmInclusao)
			{
				TerceiroBase terceiro = ClassificacaoExiste(classificacaoTextBox.Text);
				if (terceiro != null)
					Editor.EditaRegistros(terceiro);
			}
		}

		/// <summary>
		/// Runs two checks in turn. First, no other record may use this classification; a match
		/// with the same Id is the record being edited. Then the prefix before the last dot must
		/// exist and be a TerceiroGrupo. For example, 1.2.3 needs a group 1.2. A classification
		/// with no dot, such as 5, passes the second check.
		/// </summary>
		private void classificacaoValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			TerceiroBase terceiro = ((TerceiroBaseRegistroEditor)Editor).RegistroAtual as TerceiroBase;
			e.ErrorMessage = "Esta classificação já existe.";
			
			TerceiroBase sup = ClassificacaoExiste(classificacaoTextBox.Text);
			// This both assigns and tests, so the parent check runs only when the first check
			// passes.
			if (e.IsValid = (sup == null || sup.Id == terceiro.Id))
			{
				e.ErrorMessage = "Esta classificação não possui um nível superior válido";
				try
				{
					string sClass = classificacaoTextBox.Text;
					int i = sClass.LastIndexOf(".");
					if (i >= 0)
					{
						sClass = sClass.Substring(0, i);
						sup = ClassificacaoExiste(sClass);
						e.IsValid = sup != null && (sup is TerceiroGrupo);
					}
				}
				catch
				{
					e.IsValid = false;
				}
			}
		}
				
		/// <summary>
		/// The code must be nonempty and parse as a nonzero ushort that no other record uses.
		/// Keeping the current code passes. For example, 70000 makes ushort.Parse throw an
		/// overflow, so it fails with the size message.
		/// </summary>
		private void novoCodigoValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			if (novoCodigoTextBox.Text == String.Empty)
			{
				e.ErrorMessage = "É necessário informar um código";
				e.IsValid = false;
			}
			else
			{
				try
				{
					ushort codigo = ushort.Parse(novoCodigoTextBox.Text);
					if (codigo != 0)
					{
						TerceiroBaseRegistroEditor editor = Editor as TerceiroBaseRegistroEditor;
						e.ErrorMessage = String.Format("Este código já existe.");
						e.IsValid = 
							(editor.Biz.Existe(codigo) == null) ||
							(novoCodigoTextBox.Text == codigoTextBox.Text);
					}
					else
					{
						e.ErrorMessage = "O código não pode ser 0(zero)";
						e.IsValid = false;
					}
				}
				catch
				{
					e.IsValid = false;
					e.ErrorMessage = "O código possui um valor que excede o tamanho permitido";
				}
			}
			// A disabled new-code box always passes, whatever was found above.
			e.IsValid |= !novoCodigoTextBox.Enabled;
		}

		/// <summary>
		/// Groups need no characteristic. A third party must choose one other than Nenhum.
		/// </summary>
		private void caracteristicaValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = 
				grupoRadioButton.Checked ||
				((TipoTerceiro)this.caracteristicaComboBox.SelectedEnumValue != TipoTerceiro.Nenhum);
		}

		/// <summary>
		/// Every dot-separated part must parse as a nonzero ushort. For example, 1.0.3 stops at the
		/// zero part, while 1..3 fails because the empty part throws. A parse failure does not
		/// break out of the loop.
		/// </summary>
		private void classificacaoFormatacaoValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			if (classificacaoTextBox.Text.Length > 0)
			{
				string[] grupos = classificacaoTextBox.Text.Split('.');
				foreach(string strGrupo in grupos)
				{
					try
					{
						if (ushort.Parse(strGrupo) == 0)
						{
							e.ErrorMessage = "A classificação nao pode ser 0(zero)";
							e.IsValid = false;
							break;
						}
					}
					catch
					{
						e.ErrorMessage = "Classificação inválida.";
						e.IsValid = false;
					}
				}
			}
		}

		/// <summary>
		/// Reformats the text to the box's mask during Validating, so the Validated handler looks
		/// up the reformatted value.
		/// </summary>
		private void classificacaoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string sClassificacao = classificacaoTextBox.Text;
			ClassificacaoHelper.TrocaClassificacao(classificacaoTextBox.Mascara, ref sClassificacao);
			classificacaoTextBox.Text = sClassificacao;
		}

		/// <summary>
		/// Fills the grid with the children of the selected group. When a leaf third party is
		/// selected, its parent's children are shown instead. A node with a null Tag is treated as
		/// a group.
		/// </summary>
		private void treeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			ArrayList terceiros = new ArrayList();
			TreeNode node = e.Node;
			if ((node.Tag != null) && (node.Tag.GetType() != typeof(TerceiroGrupo)))
				node = e.Node.Parent;					
			foreach (TreeNode filho in node.Nodes)
				terceiros.Add(filho.Tag);
			wkGrid.DataSource = terceiros;
			wkGrid.Reload();
		}

		// Retorna o código de 1 até 65535 mais próximo de 0 que ainda não está sendo utilizado
		private ushort SugereCodigo()
		{
			TerceiroBaseRegistroEditor editor = Editor as TerceiroBaseRegistroEditor;
			if (editor.Biz.TemEmpresaAberta)
			{
				for (ushort codigo=1; codigo <= ushort.MaxValue; codigo++)
					if (editor.Biz.Existe(codigo) == null)
						return codigo;
			}
			return 0;
		}

		/// <summary>
		/// Applies only when editing an existing group. If its classification changes while another
		/// record's classification still starts with the old one, the edit is refused. For example,
		/// renaming group 1.2 to 1.3 fails while 1.2.1 exists.
		/// </summary>
		private void classificacaoFilhosValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			// se for terceiro ou estiver em inclusão deixa exibir mensagem
			if (!this.terceiroRadioButton.Checked && !Editor.EmInclusao)
			{
				TerceiroBase terceiro = ((TerceiroBaseRegistroEditor)Editor).RegistroAtual as TerceiroBase;
				string thisClass = terceiro.Classificacao;
				if (thisClass != this.classificacaoTextBox.Text)
					foreach(TerceiroBase outro in (IList)Editor.DataSource)
					{
						if (outro != terceiro && outro.Classificacao.IndexOf(thisClass) == 0)
						{
							e.IsValid = false;
							break;
						}
					}
			}
		}

		/// <summary>
		/// False when no access settings are loaded yet.
		/// </summary>
		private bool UtilizaCodigoProprio
		{
			get	{ return ((formasAcesso != null) && formasAcesso.UtilizaCodigoProprio); }
		}

		private void OnLimpar(object sender, System.EventArgs e)
		{
			LimpaCampos();
		}

		/// <summary>
		/// Sets the mask and error message of the registration box for the selected type. As in
		/// TrataCaracteristica, this relies on the combo items following the order of the
		/// TipoInscricao values. CEI uses an explicit pattern, and any other index clears the mask.
		/// </summary>
		private void tipoInscricaoComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(tipoInscricaoComboBox.SelectedIndex)
			{
				case (int)TipoInscricao.CNPJ:
					inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.CNPJ;
					inscricaoMascaraTextBox.MensagemErro = "CNPJ inválido.";
					break;
				case (int)TipoInscricao.CEI:
					inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Padrao;
					inscricaoMascaraTextBox.Mascara = "##.###.###.###-#";
					inscricaoMascaraTextBox.MensagemErro = "CEI inválido.";
					break;
				case (int)TipoInscricao.NIT:
					inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.NIT_PIS_PASEP;
					inscricaoMascaraTextBox.MensagemErro = "NIT/PIS/PASEP inválido.";
					break;
				case (int)TipoInscricao.CPF:
					inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.CPF;
					inscricaoMascaraTextBox.MensagemErro = "CPF inválido.";
					break;
				default:
					inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Padrao;
					inscricaoMascaraTextBox.Mascara = "";
					break;
			}
		}

		/// <summary>
		/// Opens the modal import dialog for individual contributors. Funcao names the routine the
		/// dialog runs, and Controle points back to this form. The whole application refreshes only
		/// when the dialog reports that records were imported.
		/// </summary>
		private void importacaoIndividualCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarImportacaoForm frm = new RadarImportacaoForm();
			frm.Funcao = "ContribuinteIndividualImp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Importação de Contribuintes Individuais";
			frm.ShowDialog(this.FindForm());
			if (frm.ImportouRegistros)
			{
				RadarWinApp.Current.Atualiza();
			}
		}

		/// <summary>
		/// Export handlers open the matching dialog in the same way but refresh nothing afterward,
		/// since exporting does not change the stored records.
		/// </summary>
		private void exportacaoIndividualCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarExportacaoForm frm = new RadarExportacaoForm();
			frm.Funcao = "ContribuinteIndividualExp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Exportação de Contribuintes Individuais";
			frm.ShowDialog(this.FindForm());
		}

		/// <summary>
		/// Group import follows the same pattern as the other imports, with only the Funcao string
		/// and the title differing.
		/// </summary>
		private void importacaoGrupoCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarImportacaoForm frm = new RadarImportacaoForm();
			frm.Funcao = "TerceiroGrupoImp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Importação de Grupos";
			frm.ShowDialog(this.FindForm());
			if (frm.ImportouRegistros)
			{
				RadarWinApp.Current.Atualiza();
			}
		}

		private void exportacaoGrupoCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarExportacaoForm frm = new RadarExportacaoForm();
			frm.Funcao = "TerceiroGrupoExp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Exportação de Grupos";
			frm.ShowDialog(this.FindForm());
		}

		private void importacaoTransporteCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarImportacaoForm frm = new RadarImportacaoForm();
			frm.Funcao = "TerceiroTransporteImp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Importação de Transportes";
			frm.ShowDialog(this.FindForm());
			if (frm.ImportouRegistros)
			{
				RadarWinApp.Current.Atualiza();
			}
		}

		private void exportacaoTransporteCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarExportacaoForm frm = new RadarExportacaoForm();
			frm.Funcao = "TerceiroTransporteExp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Exportação de Transportes";
			frm.ShowDialog(this.FindForm());
		}

		private void importacaoAlimentacaoCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarImportacaoForm frm = new RadarImportacaoForm();
			frm.Funcao = "TerceiroAlimentacaoImp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Importação de Alimentação";
			frm.ShowDialog(this.FindForm());
			if (frm.ImportouRegistros)
			{
				RadarWinApp.Current.Atualiza();
			}
		}

		private void exportacaoAlimentacaoCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarExportacaoForm frm = new RadarExportacaoForm();
			frm.Funcao = "TerceiroAlimentacaoExp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Exportação de Alimentação";
			frm.ShowDialog(this.FindForm());
		}

		private void importacaoPlanoSaudeCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarImportacaoForm frm = new RadarImportacaoForm();
			frm.Funcao = "TerceiroPlanoSaudeImp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Importação de Planos de Saúde";
			frm.ShowDialog(this.FindForm());
			if (frm.ImportouRegistros)
			{
				RadarWinApp.Current.Atualiza();
			}
		}

		private void exportacaoPlanoSaudeCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarExportacaoForm frm = new RadarExportacaoForm();
			frm.Funcao = "TerceiroPlanoSaudeExp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Exportação de Planos de Saúde";
			frm.ShowDialog(this.FindForm());
		}

		private void importacaoSeguroCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarImportacaoForm frm = new RadarImportacaoForm();
			frm.Funcao = "TerceiroSeguroImp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Importação de Seguros";
			frm.ShowDialog(this.FindForm());
			if (frm.ImportouRegistros)
			{
				RadarWinApp.Current.Atualiza();
			}
		}

		private void exportacaoSeguroCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarExportacaoForm frm = new RadarExportacaoForm();
			frm.Funcao = "TerceiroSeguroExp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Exportação de Seguros";
			frm.ShowDialog(this.FindForm());
		}

		/// <summary>
		/// The general import covers third parties from other companies, and it refreshes the
		/// application the same way when records were imported.
		/// </summary>
		private void importacaoGeralCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarImportacaoForm frm = new RadarImportacaoForm();
			frm.Funcao = "TerceiroGeralImp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Importação de Outras Empresas";
			frm.ShowDialog(this.FindForm());
			if (frm.ImportouRegistros)
			{
				RadarWinApp.Current.Atualiza();
			}
		}

		private void exportacaoGeralCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarExportacaoForm frm = new RadarExportacaoForm();
			frm.Funcao = "TerceiroGeralExp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Exportação de Outras Empresas";
			frm.ShowDialog(this.FindForm());
		}

		/// <summary>
		/// Work cooperatives have an import handler here but no export handler.
		/// </summary>
		private void importacaoCooperativaTrabalhoCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarImportacaoForm frm = new RadarImportacaoForm();
			frm.Funcao = "TerceiroCooperativaTrabalhoImp";
			frm.Modulo = Modulo.Terceiros;
			frm.Controle = this;
			frm.Text = "Importação de Cooperativas de Trabalho";
			frm.ShowDialog(this.FindForm());
			if (frm.ImportouRegistros)
			{
				RadarWinApp.Current.Atualiza();
			}
		}
	}
}
