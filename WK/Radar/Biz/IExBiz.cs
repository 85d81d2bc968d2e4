using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>The open company's extra fields: their definitions per process, and their values per record.</summary>
	public class IExBiz : RadarBiz
	{
		public IExBiz()
		{
		}

		/// <summary>The definition of the process's fields, or null when the company defined none.</summary>
		public DefinicaoProcessoIEx ExisteDefProcesso(ProcessoIEx processo)
		{
			return Repositorio.Le<DefinicaoProcessoIEx>(NomeEmpresa).Find(delegate(DefinicaoProcessoIEx d) { return d.Processo == processo; });
		}

		/// <summary>The values of a record for a definition, or null.</summary>
		public VinculoIEx ExisteVinculo(uint idDefinicao, uint idRegistro)
		{
			return Repositorio.Le<VinculoIEx>(NomeEmpresa).Find(delegate(VinculoIEx v) { return v.IdDefinicao == idDefinicao && v.IdRegistro == idRegistro; });
		}

		/// <summary>The kind a value of the kind is written as (the kinds are already the reduced ones).</summary>
		public static TipoCampoExtra GetTipoReduzido(TipoCampoExtra tipo)
		{
			return tipo;
		}

		/// <summary>Saves a record's values in place of those it had.</summary>
		public void GravaVinculo(VinculoIEx vinculo)
		{
			List<VinculoIEx> vinculos = Repositorio.Le<VinculoIEx>(NomeEmpresa);
			vinculos.RemoveAll(delegate(VinculoIEx v) { return v.IdDefinicao == vinculo.IdDefinicao && v.IdRegistro == vinculo.IdRegistro; });
			vinculos.Add(vinculo);
			Repositorio.Grava(NomeEmpresa, vinculos);
		}
	}
}
