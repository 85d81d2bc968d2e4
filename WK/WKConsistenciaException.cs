using System;

namespace WK
{
	/// <summary>A rule of the data was broken: the message is for the user.</summary>
	public class WKConsistenciaException : Exception
	{
		private object informacaoAdicional;

		public WKConsistenciaException(string mensagem) : base(mensagem) { }

		public WKConsistenciaException(string mensagem, object informacaoAdicional) : base(mensagem)
		{
			this.informacaoAdicional = informacaoAdicional;
		}

		/// <summary>The record the broken rule is about.</summary>
		public object InformacaoAdicional { get { return informacaoAdicional; } }
	}
}
