using System;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>A box for a code of one of the government's tables (the system's store).</summary>
	public abstract class CodigoTextBox<T> : RegistroTextBox where T : TabelaCodigo
	{
		/// <summary>The entries the box takes.</summary>
		protected virtual T[] Registros()
		{
			return Repositorio.Le<T>(null).ToArray();
		}

		/// <summary>The code in the box; 0 when none.</summary>
		public uint IdRegistroSelecionado
		{
			get { return Registro != null ? (uint)((T)Registro).Codigo : 0; }
			set { Registro = value == 0 ? null : Array.Find(Registros(), delegate(T r) { return r.Codigo == value; }); }
		}

		protected T Selecionado
		{
			get { return (T)Registro; }
			set { Registro = value; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			ushort valor = Conversao.ParaUshort(codigo);
			return Array.Find(Registros(), delegate(T r) { return r.Codigo == valor; });
		}

		protected override string GetCodigo(object registro)
		{
			return ((T)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((T)registro).Descricao;
		}
	}
}
