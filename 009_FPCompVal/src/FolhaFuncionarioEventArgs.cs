/*
 * Event data pairing a FolhaFuncionario with a Calculo. Both are set once by the constructor and
 * exposed only through getters.
 */
using System;
using WK.Radar.Folha.Objetos;

namespace FPCompVal
{        
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class FolhaFuncionarioEventArgs : EventArgs
    {
        private FolhaFuncionario folhaFunc;
        private Calculo calculo;
        
        public FolhaFuncionario FolhaFuncionario
        {
            get { return folhaFunc; }
        }

        public Calculo Calculo
        {
            get { return calculo; }
        }

        /// <summary>
        /// Neither argument is checked for null; whatever is passed is what handlers will receive.
        /// </summary>
        public FolhaFuncionarioEventArgs(FolhaFuncionario folhaFunc, Calculo calculo)
        {
            this.folhaFunc = folhaFunc;
            this.calculo = calculo; 
        }      
    }
}
