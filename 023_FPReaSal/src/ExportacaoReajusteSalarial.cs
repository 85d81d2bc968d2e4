/*
 * Exports salary adjustments by walking every employee returned for an empty payroll filter. Each
 * entry of an employee's payroll salary history becomes a ReajusteSalarialImportacao row carrying
 * that employee's Id. The reflection-based base class takes these rows from BuscaRegistros and
 * learns from BuscaTipoObjeto which type to read fields from.
 */
using System;
using System.Collections;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace FPReaSal
{
    public class ExportacaoReajusteSalarial : WK.Importacao.ExportacaoReflection
    {
        public ExportacaoReajusteSalarial(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {

        }

        protected override object[] BuscaRegistros()
        {
            ArrayList array = new ArrayList();

            FuncionarioFolhaBiz biz = new FuncionarioFolhaBiz();

            Funcionario[] funcionarios = biz.Busca(new FuncionarioFolhaFiltro());


            foreach (Funcionario funcionario in funcionarios)
            {
                // Employees with no payroll additional information yield no rows, and an employee
                // with three salaries yields three.
                FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.FolhaPagamento) as FuncionarioFolhaInformacaoAdicional;

                if (info != null)
                {
                    Salario[] salarios = info.GetSalarios();
                    foreach (Salario salario in salarios)
                    {
                        ReajusteSalarialImportacao importacao = new ReajusteSalarialImportacao(salario);
                      
                        // The Id is set on each row so that an import can find the employee again.
                        importacao.IdFuncionario = funcionario.Id;

                        array.Add(importacao);
                    }
                
                
                }

              

            }

            return array.ToArray();


        }

        protected override Type BuscaTipoObjeto()
        {
            return typeof(ReajusteSalarialImportacao);
        }

    }
}
