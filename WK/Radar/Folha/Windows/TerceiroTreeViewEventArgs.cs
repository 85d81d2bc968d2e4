/*
 * Carries the TerceiroBase items selected in a tree view to handlers of
 * TerceiroTreeViewEventHandler; the array reference is stored and handed back as given, not
 * copied.
 */
using System;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Windows
{
	public delegate void TerceiroTreeViewEventHandler(object sender, TerceiroTreeViewEventArgs e);

	public class TerceiroTreeViewEventArgs : EventArgs
	{
		private TerceiroBase[] terceirosSelecionados;

		public TerceiroTreeViewEventArgs(TerceiroBase[] terceirosSelecionados)
		{
			this.terceirosSelecionados = terceirosSelecionados;
		}

		public TerceiroBase[] TerceirosSelecionados
		{
			get { return terceirosSelecionados; }
		}
	}
}
