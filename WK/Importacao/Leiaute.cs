using System.Collections.Generic;

namespace WK.Importacao
{
	/// <summary>
	/// The layout of an import/export function (RadarImportacaoForm.Funcao without its "Imp"/"Exp"):
	/// the record type and its business class, the fields in file order, and their separator. The
	/// layouts are the system's table Leiaute.
	/// </summary>
	public class Leiaute
	{
		private string nome = string.Empty;
		private string tipoObjeto = string.Empty;
		private string tipoBiz = string.Empty;
		private string separador = ";";
		private List<CampoDisponivelReflection> campos = new List<CampoDisponivelReflection>();

		public string Nome { get { return nome; } set { nome = value; } }
		public string TipoObjeto { get { return tipoObjeto; } set { tipoObjeto = value; } }
		public string TipoBiz { get { return tipoBiz; } set { tipoBiz = value; } }
		public string Separador { get { return separador; } set { separador = value; } }
		public List<CampoDisponivelReflection> Campos { get { return campos; } set { campos = value; } }
	}
}
