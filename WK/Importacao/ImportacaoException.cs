namespace WK.Importacao
{
	/// <summary>A line of an import could not be taken: the message is for the user.</summary>
	public class ImportacaoException : WKConsistenciaException
	{
		public ImportacaoException(string mensagem) : base(mensagem) { }
	}
}
