using System;
using System.Collections.Generic;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>The employees' absences.</summary>
	public class AfastamentoBiz : RadarBiz
	{
		public AfastamentoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}
	}

	/// <summary>The situations an employee may be in.</summary>
	public class SituacaoBiz : RadarBiz
	{
		public SituacaoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The situation of this Id, or null.</summary>
		public Situacao Le(ushort id)
		{
			return Repositorio.Le<Situacao>(NomeEmpresa).Find(delegate(Situacao s) { return s.Id == id; });
		}
	}

	/// <summary>The kinds of stability of the company.</summary>
	public class EstabilidadeBiz : RadarBiz
	{
		public EstabilidadeBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public TipoEstabilidade Le(ushort codigo)
		{
			return Repositorio.Le<TipoEstabilidade>(NomeEmpresa).Find(delegate(TipoEstabilidade t) { return t.Codigo == codigo; });
		}
	}

	/// <summary>The company's holidays.</summary>
	public class FeriadoBiz : RadarBiz
	{
		public FeriadoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>Whether the day is a holiday of the branch (or of all branches).</summary>
		public bool EhFeriadoCalendario(ushort idFilial, DateTime data)
		{
			return Repositorio.Le<Feriado>(NomeEmpresa).Exists(delegate(Feriado f)
			{
				return (f.IdFilial == 0 || f.IdFilial == idFilial) && f.Data.Day == data.Day && f.Data.Month == data.Month && (f.Anual || f.Data.Year == data.Year);
			});
		}
	}
}
