/*
 * Import step that, whenever the matricula field is assigned, reads the employee and its branch to
 * find the branch's event table. It points EventoBiz's static import table at that table. Branches
 * are cached per IdFilial so each is read once per importer. When the table changes, LimpaIndices
 * runs before the value reaches the base setter.
 */
using System;
using WK.Radar.Importacao;
using WK.Importacao;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using System.Collections;
namespace FPCompVal
{
    public class ImportacaoCompVal : RadarImportacaoReflection
    {
        private ushort idTabelaEventos=0;

        /// <summary>
        /// Maps IdFilial to the FilialFolha already read.
        /// </summary>
        private Hashtable hashFilialTabEventos = new Hashtable();
        
        public ImportacaoCompVal(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto,
            string tipoBiz):base(camposDisponiveis,tipoObjeto,tipoBiz) 
        {
            funcionarioFolhabiz = new FuncionarioFolhaBiz();
            filialFolhaBiz = new FilialFolhaBiz();
        }

        private FuncionarioFolhaBiz  funcionarioFolhabiz=null;
        private FilialFolhaBiz  filialFolhaBiz=null;

        protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
        {
            if (campo.Codigo == ((int)(CampoImportacaoCompensado.Matricula)))
            {
                // valor must box a uint, since the cast unboxes it; any other boxed type throws
                // InvalidCastException.
                Funcionario func = (Funcionario)(funcionarioFolhabiz.Le((uint)valor));
                if (!hashFilialTabEventos.Contains(func.IdFilial))
                {
                    FilialFolha filialFolha = filialFolhaBiz.Le(func.IdFilial);
                    hashFilialTabEventos.Add(func.IdFilial,filialFolha);
                    idTabelaEventos = filialFolha.IdTabelaEventos;
                }
                else
                {
                    FilialFolha filialFolha = (FilialFolha)hashFilialTabEventos[func.IdFilial];
                    idTabelaEventos = filialFolha.IdTabelaEventos;
                }
                // The static table and the indices change only on a switch; for rows whose
                // branches use tables 1, 1, 2, the second row leaves the indices alone and the
                // third clears them.
                if (EventoBiz.idTabelaImportacao != idTabelaEventos)
                {
                    EventoBiz.idTabelaImportacao = idTabelaEventos;
                    LimpaIndices();
                }
            }
            base.SetValorReflection(objeto, campo, valor);
        }
    }
}
