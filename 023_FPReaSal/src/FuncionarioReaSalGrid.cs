/*
 * Employee grid for the salary adjustment screen: when a row is opened for editing, it replaces
 * the simplified row with the full payroll employee record loaded by Id.
 */
using WK.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;

namespace FPReaSal
{
    public class FuncionarioReaSalGrid : FuncionarioSimplificadoGrid
    {
        public FuncionarioReaSalGrid()
            : base()
        {

          
        }

        protected override object GetRegistroParaEdicao(object registro)
        {
            FuncionarioSimplificado funcionario = registro as FuncionarioSimplificado;

            FuncionarioFolhaBiz biz = new FuncionarioFolhaBiz();

            return biz.Le(funcionario.Id);
        }
    }
}
