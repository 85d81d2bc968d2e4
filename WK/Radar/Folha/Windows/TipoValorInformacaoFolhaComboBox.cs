using System;
using System.Collections.Generic;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>The kinds of payroll value a memory gathers; here Filtro lists the kinds offered (by name or
	/// description), the "(Nenhum)" of no choice aside.</summary>
	public class TipoValorInformacaoFolhaComboBox : BaseEnumComboBox
	{
		private string[] oferecidos = new string[0];

		public TipoValorInformacaoFolhaComboBox() : base(typeof(TipoValorInformacaoFolha))
		{
		}

		public new string[] Filtro
		{
			get { return oferecidos; }
			set
			{
				oferecidos = value ?? new string[0];
				List<string> fora = new List<string>();
				foreach (TipoValorInformacaoFolha tipo in Enum.GetValues(typeof(TipoValorInformacaoFolha)))
					if (tipo != TipoValorInformacaoFolha.Nenhum && oferecidos.Length > 0
						&& Array.IndexOf(oferecidos, tipo.ToString()) < 0 && Array.IndexOf(oferecidos, EnumHelper.GetDescricao(tipo)) < 0)
						fora.Add(tipo.ToString());
				base.Filtro = fora.ToArray();
			}
		}

		public TipoValorInformacaoFolha TipoValorInformacaoFolhaSelecionado
		{
			get { return SelectedEnumValue != null ? (TipoValorInformacaoFolha)SelectedEnumValue : TipoValorInformacaoFolha.Nenhum; }
			set { SelectedEnumValue = value; }
		}
	}
}
