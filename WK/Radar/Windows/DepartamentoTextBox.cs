/*
 * Finds a department by reading the open company's whole department list from the store and
 * matching the Id. That Id is also the code that is typed and shown.
 */
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>A box for the code of a departamento of the open company.</summary>
	public class DepartamentoTextBox : RegistroTextBox
	{
		public uint IdDepartamento
		{
			get { return Registro != null ? ((Departamento)Registro).Id : 0; }
			set { Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : BuscaPorCodigo(value.ToString()); }
		}

		protected override string NomeRegistro
		{
			get { return "Departamento"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			uint id;
			// Text that is not an unsigned number, such as "abc", finds nothing and does not read
			// the store.
			if (!uint.TryParse(codigo, out id)) return null;
			return Repositorio.Le<Departamento>(RadarInstance.EmpresaAtual.Empresa).Find(delegate(Departamento r) { return r.Id == id; });
		}

		protected override string GetCodigo(object registro)
		{
			return ((Departamento)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Departamento)registro).Descricao;
		}
	}
}
