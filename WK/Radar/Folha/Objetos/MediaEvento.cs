using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>An average (média) of the company's, taken the way its TipoMedia says.</summary>
	public class MediaEvento : CadastroCodigo
	{
		private TipoMedia tipoMedia;

		public TipoMedia TipoMedia { get { return tipoMedia; } set { tipoMedia = value; } }
	}
}
