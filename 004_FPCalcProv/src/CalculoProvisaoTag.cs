/*
 * Holds the context for one provision-calculation save: a required remote event handler and a
 * keep-values flag, both fixed at construction, plus a settable CalculoProvisao.
 * ProvisoesRegistroEditor casts the save event's Tag to this type, subscribes the handler to a
 * listener and copies ManterValores into the calculation parameters.
 */
using System;
using WK.Radar.Folha.Objetos;
using WK.Remoting;

namespace FPCalcProv
{
	/// <summary>
	/// Summary description for CalculoProvisaoTag.
	/// </summary>
	internal class CalculoProvisaoTag
	{
		public CalculoProvisao CalculoProvisao {
			get {
				return calculoProvisao;
			}
			set {
				calculoProvisao = value;
			}

		}
		private CalculoProvisao calculoProvisao = null;
		private RemoteEventHandler remoteEventHandler;
		/// <summary>
		/// A null handler throws ArgumentNullException, so RemoteEventHandler is never null after
		/// construction.
		/// </summary>
		public CalculoProvisaoTag(RemoteEventHandler remoteEventHandler, bool manterValores)
		{
			if (remoteEventHandler == null)
				throw new ArgumentNullException("remoteEventHandler");
			this.remoteEventHandler = remoteEventHandler;
			this.manterValores = manterValores;
		}
		public RemoteEventHandler RemoteEventHandler
		{
			get {
				return remoteEventHandler;
			}
		}
		private bool manterValores = false;
		public bool ManterValores
		{
			get
			{
				return manterValores;
			}
		}
	}
}
