/*
 * A panel for a meal provider's values: a daily-value box checked by a decimal validator with a
 * 0.01 minimum, plus an embedded ParticipacaoControl for the two shares. The participation
 * control's validators join this panel's form validator, so ControleValido covers every field.
 * SetValor fills the boxes from a record, and GetValor writes them back into the same record.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;

namespace FPTerc
{
	/// <summary>The values of a meal provider: the daily value, and the company's and the employee's shares.</summary>
	public class AlimentacaoControl : WK.Windows.Forms.DataUserControl, IValorBeneficioControl
	{
		private ParticipacaoControl participacaoControl = new ParticipacaoControl();
		private WK.Windows.Forms.WKValorTextBox valorDiarioTextBox = new WK.Windows.Forms.WKValorTextBox();
		private WK.Windows.Forms.Validators.NumericValidator valorValidator = new WK.Windows.Forms.Validators.NumericValidator();
		private WK.Windows.Forms.Validators.FormValidator formValidator = new WK.Windows.Forms.Validators.FormValidator();

		public AlimentacaoControl()
		{
			Controls.Add(Rotulo("Valor diário:", 8));
			valorDiarioTextBox.SetBounds(100, 8, 100, 20);
			Controls.Add(valorDiarioTextBox);
			valorValidator.ControlToValidate = valorDiarioTextBox;
			valorValidator.ErrorMessage = "É necessário informar o valor diário";
			valorValidator.MinValue = "0.01";
			valorValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Decimal;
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
			// The label sits 3 pixels below the row's y, so its text lines up with a 20-pixel box
			// placed at that y.
			rotulo.SetBounds(8, y + 3, 90, 16);
			return rotulo;
		}

		public void GetValor(ref PrestadorComBeneficio prestador)
		{
			// The record must be an Alimentacao; any other type leaves valores null, and the first
			// assignment throws NullReferenceException.
			Alimentacao valores = prestador as Alimentacao;
			valores.ValorDiario = valorDiarioTextBox.Valor;
			valores.ValorEmpregado = participacaoControl.Empregado;
			valores.ValorEmpresa = participacaoControl.Empresa;
		}

		public void SetValor(PrestadorComBeneficio prestador)
		{
			Alimentacao valores = prestador as Alimentacao;
			valorDiarioTextBox.Valor = valores.ValorDiario;
			participacaoControl.Empresa = valores.ValorEmpresa;
			participacaoControl.Empregado = valores.ValorEmpregado;
		}

		public void LimpaCampos()
		{
			// 0 is under the 0.01 minimum, so a cleared panel fails validation until a daily value
			// is typed.
			valorDiarioTextBox.Valor = 0;
			participacaoControl.LimpaCampos();
		}

		public bool ControleValido()
		{
			return formValidator.IsValid;
		}
	}
}
