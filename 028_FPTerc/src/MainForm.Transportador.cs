/*
 * Handles this form's menu commands that open the import and export dialogs for work cooperatives
 * and rural producers, and keeps the autonomous transporter choice in step with the selected
 * category. Each command sets up a Radar import or export dialog with a function key, the payroll
 * menu module and this form as its controller, then shows it modally. Only the rural producer
 * import refreshes the application afterwards, and only if records were imported. The category
 * handler turns the transporter combo box and its validator on or off together.
 */
using System;
using System.Windows.Forms;

using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;

namespace FPTerc
{
	public partial class MainForm : RadarDataForm
	{
        /// <summary>
        /// Category codes for which a transporter type may be chosen; matched against
        /// CategoriaSelecionada.Codigo with Array.IndexOf.
        /// </summary>
        private static readonly ushort[] CATEGORIAS_CONTRIBUINTE_INDIVIDUAL = { 15, 16, 18, 23, 25 };

		private void exportacaoCooperativaTrabalhoCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarExportacaoForm edf = new RadarExportacaoForm();
			edf.Funcao = "TerceiroCooperativaTrabalhoExp";
			edf.Modulo = WK.Radar.Modulo.MenuFolhaPagamento;
			edf.Controle = this;
			edf.Text = "Exportação de Cooperativas de Trabalho";
			edf.ShowDialog(this.FindForm());
		}

		private void importacaoProdutorRuralCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarImportacaoForm idf = new RadarImportacaoForm();
			idf.Funcao = "TerceiroProdutorRuralImp";
			idf.Modulo = WK.Radar.Modulo.MenuFolhaPagamento;
			idf.Controle = this;
			idf.Text = "Importação de Produtores Rurais";
			idf.ShowDialog(this.FindForm());
			// Refreshes only when the dialog reports imported records, so a cancelled or empty
			// import skips the reload.
			if(idf.ImportouRegistros)
			{
				RadarWinApp.Current.Atualiza();
			}
		}

		private void exportacaoProdutorRuralCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarExportacaoForm edf = new RadarExportacaoForm();
			edf.Funcao = "TerceiroProdutorRuralExp";
			edf.Modulo = WK.Radar.Modulo.MenuFolhaPagamento;
			edf.Controle = this;
			edf.Text = "Exportação de Produtores Rurais";
			edf.ShowDialog(this.FindForm());
		}

        private void transportadorValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // Passes for any transporter type except Nenhum; this runs only while the validator is
            // enabled by the category handler.
            e.IsValid = ((TipoTransportadorAutonomo)transportadorComboBox.SelectedEnumValue) != TipoTransportadorAutonomo.Nenhum;
        }

        private void categoriaTextBox_RegistroChanged(object sender, EventArgs e)
        {
            // A null category or a code outside the list, for example 17, takes the else branch.
            if (categoriaTextBox.CategoriaSelecionada != null &&
               Array.IndexOf(CATEGORIAS_CONTRIBUINTE_INDIVIDUAL, categoriaTextBox.CategoriaSelecionada.Codigo) != -1)
            {
                transportadorComboBox.Enabled = true;
                transportadorValidator.Enabled = true;
            }
            else
            {
                transportadorComboBox.Enabled = false;
                // Resets the choice to Nenhum so that a disabled combo box keeps no stale value;
                // the validator is turned off as well, because Nenhum would fail it.
                transportadorComboBox.SelectedEnumValue = TipoTransportadorAutonomo.Nenhum;
                transportadorValidator.Enabled = false;
            }

        }


        private void dataRGTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void ufCiComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
