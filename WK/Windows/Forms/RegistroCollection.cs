/*
 * Typed list of Registro over CollectionBase. GetIniciais and GetEditados return parallel arrays
 * in the list's order: index i of each holds the record as read and its edited copy.
 */
using System.Collections;

namespace WK.Windows.Forms
{
	public class RegistroCollection : CollectionBase
	{
		public Registro this[int index]
		{
			get { return (Registro)List[index]; }
		}

		public int Add(Registro registro)
		{
			return List.Add(registro);
		}

		public void AddRange(RegistroCollection registros)
		{
			foreach (Registro r in registros) List.Add(r);
		}

		public object[] GetIniciais()
		{
			object[] iniciais = new object[Count];
			for (int i = 0; i < Count; i++) iniciais[i] = this[i].Inicial;
			return iniciais;
		}

		public object[] GetEditados()
		{
			object[] editados = new object[Count];
			for (int i = 0; i < Count; i++) editados[i] = this[i].Editado;
			return editados;
		}
	}
}
