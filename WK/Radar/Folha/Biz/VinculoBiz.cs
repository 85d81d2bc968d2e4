using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's employment links.</summary>
	public class VinculoBiz : CadastroCodigoBiz<Vinculo>
	{
		public VinculoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}
	}
}
