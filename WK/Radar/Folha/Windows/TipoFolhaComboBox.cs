/*
 * Combo box over TipoFolha that can hide NaoSelecionado. The Filtro setter stores the caller's
 * list unchanged. It passes the base class that list, with NaoSelecionado's name appended whenever
 * ExibirApenasDefiniveis is on.
 */
using System;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>The kinds of sheet; ExibirApenasDefiniveis leaves out "(Nenhum)", keeping those a
	/// calculation can be defined for.</summary>
	public class TipoFolhaComboBox : BaseEnumComboBox
	{
		private bool exibirApenasDefiniveis;
		private string[] filtro = new string[0];

		public TipoFolhaComboBox() : base(typeof(TipoFolha))
		{
		}

		public bool ExibirApenasDefiniveis
		{
			get { return exibirApenasDefiniveis; }
			set
			{
				exibirApenasDefiniveis = value;
				// Reapplies the stored filter, so switching the flag takes effect at once without
				// the caller setting Filtro again.
				Filtro = filtro;
			}
		}

		public new string[] Filtro
		{
			get { return filtro; }
			set
			{
				// A null filter is kept as an empty array, so the getter never returns null.
				filtro = value != null ? value : new string[0];
				string[] efetivo = filtro;
				if (exibirApenasDefiniveis)
				{
					// Example: with the flag on, a filter of {"X"} gives the base {"X",
					// "NaoSelecionado"}, while the Filtro getter still returns {"X"}.
					efetivo = new string[filtro.Length + 1];
					filtro.CopyTo(efetivo, 0);
					efetivo[filtro.Length] = TipoFolha.NaoSelecionado.ToString();
				}
				base.Filtro = efetivo;
			}
		}

		public TipoFolha TipoFolhaSelecionado
		{
			get { return SelectedEnumValue != null ? (TipoFolha)SelectedEnumValue : TipoFolha.NaoSelecionado; }
			set { SelectedEnumValue = value; }
		}
	}
}
