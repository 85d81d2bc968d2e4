namespace WK.Windows.Forms
{
	/// <summary>A record under edit: as it was read (Inicial) and the copy that the form changes (Editado).</summary>
	public class Registro
	{
		private object inicial;
		private object editado;

		/// <summary>Edits a copy of the record.</summary>
		public Registro(object inicial) : this(inicial, CollectionHelper.Clona(inicial))
		{
		}

		public Registro(object inicial, object editado)
		{
			this.inicial = inicial;
			this.editado = editado;
		}

		public object Inicial
		{
			get { return inicial; }
		}

		public object Editado
		{
			get { return editado; }
			set { editado = value; }
		}
	}
}
