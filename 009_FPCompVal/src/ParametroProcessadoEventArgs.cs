/*
 * Event data carrying a single ParametrosComposicaoValores. It is set once in the constructor and
 * read through the ParametrosComposicao getter, with no setter and no null check.
 */
using System;
using WK.Radar.Folha.Biz;

namespace FPCompVal
{
    /// <summary>
    /// Summary description for ParametroProcessadoEventArgs.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ParametroProcessadoEventArgs : EventArgs
    {
        private ParametrosComposicaoValores parametros;
        
        public ParametrosComposicaoValores ParametrosComposicao
        {
            get { return parametros; }
        }

        public ParametroProcessadoEventArgs(ParametrosComposicaoValores parametros)
        {
            this.parametros = parametros;
        }
    }
}
