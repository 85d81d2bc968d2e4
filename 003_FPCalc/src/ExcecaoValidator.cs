using System.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPCalc
{
	/// <summary>The rule of the panel of a payment exception (Excecao): the panel checks itself, telling
	/// whether it is Valid, the Message and the control to put the focus in.</summary>
	public class ExcecaoValidator : BaseValidator
	{
		private ExcecaoBaseUserControl excecao;
		private bool valid = true;
		private string message = string.Empty;

		public ExcecaoBaseUserControl Excecao
		{
			get { return excecao; }
			set { excecao = value; }
		}

		public bool Valid
		{
			get { return valid; }
			set { valid = value; }
		}

		public string Message
		{
			get { return message; }
			set { message = value; }
		}

		public void SetControlToFocus(Control control)
		{
			ControlToValidate = control;
		}

		public override string Mensagem
		{
			get { return message; }
		}

		public override bool Valida()
		{
			valid = true;
			return excecao == null || (excecao.ValidaCampos(this) && valid);
		}
	}
}
