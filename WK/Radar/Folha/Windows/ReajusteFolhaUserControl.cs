/*
 * Edits the salary list held in the payroll data of the employee shown. OnMostraRegistros takes
 * that data from the first record, and MostraSalarios fills the grid from it. The ItensEditor
 * reports grid and button actions to OnAcao. OnAcao uses the binder to move values between the
 * fields and a Salario and the local validator to check them. It then puts the Salario into the
 * list at its date position, or removes it, and refills the grid. SetFormValidator adds a check to
 * the owner form that the list is not empty.
 */
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows.FuncionarioUserControl;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace WK.Radar.Folha.Windows
{
	/// <summary>
	/// The salary history of the employee under edit: each change (from its date, the salary, its kind,
	/// a new job position, the history text) is added, altered or removed here, in the employee's
	/// payroll data, and saved with the employee. The history stays in date order, one change a date.
	/// </summary>
	public class ReajusteFolhaUserControl : DataUserControl
	{
		private WKGrid salariosGrid = new WKGrid();
		private WKGridColumn alteracaoColumn = new WKGridColumn("Alteração", 80, GridHorizontalAlignment.Left);
		private WKGridColumn valorColumn = new WKGridColumn("Valor", 90, GridHorizontalAlignment.Right);
		private WKGridColumn tipoColumn = new WKGridColumn("Tipo", 90, GridHorizontalAlignment.Left);
		private WKGridColumn cargoColumn = new WKGridColumn("Novo Cargo", 150, GridHorizontalAlignment.Left);
		private WKGridColumn historicoColumn = new WKGridColumn("Histórico", 200, GridHorizontalAlignment.Left);
		private DataTextBox dataTextBox = new DataTextBox();
		private WKValorTextBox valorTextBox = new WKValorTextBox();
		private TipoSalarioComboBox tipoSalarioComboBox = new TipoSalarioComboBox();
		private CargoTextBox cargoTextBox = new CargoTextBox();
		private HistoricoTextBox historicoTextBox = new HistoricoTextBox();
		private ComplementoTextBox complementoTextBox = new ComplementoTextBox();
		private Button adicionarButton = new Button();
		private Button alterarButton = new Button();
		private Button removerButton = new Button();
		/// <summary>
		/// Drives the three buttons and the grid. Every add, edit, removal or selection arrives in
		/// OnAcao.
		/// </summary>
		private ItensEditor itens = new ItensEditor(typeof(Salario));
		/// <summary>
		/// Each field is tied by name to a Salario property below. Renaming a property requires
		/// changing the string here.
		/// </summary>
		private FormDataBinder binder = new FormDataBinder();
		/// <summary>
		/// Checks only the date and value fields before an item is stored. The rule against an
		/// empty list goes on the owner form's validator instead.
		/// </summary>
		private FormValidator validador = new FormValidator();
		/// <summary>
		/// Null while no employee is shown; OnAcao then refuses to add, and the form-level check
		/// passes.
		/// </summary>
		private FuncionarioFolhaInformacaoAdicional informacao;
		/// <summary>
		/// Only stored and returned here; nothing in this control reads it.
		/// </summary>
		private TipoDependente tipoDependentes;

		public ReajusteFolhaUserControl()
		{
			// Only three columns are mapped. The cargo and historico columns get their text from
			// OnLoadCellStyle.
			alteracaoColumn.MappingName = "DataAlteracao";
			valorColumn.MappingName = "ValorSalario";
			tipoColumn.MappingName = "TipoSalario";
			salariosGrid.Columns.AddRange(new WKGridColumn[] { alteracaoColumn, valorColumn, tipoColumn, cargoColumn, historicoColumn });
			Size = new Size(592, 296);
			salariosGrid.SetBounds(5, 5, 580, 110);
			salariosGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			salariosGrid.LoadCellStyle += new LoadCellStyleEventHandler(OnLoadCellStyle);
			valorTextBox.CasasDecimais = 2;
			valorTextBox.MaximoInteiros = 12;
			valorTextBox.TextAlign = HorizontalAlignment.Right;
			tipoSalarioComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			// Gives the complement box the chosen history's description as its mask, or an empty
			// mask when no history is chosen.
			historicoTextBox.RegistroChanged += delegate
			{
				complementoTextBox.MascaraComplemento = historicoTextBox.HistoricoSelecionado != null ? historicoTextBox.HistoricoSelecionado.Descricao : string.Empty;
			};
			Campo("Alteração:", dataTextBox, 122, 90);
			Campo("Salário:", valorTextBox, 147, 90);
			Campo("Novo cargo:", cargoTextBox, 172, 60);
			Campo("Histórico:", historicoTextBox, 197, 60);
			Campo("Complemento:", complementoTextBox, 222, 300);
			tipoSalarioComboBox.SetBounds(200, 122, 130, 21);
			tipoSalarioComboBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			Controls.Add(tipoSalarioComboBox);
			cargoTextBox.DescricaoLabel = Rotulo(string.Empty, 165, 250, 172);
			historicoTextBox.DescricaoLabel = Rotulo(string.Empty, 165, 250, 197);
			Botao(adicionarButton, "Adicionar", 345);
			Botao(alterarButton, "Alterar", 427);
			Botao(removerButton, "Remover", 509);
			Controls.Add(salariosGrid);

			binder.SetBindProperty(dataTextBox, "DataAlteracao");
			binder.SetBindProperty(valorTextBox, "ValorSalario");
			binder.SetBindProperty(tipoSalarioComboBox, "TipoSalario");
			binder.SetBindProperty(cargoTextBox, "IdCargo");
			binder.SetBindProperty(historicoTextBox, "IdHistorico");
			binder.SetBindProperty(complementoTextBox, "ComplementoHistorico");

			RequiredFieldValidator dataValidator = new RequiredFieldValidator();
			dataValidator.ControlToValidate = dataTextBox;
			dataValidator.ErrorMessage = "A data de alteração deve ser informada.";
			NumericValidator valorValidator = new NumericValidator();
			valorValidator.ControlToValidate = valorTextBox;
			valorValidator.NumericDataType = NumericDataType.UnsignedSingle;
			// With this minimum, a salary of 0.00 is rejected and 0.01 is the smallest accepted.
			valorValidator.MinValue = "0.01";
			valorValidator.ErrorMessage = "O salário deve ser maior que zero.";
			validador.Validators.AddRange(new BaseValidator[] { dataValidator, valorValidator });

			itens.AdicionarButton = adicionarButton;
			itens.AlterarButton = alterarButton;
			itens.RemoverButton = removerButton;
			itens.Grid = salariosGrid;
			itens.Acao += new ItensEditorEventHandler(OnAcao);
		}

		/// <summary>Which dependents the employee's screens show (of the payroll, of the income tax).</summary>
		public TipoDependente TipoDependentes
		{
			get { return tipoDependentes; }
			set { tipoDependentes = value; }
		}

		private Label Rotulo(string texto, int x, int largura, int y)
		{
			Label rotulo = new Label();
			rotulo.Text = texto;
			rotulo.SetBounds(x, y + 3, largura, 16);
			rotulo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			Controls.Add(rotulo);
			return rotulo;
		}

		private void Campo(string texto, Control controle, int y, int largura)
		{
			Rotulo(texto, 5, 85, y);
			controle.SetBounds(95, y, largura, 20);
			controle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			Controls.Add(controle);
		}

		private void Botao(Button botao, string texto, int x)
		{
			botao.Text = texto;
			botao.SetBounds(x, 265, 75, 23);
			botao.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Controls.Add(botao);
		}

		/// <summary>Has the form's validator wait for the history too: an employee keeps a salary.</summary>
		public void SetFormValidator(FormValidator formValidator)
		{
			// Attached to the date box only so it has a control to point at. It checks the count
			// of the list, and it passes when no employee is shown.
			CustomValidator historicoValidator = new CustomValidator();
			historicoValidator.ControlToValidate = dataTextBox;
			historicoValidator.ErrorMessage = "O " + Funcionario.DescricaoTela + " deve ter ao menos um salário.";
			historicoValidator.CustomValidation += delegate(object sender, CustomValidationEventArgs e)
			{
				e.IsValid = informacao == null || informacao.Salarios.Count > 0;
			};
			formValidator.Validators.Add(historicoValidator);
		}

		/// <summary>Shows the history of the employee under edit (none in inclusion).</summary>
		public override void OnMostraRegistros(RegistroEventArgs e)
		{
			// Only the first record of the event is used; with none, or with one that isn't a
			// Funcionario, the grid is emptied.
			Funcionario funcionario = e.Registros.Count > 0 ? e.Registros[0].Editado as Funcionario : null;
			informacao = funcionario != null ? funcionario.GetInformacaoAdicional(Modulo.FolhaPagamento) as FuncionarioFolhaInformacaoAdicional : null;
			MostraSalarios();
		}

		private void MostraSalarios()
		{
			// The array is taken again from informacao on each refill, so the grid follows every
			// change made through OnAcao.
			salariosGrid.DataSource = informacao != null ? informacao.GetSalarios() : new Salario[0];
			salariosGrid.Reload();
			itens.OnInclusao();
		}

		private void OnLoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Salario salario = e.DataSource as Salario;
			// With no company open, the two unmapped columns keep their default text.
			if (salario == null || !RadarInstance.TemEmpresaAberta) return;
			if (e.Column == cargoColumn && salario.IdCargo != 0)
			{
				Cargo cargo = new CargoBiz().Le(salario.IdCargo);
				if (cargo != null) e.Style.Text = cargo.Descricao;
			}
			else if (e.Column == historicoColumn && salario.IdHistorico != 0)
			{
				Historico historico = new HistoricoBiz().Le(salario.IdHistorico);
				// A "*" in the history's description is replaced by the complement: "Reajuste de
				// *" with "5%" shows "Reajuste de 5%".
				if (historico != null) e.Style.Text = historico.Descricao.Replace("*", salario.ComplementoHistorico);
			}
		}

		private void OnAcao(object sender, ItensEditorEventArgs e)
		{
			Salario salario = e.ObjetoEmEdicao as Salario;
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.ItemEmEdicao:
					binder.Mostra(salario);
					break;
				case TipoAcaoItensEditor.ItemEditado:
					binder.Recupera(salario);
					break;
				case TipoAcaoItensEditor.NovoItem:
				case TipoAcaoItensEditor.NovoItemEditado:
					// Stops without any change when no employee is shown or a field fails
					// validation.
					if (informacao == null || !validador.IsValid) return;
					Salario[] salarios = informacao.GetSalarios();
					// Dates are compared by day. The item under edit, at e.ItemIndex, is skipped,
					// so keeping its own date passes.
					for (int i = 0; i < salarios.Length; i++)
						if (i != e.ItemIndex && salarios[i].DataAlteracao.Date == salario.DataAlteracao.Date)
						{
							Mensagem.Mostra(FindForm(), "Já existe um salário com alteração em " + StringHelper.FormatDateTimeToString(salario.DataAlteracao) + ".", MessageBoxButtons.OK);
							return;
						}
					// The old entry is removed before the position is counted, so its former date
					// doesn't shift where the edited entry goes.
					if (e.ItemIndex >= 0) informacao.RemoveSalario(e.ItemIndex);
					// Ends as the index of the last salary dated before the new one, or -1 when
					// none is earlier. With Jan, Mar and May and a new Apr, it ends at 1.
					int posicao = -1;
					foreach (Salario s in informacao.Salarios)
						if (s.DataAlteracao < salario.DataAlteracao) posicao++;
					informacao.AdicionaSalario(posicao, salario);
					MostraSalarios();
					break;
				case TipoAcaoItensEditor.ItemExcluido:
					informacao.RemoveSalario(e.ItemIndex);
					MostraSalarios();
					break;
			}
		}
	}
}
