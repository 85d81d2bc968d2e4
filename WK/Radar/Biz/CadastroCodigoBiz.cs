using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>The records of one of the company's tables of codes.</summary>
	public abstract class CadastroCodigoBiz<T> : RadarBiz where T : CadastroCodigo
	{
		protected CadastroCodigoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The records, by code.</summary>
		public T[] Busca()
		{
			List<T> registros = Repositorio.Le<T>(NomeEmpresa);
			registros.Sort(delegate(T a, T b) { return a.Codigo.CompareTo(b.Codigo); });
			return registros.ToArray();
		}

		/// <summary>The record of this Id, or null.</summary>
		public T Le(ushort id)
		{
			return Repositorio.Le<T>(NomeEmpresa).Find(delegate(T r) { return r.Id == id; });
		}
	}
}
