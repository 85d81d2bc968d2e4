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

		/// <summary>The code after the highest.</summary>
		public ushort SugereNovoCodigo()
		{
			ushort maior = 0;
			foreach (T r in Repositorio.Le<T>(NomeEmpresa)) if (r.Codigo > maior) maior = r.Codigo;
			return (ushort)(maior + 1);
		}

		/// <summary>Saves the record, whose code must be set and free and its description set; a new one
		/// gets the next Id.</summary>
		public void Grava(ref T registro)
		{
			if (registro.Codigo == 0)
				throw new WKConsistenciaException("O código deve ser informado.");
			if (registro.Descricao == null || registro.Descricao.Trim().Length == 0)
				throw new WKConsistenciaException("A descrição deve ser informada.");
			List<T> registros = Repositorio.Le<T>(NomeEmpresa);
			T gravado = registro;
			if (registros.Exists(delegate(T r) { return r.Codigo == gravado.Codigo && r.Id != gravado.Id; }))
				throw new WKConsistenciaException(string.Format("Já existe um registro com o código {0}.", registro.Codigo));
			int indice = registro.Id == 0 ? -1 : registros.FindIndex(delegate(T r) { return r.Id == gravado.Id; });
			if (indice >= 0) registros[indice] = registro;
			else
			{
				ushort maior = 0;
				foreach (T r in registros) if (r.Id > maior) maior = r.Id;
				registro.Id = (ushort)(maior + 1);
				registros.Add(registro);
			}
			Repositorio.Grava(NomeEmpresa, registros);
		}

		/// <summary>The record of this Id, or null.</summary>
		public T Le(ushort id)
		{
			return Repositorio.Le<T>(NomeEmpresa).Find(delegate(T r) { return r.Id == id; });
		}
	}
}
