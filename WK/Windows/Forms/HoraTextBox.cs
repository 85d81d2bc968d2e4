using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>How many digits of hours a HoraTextBox takes: hh:mm or hhh:mm.</summary>
	public enum TipoHoraTextBox
	{
		hhmm,
		hhhmm
	}

	/// <summary>A box for an amount of hours and minutes ("hhh:mm"); on leaving, the amount is written
	/// again in its format, text that is none refused.</summary>
	public class HoraTextBox : TextBox
	{
		private TipoHoraTextBox tipo = TipoHoraTextBox.hhmm;
		private char promptChar = '0';

		public TipoHoraTextBox Tipo
		{
			get { return tipo; }
			set
			{
				tipo = value;
				HoraValue = HoraValue;
			}
		}

		/// <summary>The pattern of the box: "00:00" (hh:mm) or "000:00" (hhh:mm).</summary>
		public string Mask
		{
			get { return tipo == TipoHoraTextBox.hhhmm ? "000:00" : "00:00"; }
			set { Tipo = value != null && value.IndexOf(':') > 2 ? TipoHoraTextBox.hhhmm : TipoHoraTextBox.hhmm; }
		}

		/// <summary>The character that fills the digits not typed.</summary>
		public char PromptChar
		{
			get { return promptChar; }
			set { promptChar = value; }
		}

		/// <summary>The amount typed; zero when blank.</summary>
		public Hora HoraValue
		{
			get
			{
				Hora hora;
				Leia(out hora);
				return hora;
			}
			set { Text = value.Horas.ToString().PadLeft(tipo == TipoHoraTextBox.hhhmm ? 3 : 2, promptChar) + ":" + value.Minutos.ToString().PadLeft(2, promptChar); }
		}

		private bool Leia(out Hora hora)
		{
			string[] partes = Text.Trim().Split(':');
			int horas = 0, minutos = 0;
			bool valida = (Text.Trim().Length == 0 || int.TryParse(partes[0], out horas))
				&& (partes.Length == 1 || (partes.Length == 2 && int.TryParse(partes[1], out minutos) && minutos < 60));
			hora = valida ? new Hora(horas, minutos) : new Hora(0, 0);
			return valida;
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			if (e.Cancel) return;
			Hora hora;
			if (!Leia(out hora))
			{
				Mensagem.Mostra(FindForm(), "Hora inválida.", MessageBoxButtons.OK);
				SelectAll();
				e.Cancel = true;
				return;
			}
			HoraValue = hora;
		}
	}
}
