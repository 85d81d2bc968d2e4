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

		/// <summary>The link of this code, or null.</summary>
		public Vinculo Existe(ushort codigo)
		{
			return System.Array.Find(Busca(), delegate(Vinculo v) { return v.Codigo == codigo; });
		}
	}
}
