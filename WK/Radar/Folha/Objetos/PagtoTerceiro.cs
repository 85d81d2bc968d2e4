/*
 * Records one payment made to a third party: which third party, on what date and how much.
 */
using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A payment made to a third party.</summary>
	public class PagtoTerceiro
	{
		private uint id;
		/// <summary>
		/// The Id that PagtoTerceiroFiltro matches, unless its IdTerceiro is 0.
		/// </summary>
		private uint idTerceiro;
		private DateTime data;
		private decimal valor;

		public uint Id { get { return id; } set { id = value; } }
		public uint IdTerceiro { get { return idTerceiro; } set { idTerceiro = value; } }
		public DateTime Data { get { return data; } set { data = value; } }
		public decimal Valor { get { return valor; } set { valor = value; } }
	}
}
