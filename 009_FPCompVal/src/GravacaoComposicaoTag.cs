/*
 * Serializable holder that pairs a required RemoteEventHandler with a Calculo. The constructor
 * rejects a null handler.
 */
using System;

using WK.Remoting;
using WK.Radar.Folha.Objetos;

namespace FPCompVal
{
	[Serializable]
	internal class GravacaoComposicaoTag
	{
		private RemoteEventHandler remoteEventHandler;
		private Calculo calculo;

		/// <summary>
		/// calculo may be null; the gravar argument is not stored.
		/// </summary>
		public GravacaoComposicaoTag(RemoteEventHandler remoteEventHandler, Calculo calculo, bool gravar)
		{
			if (remoteEventHandler == null)
				throw new ArgumentNullException("remoteEventHandler");

			this.remoteEventHandler = remoteEventHandler;
			this.calculo = calculo;
		}

		public RemoteEventHandler RemoteEventHandler
		{ get { return this.remoteEventHandler; } }

		public Calculo Calculo
		{ get { return this.calculo; } }
	}
}
