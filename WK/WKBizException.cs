using System;

namespace WK
{
	/// <summary>A business rule refused an operation: the message is for the user.</summary>
	public class WKBizException : WKConsistenciaException
	{
		public WKBizException(string mensagem) : base(mensagem) { }

		/// <summary>A failure of the business layer, with the error that caused it.</summary>
		public WKBizException(string mensagem, System.Exception causa) : base(mensagem + " " + causa.Message) { }
	}
}
