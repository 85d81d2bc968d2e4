using System;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>A box for the code of a record of one of the company's tables of codes, which other
	/// records keep (and a FormDataBinder binds) by its Id.</summary>
	public abstract class CadastroCodigoTextBox<T> : RegistroTextBox where T : CadastroCodigo
	{
		/// <summary>The records the box takes.</summary>
		protected abstract T[] Registros();

		/// <summary>The Id of the record in the box; 0 when none.</summary>
		protected ushort IdSelecionado
		{
			get { return Registro != null ? ((T)Registro).Id : (ushort)0; }
			set { Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : Array.Find(Registros(), delegate(T r) { return r.Id == value; }); }
		}

		protected internal override object ValorLigado
		{
			get { return IdSelecionado; }
			set { IdSelecionado = Convert.ToUInt16(value); }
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
