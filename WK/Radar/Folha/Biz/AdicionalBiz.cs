/*
 * Binds the generic CadastroCodigoBiz base to Adicional records for the given company.
 */
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's additionals.</summary>
	public class AdicionalBiz : CadastroCodigoBiz<Adicional>
	{
		public AdicionalBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}
	}
}
