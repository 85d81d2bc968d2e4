using System;
using System.Collections.Generic;

namespace WK
{
	/// <summary>A problem met while a job went on: told to the user at the end, not stopping the job.</summary>
	public class OcorrenciaException : WKException
	{
		private object informacaoAdicional;
		private string detalheMessage = string.Empty;

		public OcorrenciaException(string mensagem) : base(mensagem)
		{
		}

		public OcorrenciaException(string mensagem, object informacaoAdicional) : base(mensagem)
		{
			this.informacaoAdicional = informacaoAdicional;
		}

		/// <summary>What the problem is about.</summary>
		public object InformacaoAdicional { get { return informacaoAdicional; } }

		/// <summary>The detail of the problem as text (such as the Id of the record it is about).</summary>
		public string DetalheMessage
		{
			get { return detalheMessage; }
			set { detalheMessage = value; }
		}
	}

	public class OcorrenciaCollection : List<OcorrenciaException>
	{
		public OcorrenciaCollection()
		{
		}

		public OcorrenciaCollection(IEnumerable<OcorrenciaException> ocorrencias) : base(ocorrencias)
		{
		}
	}

	public delegate void OcorrenciasEventHandler(OcorrenciasEventArgs e);

	public class OcorrenciasEventArgs : EventArgs
	{
		private OcorrenciaCollection ocorrencias;

		public OcorrenciasEventArgs(OcorrenciaCollection ocorrencias)
		{
			this.ocorrencias = ocorrencias;
		}

		public OcorrenciaCollection Ocorrencias { get { return ocorrencias; } }
	}
}
