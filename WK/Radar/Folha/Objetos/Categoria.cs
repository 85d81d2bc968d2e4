using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A worker category of the SEFIP.</summary>
	public class Categoria : TabelaCodigo
	{
		private bool domestico;

		/// <summary>Whether the category is of domestic workers.</summary>
		public bool Domestico { get { return domestico; } set { domestico = value; } }
	}
}
