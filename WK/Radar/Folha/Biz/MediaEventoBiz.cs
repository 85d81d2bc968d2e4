/*
 * Adds nothing to CadastroCodigoBiz for MediaEvento except passing the company to its constructor.
 */
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's averages.</summary>
	public class MediaEventoBiz : CadastroCodigoBiz<MediaEvento>
	{
		public MediaEventoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}
	}
}
