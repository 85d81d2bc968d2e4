/*
 * Imports salary adjustments: the reflection base creates a ReajusteSalarialImportacao per input
 * record through CriaRegistro, fills it, then hands it to GravaRegistro. GravaRegistro loads the
 * employee by IdFuncionario and inserts the adjustment into the payroll salary history at a
 * position chosen by date. It then saves the employee through the single FuncionarioFolhaBiz that
 * the import keeps for all records.
 */
using WK;
using WK.Importacao;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Objetos;
using WK.Radar.Folha.Objetos;
using System.Reflection;
using WK.Radar.Importacao;

namespace FPReaSal
{
    public class ImportacaoReajusteSalarial: RadarImportacaoReflection
    {
        FuncionarioFolhaBiz funcionarioBiz;

        public ImportacaoReajusteSalarial(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
            funcionarioBiz = new FuncionarioFolhaBiz();
        }

        protected override object CriaRegistro(Assembly assemblyObjeto, string tipoObjeto)
        {
            return new ReajusteSalarialImportacao();
            
        }
        
        protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
        {
            base.SetValorReflection(objeto, campo, valor);
        }

        protected override void GravaRegistro(ISupportImportacao importacao, object registro)
        {
            ReajusteSalarialImportacao reajuste = registro as ReajusteSalarialImportacao;

            Funcionario funcionario = funcionarioBiz.Le(reajuste.IdFuncionario);

            if (funcionario==null)
                throw new ImportacaoException("Não foi possível encontrar o empregado para gravar o reajuste do salário");

            FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.FolhaPagamento) as FuncionarioFolhaInformacaoAdicional;

            // An employee without payroll information gets a new one, so the adjustment becomes
            // its first salary.
            if (info == null)
                info = new FuncionarioFolhaInformacaoAdicional(funcionario);

            Salario[] atuais = info.GetSalarios();
            int novaPosicao;
            // novaPosicao ends one before the first salary dated later than the adjustment, or at
            // atuais.Length if none is later; dates Jan, Mar, May with a new Apr give 1.
            for (novaPosicao = 0; novaPosicao < atuais.Length; novaPosicao++)
            {
                if (atuais[novaPosicao].DataAlteracao > reajuste.DataAlteracao)
                {
                    novaPosicao--;
                    break;
                }
                // A salary with the same date, met before the loop stops, rejects the record.
                if (atuais[novaPosicao].DataAlteracao == reajuste.DataAlteracao)
                {
                   throw new WKConsistenciaException("Já existe um reajuste salarial definido para o " + Funcionario.DescricaoTela + " " + funcionario.Nome + " nesta data");
                }
            }

            info.AdicionaSalario(novaPosicao,reajuste);

            // The updated information is set back on the employee before saving, so Grava writes
            // the new history.
            funcionario.SetInformacaoAdicional(Modulo.FolhaPagamento, info);
            funcionarioBiz.Grava(ref funcionario);
        }
    }
}
