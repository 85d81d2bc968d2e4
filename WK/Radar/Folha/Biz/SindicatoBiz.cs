/*
 * Reads the company's unions from the store under the company name; both methods read only
 * SindicatoEmpregados records.
 */
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The unions of the company.</summary>
	public class SindicatoBiz : FolhaBaseBiz
	{
		public SindicatoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The unions of the kind (of employees: SindicatoEmpregados).</summary>
		public SindicatoBase[] Busca(TipoSindicato tipo)
		{
			// Any other kind gets an empty array, never null.
			if (tipo != TipoSindicato.Empregados) return new SindicatoBase[0];
			return Repositorio.Le<SindicatoEmpregados>(NomeEmpresa).ConvertAll(delegate(SindicatoEmpregados s) { return (SindicatoBase)s; }).ToArray();
		}

		public SindicatoBase Le(ushort id)
		{
			// Null when no employee union has this Id.
			return Repositorio.Le<SindicatoEmpregados>(NomeEmpresa).Find(delegate(SindicatoEmpregados s) { return s.Id == id; });
		}
	}
}
