using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Data
{
	/// <summary>Reads the payroll's indices, a system table.</summary>
	public class IndicesFolhaDataService
	{
		/// <summary>The indices, or null when the store has none.</summary>
		public IndicesFolha Le()
		{
			List<IndicesFolha> indices = Repositorio.Le<IndicesFolha>(null);
			return indices.Count > 0 ? indices[0] : null;
		}
	}
}
