using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A worker category of the SEFIP.</summary>
	public class Categoria : TabelaCodigo
	{
		private bool domestico;
		private decimal percentualDeducao;

		/// <summary>Whether the category is of domestic workers.</summary>
		public bool Domestico { get { return domestico; } set { domestico = value; } }
		/// <summary>The percent a contributor of the category deducts from the INSS due.</summary>
		public decimal PercentualDeducao { get { return percentualDeducao; } set { percentualDeducao = value; } }
	}
}
