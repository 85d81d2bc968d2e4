/*
 * Carries per-save options that OnGravaRegistros reads from e.Tag: a required progress handler, a
 * keep-values flag fixed at construction and a settable termination type. It also receives the
 * ResultadoCalculo of a successful save.
 */
using System;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Remoting;

namespace FPResc
{
    internal class RescisaoRegistroEditorTag
    {
        private RemoteEventHandler remoteEventHandler;
        private ResultadoCalculo resultado;
        private TipoRescisao tipoRescisao;
        private bool manterValores;

        public ResultadoCalculo Resultado
        {
            get { return resultado; }
            set { resultado = value; }
        }

        public RemoteEventHandler RemoteEventHandler
        {
			get { return remoteEventHandler; }
        }

        public TipoRescisao TipoRescisao
        {
			get { return tipoRescisao; }
			set { tipoRescisao = value;	}
        }

        public bool ManterValores
        {
			get { return manterValores; }
        }

        /// <summary>
        /// A null handler is rejected here, so OnGravaRegistros can subscribe it without checking.
        /// </summary>
        public RescisaoRegistroEditorTag(RemoteEventHandler remoteEventHandler, bool manterValores)
        {
            if (remoteEventHandler == null)
                throw new ArgumentNullException("remoteEventHandler");

            this.remoteEventHandler = remoteEventHandler;
            this.manterValores = manterValores;
        }
    }
}
