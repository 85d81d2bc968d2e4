/*
 * Holds the remote event handler that each integration reports progress to, which must not be
 * null. It also carries the integration result written back during saving and an efetuarIntegracao
 * flag.
 */
using System;
using WK.Remoting;
using WK.Radar.Folha.Biz;

namespace FPFinanc
{
	class GravacaoFinanceiroTag
	{
		RemoteEventHandler remoteEventHandler;
		ResultadoIntegracao resultadoIntegracao;
		bool efetuarIntegracao;

		/// <summary>
		/// Chains to the one-argument constructor, so its null check also applies here.
		/// </summary>
		public GravacaoFinanceiroTag( RemoteEventHandler remoteEventHandler, bool efetuarIntegracao ) : this( remoteEventHandler )
		{
			this.efetuarIntegracao = efetuarIntegracao;
		}

		public GravacaoFinanceiroTag( RemoteEventHandler remoteEventHandler )
		{
			if ( remoteEventHandler == null )
				throw new ArgumentNullException( "remoteEventHandler" );

			this.remoteEventHandler = remoteEventHandler;
		}

		public ResultadoIntegracao Resultado
		{
			get
			{
				return resultadoIntegracao;
			}

			set
			{
				resultadoIntegracao = value;
			}
		}
		
		public RemoteEventHandler RemoteEventHandler
		{
			get
			{
				return remoteEventHandler;
			}
		}

		/// <summary>
		/// Stays false when the one-argument constructor is used.
		/// </summary>
		public bool EfetuarIntegracao
		{
			get
			{
				return efetuarIntegracao;
			}

			set
			{
				efetuarIntegracao = value;
			}
		}
	}
}
