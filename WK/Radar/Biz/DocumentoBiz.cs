using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>The company's kinds of fiscal document.</summary>
	public class DocumentoBiz : RadarBiz
	{
		public DocumentoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The document of this Id, or null.</summary>
		public Documento Le(uint id)
		{
			return Repositorio.Le<Documento>(NomeEmpresa).Find(delegate(Documento d) { return d.Id == id; });
		}
	}
}
