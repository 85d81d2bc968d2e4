/*
 * Holds a department's Id and its description, which starts as an empty string.
 */
namespace WK.Radar.Objetos
{
	/// <summary>A department of the company.</summary>
	public class Departamento
	{
		private uint id;
		private string descricao = string.Empty;

		public uint Id { get { return id; } set { id = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
	}
}
