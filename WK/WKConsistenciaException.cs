using System;

namespace WK
{
	/// <summary>A rule of the data was broken: the message is for the user.</summary>
	public class WKConsistenciaException : Exception
	{
		public WKConsistenciaException(string mensagem) : base(mensagem) { }
	}
}
