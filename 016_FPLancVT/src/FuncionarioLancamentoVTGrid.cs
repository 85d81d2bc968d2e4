/*
 * Links the grid's employee rows to the vale-transporte entries edited for them.
 * GetRegistroParaEdicao asks the editor's entry service for the employee's entry, or builds a new
 * one holding only the employee id. GetIndiceRegistro goes the other way and finds the row whose
 * employee id matches an entry.
 */
using System.Collections;

using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Windows;
using WK.Radar.Objetos;
using WK.Radar.Folha;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace FPLancVT
{
	internal class FuncionarioLancamentoVTGrid : FuncionarioSimplificadoGrid
	{
        internal LancamentoValeTransporteIndividualRegistroEditor Editor
        {
            get{return base.Editor as LancamentoValeTransporteIndividualRegistroEditor;}
            set{base.Editor = value;}
        }

        protected override object GetRegistroParaEdicao(object registro)
        {
            FuncionarioSimplificado func = registro as FuncionarioSimplificado;

            LancamentoValeTransporte ativo = this.Editor.LancamentoValeTransporteBiz.Existe(func.Id);
            if (ativo == null)
            {
                ativo = new LancamentoValeTransporte();
                ativo.IdFuncionario = func.Id;
            }

            return ativo;
        }

        protected override int GetIndiceRegistro(IList list, object obj)
        {
            LancamentoValeTransporte vt = obj as LancamentoValeTransporte;

            if (vt!=null)
            {
                for (int c=0; c<list.Count; c++)
                {
                    if (((FuncionarioSimplificado)list[c]).Id==vt.IdFuncionario) return c;
                }
            }

            // Row 0, not -1, comes back when obj is not an entry or no row has its employee id.
            return 0;
        }
	}
}
