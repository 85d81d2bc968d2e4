/*
 * Holds a carrier's transport line and its fare; once saved, a line's identity is its Id.
 */
namespace WK.Radar.Folha.Objetos
{
	/// <summary>A transport line of a carrier (a Transporte third party) and its fare.</summary>
	public class LinhaTransporte
	{
		private ushort id;
		private ushort codigo;
		private string nome = string.Empty;
		private uint idTerceiroTransporte;
		private decimal valorTarifa;

		public ushort Id { get { return id; } set { id = value; } }
		public ushort Codigo { get { return codigo; } set { codigo = value; } }
		public string Nome { get { return nome; } set { nome = value; } }
		public uint IdTerceiroTransporte { get { return idTerceiroTransporte; } set { idTerceiroTransporte = value; } }
		public decimal ValorTarifa { get { return valorTarifa; } set { valorTarifa = value; } }

		public override bool Equals(object obj)
		{
			LinhaTransporte outra = obj as LinhaTransporte;
			// An unsaved line (Id 0) equals only itself; two reads of a saved line with the same
			// Id are equal even when code, name or fare differ.
			return ReferenceEquals(this, obj) || (outra != null && id != 0 && outra.id == id);
		}

		public override int GetHashCode()
		{
			// Hashes by Id alone, so equal lines share a hash.
			return id;
		}
	}
}
