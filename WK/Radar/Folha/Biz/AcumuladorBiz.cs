/*
 * Binds the generic CadastroCodigoBiz base to AcumuladorNovo records for the given company.
 */
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's own totals.</summary>
	public class AcumuladorBiz : CadastroCodigoBiz<AcumuladorNovo>
	{
		public AcumuladorBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}
	}
}
