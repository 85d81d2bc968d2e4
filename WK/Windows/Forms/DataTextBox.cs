using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>A box for a date (dd/MM/yyyy) or, by Tipo, a month (MM/yyyy; Data_MesAno also takes a
	/// date); DescricaoLabel, when given, shows the day of the week. A blank box shows zeros
	/// ("00/00/0000", "00/0000") and is DateTime.MinValue / MesAno.MinValue.</summary>
	public class DataTextBox : TextBox, IValorVazio
	{
		private TipoDataTextBox tipo = TipoDataTextBox.Data;
		private Label descricaoLabel;

		private IButtonControl acceptButton;

		/// <summary>The button Enter in the box presses.</summary>
		public IButtonControl AcceptButton
		{
			get { return acceptButton; }
			set { acceptButton = value; }
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			ControlHelper.AceitaComEnter(e, acceptButton);
		}

		public DataTextBox()
		{
			MaxLength = 10;
		}

		public TipoDataTextBox Tipo
		{
			get { return tipo; }
			set
			{
				tipo = value;
				MaxLength = tipo == TipoDataTextBox.Data ? 10 : 7;
			}
		}

		public Label DescricaoLabel
		{
			get { return descricaoLabel; }
			set { descricaoLabel = value; }
		}

		/// <summary>The date typed (of a month: its first day); MinValue when blank or not a date.</summary>
		public DateTime Data
		{
			get
			{
				DateTime data;
				if (Leia(out data)) return data;
				return DateTime.MinValue;
			}
			set
			{
				string formato = tipo == TipoDataTextBox.Data ? "dd/MM/yyyy" : "MM/yyyy";
				Text = value == DateTime.MinValue ? formato.Replace('d', '0').Replace('M', '0').Replace('y', '0')
					: value.ToString(formato, CultureInfo.InvariantCulture);
				MostraDescricao();
			}
		}

		public MesAno MesAno
		{
			get { return Data == DateTime.MinValue ? MesAno.MinValue : new MesAno(Data); }
			set { Data = value.DataInicial; }
		}

		private bool Leia(out DateTime data)
		{
			string texto = Text.Trim();
			string[] formatos = tipo == TipoDataTextBox.MesAno ? new string[] { "MM/yyyy", "M/yyyy", "MMyyyy" }
				: tipo == TipoDataTextBox.Data ? new string[] { "dd/MM/yyyy", "d/M/yyyy", "ddMMyyyy", "dd/MM/yy", "ddMMyy" }
				: new string[] { "MM/yyyy", "M/yyyy", "MMyyyy", "dd/MM/yyyy", "d/M/yyyy" };
			return DateTime.TryParseExact(texto, formatos, CultureInfo.InvariantCulture, DateTimeStyles.None, out data);
		}

		private void MostraDescricao()
		{
			if (descricaoLabel != null)
				descricaoLabel.Text = Data == DateTime.MinValue || tipo == TipoDataTextBox.MesAno ? string.Empty
					: Data.ToString("dddd", new CultureInfo("pt-BR"));
		}

		/// <summary>Whether the box holds no date (blank, or zeros only).</summary>
		public bool Vazio
		{
			get { return Text.Replace("0", string.Empty).Replace("/", string.Empty).Trim().Length == 0; }
		}

		/// <summary>On leaving, a date is written again in its format; text that is no date is refused.</summary>
		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			if (e.Cancel || Vazio)
			{
				MostraDescricao();
				return;
			}
			DateTime data;
			if (!Leia(out data))
			{
				Mensagem.Mostra(FindForm(), tipo == TipoDataTextBox.MesAno ? "Mês/ano inválido." : "Data inválida.", MessageBoxButtons.OK);
				SelectAll();
				e.Cancel = true;
				return;
			}
			Data = data;
		}
	}
}
