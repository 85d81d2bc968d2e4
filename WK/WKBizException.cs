using System;

namespace WK
{
	/// <summary>A business rule refused an operation: the message is for the user.</summary>
	public class WKBizException : WKConsistenciaException
	{
		public WKBizException(string mensagem) : base(mensagem) { }
	}
}
