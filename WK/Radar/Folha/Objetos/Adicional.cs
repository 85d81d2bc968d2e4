using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>An additional (adicional) of the company's, of the kind its TipoAdicional says.</summary>
	public class Adicional : CadastroCodigo
	{
		private TipoAdicional tipoAdicional;

		public TipoAdicional TipoAdicional { get { return tipoAdicional; } set { tipoAdicional = value; } }
	}
}
