using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's branches as the payroll sees them.</summary>
	public class FilialFolhaBiz : FolhaBaseBiz
	{
		public FilialFolhaBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public FilialFolhaBiz()
		{
		}

		/// <summary>The branch of this Id (with the payroll's defaults where it has no payroll data), or null.</summary>
		public FilialFolha Le(ushort id)
		{
			Filial filial = Repositorio.Le<Filial>(NomeEmpresa).Find(delegate(Filial f) { return f.Id == id; });
			if (filial == null || filial is FilialFolha) return (FilialFolha)filial;
			FilialFolha filialFolha = new FilialFolha();
			filialFolha.Id = filial.Id;
			filialFolha.Identificacao = filial.Identificacao;
			return filialFolha;
		}
	}
}
