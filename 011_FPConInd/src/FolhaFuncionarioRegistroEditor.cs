/*
 * Saves an edited employee pay sheet together with the rest of its calculation. When the editor
 * raises GravaRegistros, the handler loads the calculation and its sheets, swaps in the edited
 * sheet, updates the calculation's changed flag, and writes everything, cost-centre sheets
 * included, through FolhaFuncionarioBiz. The record list is then reset to one initial/edited pair.
 */
using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Windows;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;

namespace FPConInd
{
    [RegistroType(typeof(FolhasRegistro))]
    public class FolhaFuncionarioRegistroEditor : RadarRegistroEditor
    {
        private FolhaFuncionarioBiz folhaFuncionarioBiz;
        private FuncionarioBiz funcionarioBiz;
        private CalculoBiz calculoBiz;

        public FolhaFuncionarioRegistroEditor()
        {
            folhaFuncionarioBiz = new FolhaFuncionarioBiz( RadarInstance.EmpresaAtual );
            funcionarioBiz = new FuncionarioBiz( RadarInstance.EmpresaAtual );
            calculoBiz = new CalculoBiz( RadarInstance.EmpresaAtual );

            this.GravaRegistros += new RegistroEventHandler( OnGravaRegistros );
        }

        private void OnGravaRegistros( object sender, RegistroEventArgs e )
        {
            object[] registrosEditados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            // Only the first edited record is used; any others are ignored.
            FolhasRegistro fr = (FolhasRegistro)registrosEditados[0];

            FolhaFuncionario folhaFuncionario = fr.Folha;

            Calculo calculo = calculoBiz.Le( folhaFuncionario.IdCalculo );

            FolhaFuncionarioFiltro folhafFiltro = new FolhaFuncionarioFiltro();
            folhafFiltro.FiltraPorCalculo( calculo );

            FolhaFuncionarioCollection ffsAlteradas = folhaFuncionarioBiz.Busca( calculo );
            FolhaFuncionarioCollection ccsAlterados = new FolhaFuncionarioCollection( fr.FolhasCentroCusto );

            // Removing by employee id before adding keeps one sheet per employee, with the edited
            // sheet replacing the stored copy.
            ffsAlteradas.RemoveFolhaFuncionario( folhaFuncionario.IdFuncionario );
            ffsAlteradas.Add( folhaFuncionario );

            // Computed after the swap so the flag reflects the edited sheet.
            calculo.TemFolhasAlteradas = ffsAlteradas.TemFolhasAlteradas;

            folhaFuncionarioBiz.Grava( ref calculo, ref ffsAlteradas, ref ccsAlterados, (uint[])null );

            e.Registros.Clear();
            e.Registros.Add( new Registro( iniciais[0], registrosEditados[0] ) );
        }
    }
}
