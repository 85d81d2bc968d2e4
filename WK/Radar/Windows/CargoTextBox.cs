/*
 * Looks cargos up by Id through CargoBiz. The code that is typed and shown is the cargo's Id
 * itself.
 */
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>A box for the code of a cargo of the open company.</summary>
	public class CargoTextBox : RegistroTextBox
	{
		public uint IdCargo
		{
			get { return Registro != null ? ((Cargo)Registro).Id : 0; }
			// Setting reuses the typed-code lookup on the Id's text. A value of 0, or no open
			// company, clears the box.
			set { Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : BuscaPorCodigo(value.ToString()); }
		}

		protected override string NomeRegistro
		{
			get { return "Cargo"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			uint id;
			return uint.TryParse(codigo, out id) ? new CargoBiz().Le(id) : null;
		}

		protected override string GetCodigo(object registro)
		{
			return ((Cargo)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Cargo)registro).Descricao;
		}
	}
}
