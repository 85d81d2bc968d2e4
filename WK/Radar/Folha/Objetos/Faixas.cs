using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Puts an item of a table of brackets in its place (ItemIndex -1: a new one).</summary>
	internal static class Faixas
	{
		public static void Coloca<T>(List<T> lista, int indice, T item)
		{
			if (indice >= 0 && indice < lista.Count) lista[indice] = item;
			else lista.Add(item);
		}

		/// <summary>Whether the limits rise from one bracket to the next (the next starting at the
		/// previous limit + 0.01); a limit of 0 marks the last, open bracket.</summary>
		public static bool Crescentes(decimal[] limites)
		{
			for (int i = 1; i < limites.Length; i++)
			{
				if (limites[i - 1] == 0) return false;
				if (limites[i] != 0 && limites[i] <= limites[i - 1]) return false;
			}
			return true;
		}
	}
}
