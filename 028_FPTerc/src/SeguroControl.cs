/*
 * A panel for an insurer's values: a required policy box, and a value box checked by a decimal
 * validator with a 0.01 minimum. An embedded ParticipacaoControl holds the company's and the
 * employee's shares. The participation control's validators are added to this panel's form
 * validator, so ControleValido covers all of them. SetValor fills the boxes from a record,
 * GetValor writes them back into the same record, and LimpaCampos empties them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;

namespace FPTerc
{
	/// <summary>The values of an insurer: the policy and its value, and the company's and the employee's shares.</summary>
	public class SeguroControl : WK.Windows.Forms.DataUserControl, IValorBeneficioControl
	{
		private ParticipacaoControl participacaoControl = new ParticipacaoControl();
		private WK.Windows.Forms.WKTextBox apoliceTextBox = new WK.Windows.Forms.WKTextBox();
		private WK.Windows.Forms.WKValorTextBox valorSeguroTextBox = new WK.Windows.Forms.WKValorTextBox();
		private WK.Windows.Forms.Validators.RequiredFieldValidator apoliceValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
		private WK.Windows.Forms.Validators.NumericValidator valorValidator = new WK.Windows.Forms.Validators.NumericValidator();
		private WK.Windows.Forms.Validators.FormValidator formValidator = new WK.Windows.Forms.Validators.FormValidator();

		public SeguroControl()
		{
			Controls.Add(Rotulo("Apólice:", 8));
			apoliceTextBox.SetBounds(100, 8, 120, 20);
			Controls.Add(Rotulo("Valor:", 32));
			valorSeguroTextBox.SetBounds(100, 32, 100, 20);
			Controls.Add(apoliceTextBox);
			Controls.Add(valorSeguroTextBox);
			apoliceValidator.ControlToValidate = apoliceTextBox;
			apoliceValidator.ErrorMessage = "É necessário informar a apólice do seguro";
			valorValidator.ControlToValidate = valorSeguroTextBox;
			valorValidator.ErrorMessage = "É necessário informar o valor do seguro";
			// This rejects a value of 0, so a zeroed box fails the check with the message above.
			valorValidator.MinValue = "0.01";
			valorValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Decimal;
			formValidator.Validators.Add(apoliceValidator);
			formValidator.Validators.Add(valorValidator);
			participacaoControl.Location = new Point(8, 60);
			Controls.Add(participacaoControl);
			formValidator.Validators.AddRange(participacaoControl.FormValidator.Validators);
			Size = new Size(232, 112);
		}

		private static Label Rotulo(string texto, int y)
		{
			Label rotulo = new Label();
			rotulo.Text = texto;
			// Labels start 3 pixels below y to line up with the 20-pixel boxes placed at y.
			rotulo.SetBounds(8, y + 3, 90, 16);
			return rotulo;
		}

		public void GetValor(ref PrestadorComBeneficio prestador)
		{
			// The record must be a Seguro; any other type leaves valores null, and the first
			// assignment throws NullReferenceException.
			Seguro valores = prestador as Seguro;
			valores.Apolice = apoliceTextBox.Text;
			valores.ValorSeguro = valorSeguroTextBox.Valor;
			valores.ValorEmpregado = participacaoControl.Empregado;
			valores.ValorEmpresa = participacaoControl.Empresa;
		}

		public void SetValor(PrestadorComBeneficio prestador)
		{
			Seguro valores = prestador as Seguro;
			apoliceTextBox.Text = valores.Apolice;
			valorSeguroTextBox.Valor = valores.ValorSeguro;
			participacaoControl.Empresa = valores.ValorEmpresa;
			participacaoControl.Empregado = valores.ValorEmpregado;
		}

		public void LimpaCampos()
		{
			// A blank policy and a zero value both fail their validators, so a cleared panel is
			// invalid until it is filled.
			apoliceTextBox.Text = string.Empty;
			valorSeguroTextBox.Valor = 0;
			participacaoControl.LimpaCampos();
		}

		public bool ControleValido()
		{
			return formValidator.IsValid;
		}
	}
}
