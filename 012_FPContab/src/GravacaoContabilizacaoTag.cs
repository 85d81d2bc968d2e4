/*
 * Passed as the event tag when saving, it carries the required progress handler and the
 * integration flag into OnGravaRegistros. The accounting result comes back in Resultado. A null
 * handler is rejected when the tag is constructed. With the one-argument constructor, integration
 * defaults to false.
 */
namespace FPContab
{
	using System;
	using WK.Remoting;
	using WK.Radar.Folha.Biz;

	internal class GravacaoContabilizacaoTag
	{
		private RemoteEventHandler remoteEventHandler;
		private ResultadoContabilizacao resultadoContabilizacao;
		private bool efetuarIntegracao;

		public GravacaoContabilizacaoTag(
			RemoteEventHandler remoteEventHandler,
			bool efetuarIntegracao) : this(remoteEventHandler)
		{
			this.efetuarIntegracao = efetuarIntegracao;
		}

		public GravacaoContabilizacaoTag(
			RemoteEventHandler remoteEventHandler)
		{
			if(remoteEventHandler == null) throw new ArgumentNullException("remoteEventHandler");
			this.remoteEventHandler = remoteEventHandler;
		}

		/// <summary>
		/// Set by OnGravaRegistros after each record that succeeds, and null before any record
		/// does.
		/// </summary>
		public ResultadoContabilizacao Resultado
		{
			get {
				return resultadoContabilizacao;
			}
			set {
				resultadoContabilizacao = value;
			}
		}

		public RemoteEventHandler RemoteEventHandler
		{
			get {
				return remoteEventHandler;
			}
		}

		public bool EfetuarIntegracao
		{
			get {
				return efetuarIntegracao;
			}
			set {
				efetuarIntegracao = value;
			}
		}
	}
}
