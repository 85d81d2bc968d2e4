/*
 * Edit form for third parties (Terceiro and its subtypes) and third-party groups, driven by a
 * RadarDataForm editor. When the editor shows a record, OnMostraRegistros clears the controls,
 * loads the record and fills them through UpdateData(false). When the editor collects a record,
 * OnRecuperaRegistros builds a new instance of Editor.RegistroType, copies the base fields into
 * it, fills the rest from the controls through UpdateData(true) and stores it as the editor's
 * RegistroAtual. okButton_Click runs the validators, then records, saves and returns the editor to
 * insertion mode. The group/third-party radio buttons and the characteristic combo switch which
 * panels and tabs are visible, which record type is created and which extra-field process is used.
 * formasAcesso is loaded when a company is opened and governs whether the code boxes can be
 * edited.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using WK;
using WK.Objetos;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Windows.UI;
using WK.Radar.Folha.Windows.FuncionarioUserControl;

namespace FPTerc
{
    public partial class MainForm : RadarDataForm
	{
		/// <summary>
		/// Closes the whole application, not only this form.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
			Application.Exit();
		}

        /// <summary>
        /// Copies only the four base fields (classification, code, id and name), so the new object
        /// built in OnRecuperaRegistros keeps the record's identity even when its concrete subtype
        /// differs from the loaded one.
        /// </summary>
        private void CopiaTerceiroBase(TerceiroBase origem, ref TerceiroBase destino)
        {
            destino.Classificacao = origem.Classificacao;
            destino.Codigo = origem.Codigo;
            destino.Id = origem.Id;
            destino.Nome = origem.Nome;
        }

        /// <summary>
        /// Turns the control values into a new record object for the editor to save, and warns
        /// about payments when an existing third party changes characteristic.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            // The data binder reads its bound fields into the records first. The rest of this
            // method then builds a separate object from the controls.
            formDataBinder.Recupera(e.Registros);

            TerceiroBaseRegistroEditor editor = Editor as TerceiroBaseRegistroEditor;

            // RegistroType can be changed at run time (TrataTerceiro sets it to TerceiroGrupo), so
            // the object created follows the type chosen on screen and not the type of the record
            // that was loaded.
            Type tipo = Editor.RegistroType;

            object objeto = e.Registros[0].Editado;
            // Activator.CreateInstance needs a public parameterless constructor on RegistroType.
            object copia = Activator.CreateInstance(tipo);

            TerceiroBase terceiro = copia as TerceiroBase; // Se não for um terceiro, o registro
            // está incorreto ou não foi declarado corretamente.

            CopiaTerceiroBase((TerceiroBase)objeto, ref terceiro);
            // codigoTextBox is enabled only when the company uses its own codes and the form is
            // inserting. In every other case the code comes from novoCodigoTextBox, which
            // SugereCodigo filled on insertion and on company open.
            if (codigoTextBox.Enabled)
                terceiro.Codigo = Conversao.ParaUshort(codigoTextBox.Text);
            else
                terceiro.Codigo = Conversao.ParaUshort(novoCodigoTextBox.Text);

            // Preenchimento Básico
            UpdateData(true, ref terceiro);
            // ValidaCaracteristica reads the record back from RegistroAtual, so it has to be
            // stored before that check runs.
            editor.RegistroAtual = terceiro;

            // Validação da Característica
            // Para alterar caracteristica, o terceiro JA DEVE estar
            // gravado no banco !!!!!
			if(!Editor.EmInclusao)
			{
                // Only existing records are checked, because only they can already have payments
                // linked to their Id.
                ValidaCaracteristica(e);
			}
        }

        /// <summary>
        /// Compares the characteristic of the record as loaded (Inicial) with the one just built.
        /// If it changed and payments already exist for this Id, it shows a warning. The save is
        /// not stopped here.
        /// </summary>
        private void ValidaCaracteristica(RegistroEventArgs e)
        {
            TerceiroBase inicial = (TerceiroBase)e.Registros[0].Inicial;
            TerceiroBase terceiro = (TerceiroBase)((TerceiroBaseRegistroEditor)Editor).RegistroAtual;
            if (inicial.GetTipoTerceiro() != terceiro.GetTipoTerceiro())
            {
                PagtoTerceiroFiltro filtro = new PagtoTerceiroFiltro();
                filtro.IdTerceiro = terceiro.Id;
                PagtoTerceiro[] pagtos = ((TerceiroBaseRegistroEditor)Editor).PagamentoBiz.Busca(filtro);
                // A null result and an empty array both count as no payments, so no warning is
                // shown.
                if (pagtos != null && pagtos.Length > 0)
                    MessageBox(String.Format("Já existem pagamentos gravados para este terceiro.{0}Com a alteração da característica do terceiro os dados destes pagamentos ficarão inconsistentes.", Environment.NewLine));
            }
        }

        /// <summary>
        /// Sets which code box is editable and moves the focus: to the code when the company uses
        /// its own codes, otherwise straight to the classification. novoCodigoTextBox is left
        /// disabled in both branches.
        /// </summary>
        private void SetCodigoTextBox()
        {
            if (UtilizaCodigoProprio)
            {
                codigoTextBox.Enabled = true;
                novoCodigoTextBox.Enabled = false;
                codigoTextBox.Focus();
            }
            else
            {
                codigoTextBox.Enabled = false;
                novoCodigoTextBox.Enabled = false;
                classificacaoTextBox.Focus();
            }
        }

        /// <summary>
        /// Fills the screen from the record the editor is showing. In insertion mode it sets up
        /// defaults for a new third party; otherwise it loads the existing record into the
        /// controls.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// All controls are cleared first so that fields of another subtype, such as
			// contributor or provider fields, don't keep values from the previous record.
			LimpaCampos();
            formDataBinder.Mostra(e.Registros);
            // The dependents control receives the same event so that its list matches the record
            // being shown.
            dependentesUserControl.OnMostraRegistros(e);
            TerceiroBase terceiro = (TerceiroBase)e.Registros[0].Editado;

            if (Editor.EmInclusao)
            {
                // Clears the grid selection so that no row looks selected while a new record is
                // being entered.
                wkGrid.Selections.Clear();
                SetCodigoTextBox();
                // Both code boxes get the same suggested code, so OnRecuperaRegistros finds a
                // value whichever box is enabled.
                novoCodigoTextBox.Text = codigoTextBox.Text = SugereCodigo().ToString();
                // New records always start with the Terceiro characteristic, and the panels are
                // rebuilt for it straight away.
                caracteristicaComboBox.SelectedEnumValue = TipoTerceiro.Terceiro;
                TrataCaracteristica((TipoTerceiro)caracteristicaComboBox.SelectedEnumValue);
                TrataTerceiro(terceiroRadioButton.Checked);
            }
            else
            {
                if (Editor.DataSource is IList)
                {
                    IList list = Editor.DataSource as IList;
                    // IndexOf uses the elements' equality to find the matching object in the
                    // editor's data source and uses that instance instead. If nothing matches (pos
                    // is -1), the edited object is kept.
                    int pos = list.IndexOf(terceiro);
                    if (pos >= 0)
                        terceiro = list[pos] as TerceiroBase;
                }
                // false means the data goes from the object to the controls.
                UpdateData(false, ref terceiro);

                ((TerceiroBaseRegistroEditor)Editor).RegistroAtual = terceiro;
                // For existing records with company codes, the original code box ends up disabled
                // and novoCodigoTextBox enabled. This lets the code be changed through the
                // new-code box. Without company codes both boxes stay disabled.
                if (UtilizaCodigoProprio)
                {
                    novoCodigoTextBox.Enabled = codigoTextBox.Enabled = true;
                    codigoTextBox.Enabled = !codigoTextBox.Enabled;
                }
                else
                {
                    novoCodigoTextBox.Enabled = codigoTextBox.Enabled = false;
                }
                ((TerceiroBaseRegistroEditor)Editor).RegistroAtual = terceiro;
            }
            // Extra fields are read by the record's Id, both for new and for existing records.
            camposExtra.LeDadosExtra( terceiro.Id );
        }

        /// <summary>
        /// Moves data in both directions. With toObject true it writes the control values into
        /// terceiroBase, and only when it is a Terceiro (groups get no fields here beyond those
        /// copied earlier). With toObject false it sets the characteristic, the panels and every
        /// control from the object.
        /// </summary>
        private void UpdateData(bool toObject, ref TerceiroBase terceiroBase)
        {
            // Atualiza os dados
            if (toObject)
            {
                if (terceiroBase is Terceiro)
                {
                    Terceiro terceiro = terceiroBase as Terceiro;
                    terceiro.TipoInscricao = (TipoInscricao)tipoInscricaoComboBox.SelectedEnumValue;
                    terceiro.NumeroInscricao = inscricaoMascaraTextBox.Text;
                    terceiro.Endereco.Logradouro = enderecoTextBox.Text;
                    terceiro.Endereco.Numero = Conversao.ParaUshort(numeroTextBox.Text);
                    terceiro.Endereco.Complemento = complementoTextBox.Text;
                    terceiro.Endereco.Bairro = bairroTextBox.Text;
                    // 0 stands for no municipality selected.
                    terceiro.Endereco.IdCidade =
                        (cidadeTextBox.MunicipioSelecionado != null) ? cidadeTextBox.IdMunicípio : (UInt16)0;
                    // The CEP box is masked, so ParaUint drops the separator before converting.
                    // For example, "12345-678" becomes 12345678.
                    terceiro.Endereco.CEP = ParaUint(cepTextBox.Text);
                    terceiro.Telefone.DDD = Conversao.ParaUshort(foneDDDTextBox.Text);
                    terceiro.Telefone.Numero = foneFoneTextBox.Text;
                    terceiro.Fax.DDD = Conversao.ParaUshort(faxDDDTextBox.Text);
                    terceiro.Fax.Numero = faxFoneTextBox.Text;
                    // 0 stands for no account selected.
                    terceiro.IdConta = (UInt32)((contaTextBox.ContaSelecionada != null) ? contaTextBox.IdConta : 0);

                    // 0 stands for no IR withholding selected. The reverse path checks for 0 so
                    // that it skips the lookup.
                    terceiro.CodigoRetencaoIR =
                        retencaoIRTextBox.RetencaoSelecionada == null
                            ? (UInt16) 0
                            : retencaoIRTextBox.RetencaoSelecionada.Codigo;

                    if (terceiro is ContribuinteIndividual)
                    {
                        ContribuinteIndividual contribuinte = terceiro as ContribuinteIndividual;
                        contribuinte.CPF = cpfTextBox.Text;
                        contribuinte.CarteiraTrabalho.Numero = ctpsTextBox.Text;
                        contribuinte.CarteiraTrabalho.Serie = serieCtpsTextBox.Text;
                        contribuinte.CarteiraTrabalho.UF = ufCtpsComboBox.Text;
                        contribuinte.RG.Numero = ciTextBox.Text;
                        contribuinte.RG.OrgaoEmissor = orgaoCiTextBox.Text;
                        contribuinte.RG.UF = ufCiComboBox.Text;
                        contribuinte.IdCargo = cargoTextBox.IdCargo;
                        contribuinte.IdDepartamento = departamentoTextBox1.IdDepartamento;
                        contribuinte.Sexo = (TipoSexo)sexoComboBox.SelectedEnumValue;
                        contribuinte.GrauInstrucao = (TipoGrauInstrucao)grauInstrucaoComboBox.SelectedEnumValue;
                        contribuinte.Nacionalidade = (TipoNacionalidade)nacionalidadeComboBox.SelectedEnumValue;
                        contribuinte.DataNascimento = dataNascimentoTextBox.Data;
                        contribuinte.DataEmissaoCTPS = dataCTPSTextBox.Data;
                        contribuinte.DataEmissaoRG = dataRGTextBox.Data;
                        contribuinte.EmiteCarne = carneCheckBox.Checked;
                        contribuinte.FaixaContribuicao = Conversao.ParaUshort(faixaContribuicaoTextBox.Text);
                        contribuinte.FatorTempoServico = Conversao.ParaUshort(fatorTempoServicoTextBox.Text);
                        contribuinte.GPSTrimestral = gpsTrimestralDataTextBox.Data;
                        contribuinte.CodigoCategoria = Conversao.ParaUshort(categoriaTextBox.Text);
                        contribuinte.CodigoOcorrencia = Conversao.ParaUshort(ocorrenciaTextBox.Text);
                        contribuinte.TipoTransportador = (TipoTransportadorAutonomo) transportadorComboBox.SelectedEnumValue;
                        // Dependents come from the dependents control's own contributor object,
                        // not from the form fields.
                        contribuinte.AdicionaDependente(dependentesUserControl.ContribuinteIndividual.GetDependentes());
                    }
                    else if (terceiro is PrestadorServico)
                    {
                        PrestadorServico prestador = terceiro as PrestadorServico;
                        prestador.Contato = contatoTextBox.Text;
                        prestador.Email = emailTextBox.Text;
                        prestador.CodigoFPAS = Conversao.ParaUshort(fpasTextBox.Text);
                        prestador.CodigoPagamento = Conversao.ParaUshort(pagamentoTextBox.Text);
                        prestador.Caracteristica = caracteristicaComboBox.TipoTerceiroSelecionado;
                        // Only the first control on the value tab is read. The benefit interface
                        // is tested first, so a control that implements both interfaces is handled
                        // as a benefit control.
                        if (valorTabPage.Controls.Count > 0)
                        {
                            if (valorTabPage.Controls[0] is IValorBeneficioControl)
                            {
                                // If the provider is not a PrestadorComBeneficio, nothing is read
                                // from the benefit control.
                                PrestadorComBeneficio prestBenef = prestador as PrestadorComBeneficio;
                                if (prestBenef != null)
                                {
                                    prestBenef.TipoValor = TipoValor.ComBeneficio;
                                    IValorBeneficioControl valorControl =
                                        valorTabPage.Controls[0] as IValorBeneficioControl;
                                    valorControl.GetValor(ref prestBenef);
                                }
                            }
                            else if (valorTabPage.Controls[0] is IValorControl)
                            {
                                // The value goes into a local variable because GetValor takes its
                                // argument by ref.
                                PrestadorServico prestServ = prestador;
                                if (prestServ != null)
                                {
                                    IValorControl valorControl = valorTabPage.Controls[0] as IValorControl;
                                    valorControl.GetValor(ref prestServ);
                                }
                            }
                        }
                    }
                }
            }
            else // Atualiza os controles com os dados do objeto
            {
                // The characteristic is set and its panels are rebuilt before any field is filled,
                // so that the controls being filled belong to the layout that matches the record.
                caracteristicaComboBox.SelectedEnumValue = terceiroBase.GetTipoTerceiro();
                TrataCaracteristica((TipoTerceiro)caracteristicaComboBox.SelectedEnumValue);
                // The assignment inside the call both checks the radio button and passes its new
                // value to TrataTerceiro. Any object that is not a Terceiro is shown as a group.
                TrataTerceiro((terceiroRadioButton.Checked = terceiroBase is WK.Radar.Folha.Objetos.Terceiro));
                if (terceiroRadioButton.Checked)
                {
                    Terceiro terceiro = terceiroBase as Terceiro;
                    tipoInscricaoComboBox.SelectedEnumValue = terceiro.TipoInscricao;
                    // An empty inscription number shows a zero placeholder in the format of its
                    // type: CNPJ, CPF or PIS. For any other type the box keeps the empty text that
                    // LimpaCampos set.
                    if (terceiro.NumeroInscricao != String.Empty)
                        inscricaoMascaraTextBox.Text = terceiro.NumeroInscricao;
                    else
                    {
                        if (terceiro.TipoInscricao == TipoInscricao.CNPJ)
                            inscricaoMascaraTextBox.Text = "00.000.000/0000.00";
                        else if (terceiro.TipoInscricao == TipoInscricao.CPF)
                            inscricaoMascaraTextBox.Text = "000.00000.00-0";
                        else if (terceiro.TipoInscricao == TipoInscricao.PIS)
                            inscricaoMascaraTextBox.Text = "00000";
                    }
                    enderecoTextBox.Text = terceiro.Endereco.Logradouro;
                    numeroTextBox.Text = terceiro.Endereco.Numero.ToString();
                    complementoTextBox.Text = terceiro.Endereco.Complemento;
                    bairroTextBox.Text = terceiro.Endereco.Bairro;
                    cidadeTextBox.IdMunicípio = terceiro.Endereco.IdCidade;
                    // The call asks for 8 characters, right-aligned and filled with '0'. A
                    // resulting text such as 01234567 then gets a '-' inserted at index 5, giving
                    // 01234-567.
                    string cep = StringHelper.FormatString(terceiro.Endereco.CEP.ToString(), 8, StringHelper.Alignment.Right, '0');
                    cepTextBox.Text = cep.Insert(5, "-");
                    foneDDDTextBox.Text = terceiro.Telefone.DDD.ToString();
                    foneFoneTextBox.Text = terceiro.Telefone.Numero;
                    faxDDDTextBox.Text = terceiro.Fax.DDD.ToString();
                    faxFoneTextBox.Text = terceiro.Fax.Numero;
                    contaTextBox.IdConta = terceiro.IdConta;
                    RetencaoIRRFBiz retencaoIRBiz = new RetencaoIRRFBiz(RadarInstance.EmpresaAtual);
                    RetencaoIRRF retencaoIR = null;
                    // A code of 0 means no withholding, so no read is made and the control
                    // receives null.
                    if(terceiro.CodigoRetencaoIR!=0)
                        retencaoIR = retencaoIRBiz.Le(terceiro.CodigoRetencaoIR);
                    retencaoIRTextBox.RetencaoSelecionada = retencaoIR;

                    if (terceiro is ContribuinteIndividual)
                    {
                        ContribuinteIndividual contribuinte = terceiro as ContribuinteIndividual;
                        cpfTextBox.Text = contribuinte.CPF;
                        ctpsTextBox.Text = contribuinte.CarteiraTrabalho.Numero;
                        serieCtpsTextBox.Text = contribuinte.CarteiraTrabalho.Serie.ToString();
                        ufCtpsComboBox.Selecionado = contribuinte.CarteiraTrabalho.UF;
                        ciTextBox.Text = contribuinte.RG.Numero;
                        orgaoCiTextBox.Text = contribuinte.RG.OrgaoEmissor;
                        ufCiComboBox.Selecionado = contribuinte.RG.UF;
                        cargoTextBox.IdCargo = contribuinte.IdCargo;
                        departamentoTextBox1.IdDepartamento = contribuinte.IdDepartamento;
                        sexoComboBox.SelectedEnumValue = contribuinte.Sexo;
                        grauInstrucaoComboBox.SelectedEnumValue = contribuinte.GrauInstrucao;
                        nacionalidadeComboBox.SelectedEnumValue = contribuinte.Nacionalidade;
                        dataNascimentoTextBox.Data = contribuinte.DataNascimento;
                        dataCTPSTextBox.Data = contribuinte.DataEmissaoCTPS;
                        dataRGTextBox.Data = contribuinte.DataEmissaoRG;
                        carneCheckBox.Checked = contribuinte.EmiteCarne;
                        faixaContribuicaoTextBox.Text = contribuinte.FaixaContribuicao.ToString();
                        fatorTempoServicoTextBox.Text = contribuinte.FatorTempoServico.ToString();
                        gpsTrimestralDataTextBox.Data = contribuinte.GPSTrimestral;
                        categoriaTextBox.IdRegistroSelecionado = contribuinte.CodigoCategoria;
                        ocorrenciaTextBox.IdRegistroSelecionado = contribuinte.CodigoOcorrencia;
                        transportadorComboBox.SelectedEnumValue = contribuinte.TipoTransportador;
                    }
                    else if (terceiro is PrestadorServico)
                    {
                        PrestadorServico prestador = terceiro as PrestadorServico;
                        contatoTextBox.Text = prestador.Contato;
                        emailTextBox.Text = prestador.Email;
                        fpasTextBox.IdRegistroSelecionado = prestador.CodigoFPAS;
                        pagamentoTextBox.IdRegistroSelecionado = prestador.CodigoPagamento;
                        // Every control on the value tab that implements the matching interface
                        // receives the values. Benefit providers go only to benefit controls and
                        // other providers only to plain value controls.
                        if (prestador is PrestadorComBeneficio)
                        {
                            foreach (object ctl in valorTabPage.Controls)
                                if (ctl is IValorBeneficioControl)
                                    ((IValorBeneficioControl)ctl).SetValor(
                                        (PrestadorComBeneficio)prestador);
                        }
                        else
                        {
                            foreach (object ctl in valorTabPage.Controls)
                                if (ctl is IValorControl)
                                    ((IValorControl)ctl).SetValor(prestador);
                        }
                    }
                }
                // The group radio button is always the opposite of the third-party one. It is set
                // here because only terceiroRadioButton was assigned above.
                grupoRadioButton.Checked = !terceiroRadioButton.Checked;
            }
        }

        /// <summary>
        /// Resets every control to empty text, 0 or None, and clears the description labels that
        /// lookup boxes fill. It then resets the controls on the value tab.
        /// </summary>
        private void LimpaCampos()
        {
            tipoInscricaoComboBox.SelectedEnumValue = TipoInscricao.None;
            inscricaoMascaraTextBox.Text = String.Empty;
            enderecoTextBox.Text = String.Empty;
            // The number box shows "0" rather than empty, matching a ushort number of zero.
            numeroTextBox.Text = ((ushort)0).ToString();
            complementoTextBox.Text = String.Empty;
            bairroTextBox.Text = String.Empty;
            cidadeTextBox.IdMunicípio = 0;
            // The CEP is reset to its all-zero masked form rather than to an empty string.
            cepTextBox.Text = "00000-000";
            foneDDDTextBox.Text = String.Empty;
            foneFoneTextBox.Text = String.Empty;
            faxDDDTextBox.Text = String.Empty;
            faxFoneTextBox.Text = String.Empty;
            contaTextBox.IdConta = 0;
            contatoTextBox.Text = String.Empty;
            emailTextBox.Text = String.Empty;
            pagamentoTextBox.Text = String.Empty;
            fpasTextBox.IdRegistroSelecionado = 0;
            retencaoIRTextBox.IdRegistroSelecionado = 0;
            descricaoRetencaoIRLabel.Text = "";
            cpfTextBox.Text = String.Empty;
            ctpsTextBox.Text = String.Empty;
            serieCtpsTextBox.Text = String.Empty;
            ufCtpsComboBox.Text = String.Empty;
            ciTextBox.Text = String.Empty;
            orgaoCiTextBox.Text = String.Empty;
            ufCiComboBox.Text = String.Empty;
            cargoTextBox.IdCargo = 0;
            departamentoTextBox1.IdDepartamento = 0;
            sexoComboBox.SelectedEnumValue = TipoSexo.None;
            grauInstrucaoComboBox.SelectedEnumValue = TipoGrauInstrucao.None;
            nacionalidadeComboBox.SelectedEnumValue = TipoNacionalidade.None;
            dataNascimentoTextBox.Text = String.Empty;
            dataCTPSTextBox.Text = String.Empty;
            dataRGTextBox.Text = String.Empty;
            carneCheckBox.Checked = false;
            faixaContribuicaoTextBox.Text = String.Empty;
            fatorTempoServicoTextBox.Text = String.Empty;
            gpsTrimestralDataTextBox.Text = String.Empty;
            categoriaTextBox.IdRegistroSelecionado = 0;
            ocorrenciaTextBox.OcorrenciaSelecionada = null;
            descricaoDepartamentoLabel.Text = String.Empty;
            descricaoCargoLabel.Text = String.Empty;
            descricaoCategoriaSefipLabel.Text = String.Empty;
            descricaoCidadeLabel.Text = String.Empty;
            descricaoFpasLabel.Text = String.Empty;
            descricaoContaLabel.Text = String.Empty;
            descricaoOcorrenciaLabel.Text = String.Empty;
            // Two passes: benefit controls first, then plain value controls. A control that
            // implements both interfaces is cleared twice.
            foreach (Control c in valorTabPage.Controls)
            {
                if (c is IValorBeneficioControl)
                {
                    IValorBeneficioControl control = c as IValorBeneficioControl;
                    if (control != null)
                        control.LimpaCampos();
                }
            }
            foreach (Control c in valorTabPage.Controls)
            {
                if (c is IValorControl)
                {
                    IValorControl control = c as IValorControl;
                    if (control != null)
                        control.LimpaCampos();
                }
            }
        }

        /// <summary>
        /// Keeps only the digit characters of text and converts them, so mask separators such as
        /// '-', '.' or '/' are ignored.
        /// </summary>
        private uint ParaUint(string text)
        {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
                if (Char.IsDigit(text[i]))
                    result.Append(text[i]);
            return Conversao.ParaUint(result.ToString());
        }

		/// <summary>
		/// Sets the validators for the current mode, checks the form and the first value control,
		/// and only then records and saves.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
            bool valid = true;
            // Groups turn off the inscription validator and pass characteristic 0. Third parties
            // turn it on and pass the selected characteristic.
            if (!terceiroRadioButton.Checked)
            {
                ValidadoresTerceiro(false);
                ValidadoresCaracteristica(0);
            }
            else
            {
                ValidadoresTerceiro(true);
                ValidadoresCaracteristica((TipoTerceiro)caracteristicaComboBox.SelectedEnumValue);
                // valid starts as true, so it stays true when there is no value tab, the tab is
                // empty or its first control implements neither interface.
                if (TemTabValor && valorTabPage.Controls.Count > 0)
                {
                    if (valorTabPage.Controls[0] is IValorBeneficioControl)
                    {
                        IValorBeneficioControl valorControl = null;
                        valorControl = valorTabPage.Controls[0] as IValorBeneficioControl;
                        valid = (valorControl == null) || (valorControl.ControleValido());
                    }
                    else if (valorTabPage.Controls[0] is IValorControl)
                    {
                        IValorControl valorControl = null;
                        valorControl = valorTabPage.Controls[0] as IValorControl;
                        valid = (valorControl == null) || (valorControl.ControleValido());
                    }
                }
            }
            // Both the form validators and the value control must be valid. Otherwise nothing is
            // saved and no message is shown here.
            if (formValidator.IsValid && valid)
			{
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Recupera collects the record, then the extra fields are read and saved
                    // together with it. OnInclusao then returns the editor to insertion mode for
                    // the next record.
                    Editor.Recupera();
                    VinculoIEx dados = camposExtra.RecuperaDadosExtra();
                    Editor.Grava(dados);
                    Editor.OnInclusao();
                }
                finally
                {
                    // Runs even if saving throws an exception, so the wait cursor is always
                    // replaced.
                    Cursor = Cursors.Arrow;
                }
			}
		}

		/// <summary>
		/// The submenu is rebuilt every time it is selected. Clearing it first stops items from
		/// being added again on each opening.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

        /// <summary>
        /// Runs when a company is opened: loads its access settings, enters insertion mode, fills
        /// the tree, sets up the code boxes, applies the classification mask and reloads the grid.
        /// </summary>
        private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
        {
            formasAcesso = ((TerceiroBaseRegistroEditor)Editor).Biz.LeFormasAcesso();
            Editor.OnInclusao();
            treeView.PopulateTree();
            // SetFormasAcesso, called below, runs SetCodigoTextBox, which sets these two boxes
            // again based only on UtilizaCodigoProprio.
            this.HabilitaControle(codigoTextBox, Editor.EmInclusao && formasAcesso.UtilizaCodigoProprio);
            this.HabilitaControle(novoCodigoTextBox, !Editor.EmInclusao && formasAcesso.UtilizaCodigoProprio);
            // The suggested code is placed in both boxes, as in insertion mode in
            // OnMostraRegistros.
            novoCodigoTextBox.Text = codigoTextBox.Text = SugereCodigo().ToString();
            SetFormasAcesso(formasAcesso);
            wkGrid.Reload();
        }

	    /// <summary>
	    /// Stores the settings and builds the classification mask from them. SetCodigoTextBox runs
	    /// after the store, so the code boxes follow the new settings.
	    /// </summary>
	    private void SetFormasAcesso(FormasAcesso acesso)
        {
            formasAcesso = acesso;
            classificacaoTextBox.Mascara = ClassificacaoHelper.FormataMascara(acesso.MascaraClassificacao);
            SetCodigoTextBox();
        }

        private void terceiroRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            TrataTerceiro(terceiroRadioButton.Checked);
        }

        private void caracteristicaComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            TrataCaracteristica((TipoTerceiro)caracteristicaComboBox.SelectedEnumValue);
        }

        /// <summary>
        /// Chooses which extra-field process camposExtra uses. Groups, and any characteristic with
        /// no case of its own (such as Terceiro), use GruposTerceiro.
        /// </summary>
        private void UpdateTabCamposExtras()
        {
            if (grupoRadioButton.Checked)
                camposExtra.Processo = ProcessoIEx.GruposTerceiro;
            else 
                switch (caracteristicaComboBox.TipoTerceiroSelecionado)
                {
                    case TipoTerceiro.Cooperado :
                        camposExtra.Processo = ProcessoIEx.Cooperado;
                        break;
                    case TipoTerceiro.Empregado :
                        camposExtra.Processo = ProcessoIEx.Funcionario;
                        break;
                    case TipoTerceiro.Facultativo :
                        camposExtra.Processo = ProcessoIEx.Facultativo;
                        break;
                    case TipoTerceiro.TrabalhadorAvulso :
                        camposExtra.Processo = ProcessoIEx.TrabAvulso;
                        break;
                    case TipoTerceiro.Autonomo :
                        camposExtra.Processo = ProcessoIEx.TrabAutonomo;
                        break;
                    default:
                        camposExtra.Processo = ProcessoIEx.GruposTerceiro;
                        break;
                }
        }

        /// <summary>
        /// Shows or hides the third-party controls. For a third party, the remaining layout is left
        /// to TrataCaracteristica for the current characteristic.
        /// </summary>
        private void TrataTerceiro(bool terceiro)
		{
            terceiroPanel.Visible = terceiro;
            caracteristicaComboBox.Visible = terceiro;
            caracteristicaLabel.Visible = terceiro;
            retencaoIRPanel.Visible = terceiro;
            if (terceiro)
                TrataCaracteristica((TipoTerceiro)caracteristicaComboBox.SelectedEnumValue);
            else
            {
                // The value tab is removed only when it is present.
                if (tabControl.TabPages.Contains(valorTabPage))
                    tabControl.TabPages.Remove(valorTabPage);
                prestadorPanel.Hide();
                // From here on OnRecuperaRegistros creates a TerceiroGrupo, so saving produces a
                // group record. TemTabComplemento is cleared as well, and the extra-field process
                // falls back to GruposTerceiro.
                Editor.RegistroType = typeof(TerceiroGrupo);
                TemTabComplemento = false;
                UpdateTabCamposExtras();
            }
		}

        /// <summary>
        /// Only the inscription validator depends on whether the record is a third party.
        /// </summary>
        private void ValidadoresTerceiro(bool terceiro)
        {
            inscricaoFieldValidator.Enabled = terceiro;
        }
    }
}
