using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's transport-voucher entries: one per employee, and the collective ones,
	/// whose vouchers go into the entry of each of their employees (and leave it with them).</summary>
	public class LancamentoValeTransporteBiz : FolhaBaseBiz
	{
		public LancamentoValeTransporteBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The entry of the employee, or null.</summary>
		public LancamentoValeTransporte Existe(uint idFuncionario)
		{
			return Repositorio.Le<LancamentoValeTransporte>(NomeEmpresa).Find(delegate(LancamentoValeTransporte l) { return l.IdFuncionario == idFuncionario; });
		}

		/// <summary>The entries with a voucher in force in the filter's days.</summary>
		public LancamentoValeTransporte[] Busca(LancamentoValeTransporteFiltro filtro)
		{
			return Repositorio.Le<LancamentoValeTransporte>(NomeEmpresa).FindAll(delegate(LancamentoValeTransporte l)
			{
				return l.ValesTransporte.Exists(delegate(ValeTransporte v) { return v.VigenteEntre(filtro.InicioVigencia, filtro.TerminoVigencia); });
			}).ToArray();
		}

		public void Grava(ref LancamentoValeTransporte lancamento)
		{
			List<LancamentoValeTransporte> lista = Repositorio.Le<LancamentoValeTransporte>(NomeEmpresa);
			Coloca(lista, lancamento);
			Repositorio.Grava(NomeEmpresa, lista);
		}

		public void Exclui(LancamentoValeTransporte lancamento)
		{
			List<LancamentoValeTransporte> lista = Repositorio.Le<LancamentoValeTransporte>(NomeEmpresa);
			lista.Remove(lancamento);
			Repositorio.Grava(NomeEmpresa, lista);
		}

		private static void Coloca<T>(List<T> lista, T registro)
		{
			int indice = lista.IndexOf(registro);
			if (indice >= 0) lista[indice] = registro;
			else lista.Add(registro);
		}

		public LancamentoValeTransporteColetivo[] BuscaColetivo()
		{
			return Repositorio.Le<LancamentoValeTransporteColetivo>(NomeEmpresa).ToArray();
		}

		/// <summary>Saves the collective entry and puts its vouchers in its employees' entries, in place
		/// of those it gave before. An employee whose entry cannot take them (the same line in months
		/// that meet) keeps the entry as it was, and is told among the occurrences.</summary>
		public void GravaColetivo(ref LancamentoValeTransporteColetivo coletivo, out OcorrenciaCollection ocorrencias)
		{
			ocorrencias = new OcorrenciaCollection();
			List<LancamentoValeTransporteColetivo> coletivos = Repositorio.Le<LancamentoValeTransporteColetivo>(NomeEmpresa);
			if (coletivo.Id == 0)
			{
				uint maior = 0;
				foreach (LancamentoValeTransporteColetivo c in coletivos) if (c.Id > maior) maior = c.Id;
				coletivo.Id = maior + 1;
			}
			List<LancamentoValeTransporte> lancamentos = Repositorio.Le<LancamentoValeTransporte>(NomeEmpresa);
			Retira(lancamentos, coletivo.Id, null);
			FuncionarioBiz funcionarios = new FuncionarioBiz(Empresa);
			foreach (uint id in coletivo.GetFuncionarios())
			{
				LancamentoValeTransporte lancamento = lancamentos.Find(delegate(LancamentoValeTransporte l) { return l.IdFuncionario == id; });
				LancamentoValeTransporte novo = lancamento != null ? (LancamentoValeTransporte)CollectionHelper.Clona(lancamento) : new LancamentoValeTransporte();
				novo.IdFuncionario = id;
				try
				{
					foreach (ValeTransporte vale in coletivo.GetValesTransporte())
					{
						ValeTransporte copia = (ValeTransporte)CollectionHelper.Clona(vale);
						copia.IdLancamentoColetivo = coletivo.Id;
						novo.AdicionaValeTransporte(-1, copia);
					}
					Coloca(lancamentos, novo);
				}
				catch (WKConsistenciaException ex)
				{
					ocorrencias.Add(new OcorrenciaFuncionarioSimplificadoException(funcionarios.LeSimplificado(id), ex.Message));
				}
			}
			Repositorio.Grava(NomeEmpresa, lancamentos);
			Coloca(coletivos, coletivo);
			Repositorio.Grava(NomeEmpresa, coletivos);
		}

		/// <summary>Takes the vouchers of the collective entry out of the entries of the employees given
		/// (null: of anyone).</summary>
		private static void Retira(List<LancamentoValeTransporte> lancamentos, uint idColetivo, uint[] idsFuncionarios)
		{
			foreach (LancamentoValeTransporte l in lancamentos)
				if (idsFuncionarios == null || System.Array.IndexOf(idsFuncionarios, l.IdFuncionario) >= 0)
					l.ValesTransporte.RemoveAll(delegate(ValeTransporte v) { return v.IdLancamentoColetivo == idColetivo; });
		}

		public void ExcluiLancamentosIndividuais(uint idColetivo, uint[] idsFuncionarios)
		{
			List<LancamentoValeTransporte> lancamentos = Repositorio.Le<LancamentoValeTransporte>(NomeEmpresa);
			Retira(lancamentos, idColetivo, idsFuncionarios);
			Repositorio.Grava(NomeEmpresa, lancamentos);
		}

		/// <summary>Deletes the collective entry, and its vouchers from everyone's entries when asked.</summary>
		public void ExcluiColetivo(uint id, bool excluiLancamentosIndividuais)
		{
			if (excluiLancamentosIndividuais) ExcluiLancamentosIndividuais(id, null);
			List<LancamentoValeTransporteColetivo> coletivos = Repositorio.Le<LancamentoValeTransporteColetivo>(NomeEmpresa);
			coletivos.RemoveAll(delegate(LancamentoValeTransporteColetivo c) { return c.Id == id; });
			Repositorio.Grava(NomeEmpresa, coletivos);
		}
	}
}
