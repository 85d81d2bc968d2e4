using System;

namespace WK
{
	/// <summary>An error of the program itself (not of the user's data).</summary>
	public class WKException : Exception
	{
		public WKException(string mensagem) : base(mensagem) { }
	}
}
