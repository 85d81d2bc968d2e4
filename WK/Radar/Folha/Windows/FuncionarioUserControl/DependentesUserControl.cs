/*
 * Edits the dependants of a worker inside a DataUserControl. OnMostraRegistros loads them from the
 * first record's ContribuinteIndividual into the dependentes list. ItensEditor links the grid and
 * the buttons to itensEditor_Acao, which moves values between the fields and a Dependente. It
 * checks name and birth date with the FormValidator before adding or replacing, and calls
 * OnListaAlterada after each change so the grid reads the list again. ContribuinteIndividual hands
 * the list back inside a new contributor. TipoDependentes decides whether salário-família is shown
 * and kept.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>The dependants of a worker: a list edited with name, birth date, relationship and what they count for.</summary>
	public class DependentesUserControl : DataUserControl
	{
		/// <summary>
		/// With the default FolhaPagamento, the salário-família box and column are visible.
		/// </summary>
		private TipoDependente tipoDependentes = TipoDependente.FolhaPagamento;
		private List<Dependente> dependentes = new List<Dependente>();
		private WKGrid grid = new WKGrid();
		private WKGridColumn nomeColumn = new WKGridColumn();
		/// <summary>
		/// The birth, IR and salário-família columns have no MappingName; their text comes from
		/// grid_LoadCellStyle.
		/// </summary>
		private WKGridColumn nascimentoColumn = new WKGridColumn();
		private WKGridColumn parentescoColumn = new WKGridColumn();
		private WKGridColumn irColumn = new WKGridColumn();
		private WKGridColumn salarioFamiliaColumn = new WKGridColumn();
		private WKTextBox nomeTextBox = new WKTextBox();
		private DataTextBox nascimentoTextBox = new DataTextBox();
		private BaseEnumComboBox parentescoComboBox = new BaseEnumComboBox();
		private CheckBox irCheckBox = new CheckBox();
		private CheckBox salarioFamiliaCheckBox = new CheckBox();
		private Button adicionarButton = new Button();
		private Button alterarButton = new Button();
		private Button removerButton = new Button();
		private ItensEditor itensEditor = new ItensEditor(typeof(Dependente));
		private FormValidator formValidator = new FormValidator();

		public DependentesUserControl()
		{
			nomeColumn.Text = "Nome"; nomeColumn.MappingName = "Nome"; nomeColumn.DefaultWidth = 220;
			nascimentoColumn.Text = "Nascimento"; nascimentoColumn.DefaultWidth = 90;
			parentescoColumn.Text = "Parentesco"; parentescoColumn.MappingName = "Parentesco"; parentescoColumn.DefaultWidth = 90;
			irColumn.Text = "IR"; irColumn.DefaultWidth = 40;
			salarioFamiliaColumn.Text = "Sal. Família"; salarioFamiliaColumn.DefaultWidth = 70;
			grid.Columns.AddRange(new WKGridColumn[] { nomeColumn, nascimentoColumn, parentescoColumn, irColumn, salarioFamiliaColumn });
			grid.SetBounds(6, 6, 560, 150);
			grid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
			grid.LoadCellStyle += new LoadCellStyleEventHandler(grid_LoadCellStyle);
			nomeTextBox.SetBounds(80, 166, 250, 20);
			nascimentoTextBox.SetBounds(420, 166, 80, 20);
			parentescoComboBox.TipoEnum = typeof(TipoParentesco);
			parentescoComboBox.SetBounds(80, 192, 120, 21);
			irCheckBox.Text = "Dependente de IR";
			irCheckBox.SetBounds(220, 192, 130, 20);
			salarioFamiliaCheckBox.Text = "Salário-família";
			salarioFamiliaCheckBox.SetBounds(360, 192, 130, 20);
			adicionarButton.Text = "&Adicionar"; adicionarButton.SetBounds(330, 222, 75, 23);
			alterarButton.Text = "A&lterar"; alterarButton.SetBounds(411, 222, 75, 23);
			removerButton.Text = "&Remover"; removerButton.SetBounds(492, 222, 75, 23);
			Controls.AddRange(new Control[] { grid, Rotulo("Nome:", 6, 169), nomeTextBox, Rotulo("Nascimento:", 345, 169), nascimentoTextBox,
				Rotulo("Parentesco:", 6, 195), parentescoComboBox, irCheckBox, salarioFamiliaCheckBox, adicionarButton, alterarButton, removerButton });
			RequiredFieldValidator nomeValidator = new RequiredFieldValidator();
			nomeValidator.ControlToValidate = nomeTextBox;
			nomeValidator.ErrorMessage = "O nome do dependente deve ser informado.";
			RequiredFieldValidator nascimentoValidator = new RequiredFieldValidator();
			nascimentoValidator.ControlToValidate = nascimentoTextBox;
			nascimentoValidator.ErrorMessage = "A data de nascimento do dependente deve ser informada.";
			// Both the name and the birth date must be filled before a dependant is added or
			// replaced.
			formValidator.Validators.AddRange(new BaseValidator[] { nomeValidator, nascimentoValidator });
			itensEditor.Grid = grid;
			itensEditor.AdicionarButton = adicionarButton;
			itensEditor.AlterarButton = alterarButton;
			itensEditor.RemoverButton = removerButton;
			itensEditor.Acao += new ItensEditorEventHandler(itensEditor_Acao);
			Size = new Size(575, 252);
		}

		private static Label Rotulo(string texto, int x, int y)
		{
			Label rotulo = new Label();
			rotulo.Text = texto;
			rotulo.AutoSize = true;
			rotulo.Location = new Point(x, y);
			return rotulo;
		}

		public TipoDependente TipoDependentes
		{
			get { return tipoDependentes; }
			set
			{
				tipoDependentes = value;
				// For any other kind, the salário-família box and column are hidden, and
				// ItemEditado stores false for salário-família.
				salarioFamiliaCheckBox.Visible = salarioFamiliaColumn.Visible = value == TipoDependente.FolhaPagamento;
			}
		}

		/// <summary>The dependants in the list, held by a contributor.</summary>
		public ContribuinteIndividual ContribuinteIndividual
		{
			// A new contributor is built on each read, holding only the dependants now in the
			// list.
			get
			{
				ContribuinteIndividual contribuinte = new ContribuinteIndividual();
				contribuinte.AdicionaDependente(dependentes.ToArray());
				return contribuinte;
			}
		}

		public override void OnMostraRegistros(RegistroEventArgs e)
		{
			// Only the first record is read. No record, or an edited object that is not a
			// ContribuinteIndividual, gives an empty list.
			ContribuinteIndividual contribuinte = e.Registros.Count > 0 ? e.Registros[0].Editado as ContribuinteIndividual : null;
			dependentes = contribuinte != null ? CollectionHelper.CloneGenericList<Dependente>(contribuinte.GetDependentes()) : new List<Dependente>();
			OnListaAlterada();
		}

		private void OnListaAlterada()
		{
			// The grid gets a new array of the list each time, so a change in dependentes shows
			// only after this method runs.
			grid.DataSource = dependentes.ToArray();
			grid.Reload();
			itensEditor.OnInclusao();
		}

		private void itensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			Dependente dependente = (Dependente)e.ObjetoEmEdicao;
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.ItemEmEdicao:
					nomeTextBox.Text = dependente.Nome;
					nascimentoTextBox.Data = dependente.DataNascimento;
					parentescoComboBox.SelectedEnumValue = dependente.Parentesco;
					irCheckBox.Checked = dependente.DependenteIRRF;
					salarioFamiliaCheckBox.Checked = dependente.DependenteSalarioFamilia;
					break;
				case TipoAcaoItensEditor.ItemEditado:
					dependente.Nome = nomeTextBox.Text.Trim();
					dependente.DataNascimento = nascimentoTextBox.Data;
					dependente.Parentesco = (TipoParentesco)parentescoComboBox.SelectedEnumValue;
					dependente.DependenteIRRF = irCheckBox.Checked;
					// Outside FolhaPagamento the flag is stored false, even if the hidden box was
					// checked.
					dependente.DependenteSalarioFamilia = tipoDependentes == TipoDependente.FolhaPagamento && salarioFamiliaCheckBox.Checked;
					break;
				case TipoAcaoItensEditor.NovoItem:
				case TipoAcaoItensEditor.NovoItemEditado:
					// When the validator fails, the list is left as it was.
					if (!formValidator.IsValid) break;
					// NovoItem appends the dependant; NovoItemEditado replaces the one at the
					// edited row.
					if (e.Acao == TipoAcaoItensEditor.NovoItem) dependentes.Add(dependente);
					else dependentes[e.ItemIndex] = dependente;
					OnListaAlterada();
					break;
				case TipoAcaoItensEditor.ItemExcluido:
					dependentes.RemoveAt(e.ItemIndex);
					OnListaAlterada();
					break;
			}
		}

		private void grid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Dependente dependente = (Dependente)e.DataSource;
			// A birth date of DateTime.MinValue shows blank, and the two flags show as Sim or Não.
			// Name and parentesco come through their MappingName.
			if (e.Column == nascimentoColumn)
				e.Style.Text = dependente.DataNascimento == DateTime.MinValue ? string.Empty : dependente.DataNascimento.ToString("dd/MM/yyyy");
			else if (e.Column == irColumn)
				e.Style.Text = dependente.DependenteIRRF ? "Sim" : "Não";
			else if (e.Column == salarioFamiliaColumn)
				e.Style.Text = dependente.DependenteSalarioFamilia ? "Sim" : "Não";
		}
	}
}
