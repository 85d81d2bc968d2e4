namespace WK.Importacao
{
	/// <summary>A business class that saves the records an import reads.</summary>
	public interface ISupportImportacao
	{
		/// <summary>Saves an imported record, as a new one or in place of the one it matches.</summary>
		void Importa(object registro);
	}
}
