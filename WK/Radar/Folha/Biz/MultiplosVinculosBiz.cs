using System.Collections.Generic;
using WK.Importacao;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using RecolhimentoINSS = WK.Radar.Folha.Objetos.MultiplosVinculos.RecolhimentoINSS;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The INSS the company's employees and third parties pay through other employers: one
	/// record per person and kind, with at least one contribution and no two contributions of the same
	/// employer in the same months.</summary>
	public class MultiplosVinculosBiz : FolhaBaseBiz, ISupportImportacao
	{
		public MultiplosVinculosBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public MultiplosVinculos[] Busca(TipoVinculo tipoVinculo)
		{
			return Repositorio.Le<MultiplosVinculos>(NomeEmpresa).FindAll(delegate(MultiplosVinculos m) { return m.TipoVinculo == tipoVinculo; }).ToArray();
		}

		/// <summary>Every contribution of every record, a line each (what the layout CoINSS exports).</summary>
		public MultiplosVinculosImportacao[] Busca()
		{
			List<MultiplosVinculosImportacao> linhas = new List<MultiplosVinculosImportacao>();
			foreach (MultiplosVinculos m in Repositorio.Le<MultiplosVinculos>(NomeEmpresa))
				foreach (RecolhimentoINSS r in m.GetRecolhimentos())
				{
					MultiplosVinculosImportacao linha = new MultiplosVinculosImportacao();
					linha.IdVinculo = m.IdVinculo;
					linha.TipoVinculo = m.TipoVinculo;
					linha.Recolhimento = r;
					linhas.Add(linha);
				}
			return linhas.ToArray();
		}

		/// <summary>Adds an imported contribution to the person's record (a new record for a person with
		/// none) by the rules of the screen's Adicionar: a known person (an employee not dismissed, as the
		/// screen's box takes) and other employer, the fields the screen requires, no finished calculation
		/// of the employee in its months, one main paying source, the months within the company's period of
		/// entries and after its lock.</summary>
		public void Importa(object registro)
		{
			MultiplosVinculosImportacao linha = (MultiplosVinculosImportacao)registro;
			RecolhimentoINSS r = linha.Recolhimento;
			bool terceiro = linha.TipoVinculo == TipoVinculo.Terceiro;
			WK.Radar.Objetos.Funcionario funcionario = terceiro ? null : new FuncionarioBiz(Empresa).Le(linha.IdVinculo);
			if (terceiro ? !EhTerceiro(linha.IdVinculo, TipoTerceiro.PessoaFisica) : funcionario == null || !DateTimeHelper.EhDataZerada(funcionario.DataDemissao))
				throw new WKConsistenciaException(terceiro ? "É necessário informar um Terceiro." : "É necessário informar um empregado.");
			if (r.CompetenciaInicial == Competencia.MinValue) throw new WKConsistenciaException("É necessário informar a competência inicial");
			if (terceiro && r.NumeroRPA == 0) throw new WKConsistenciaException("E necessário informar o Número do Recibo");
			if (!EhTerceiro(r.IdOutraEmpresa, TipoTerceiro.Autonomo)) throw new WKConsistenciaException("É necessário informar a empresa");
			if (r.ValorRemuneracao < 0.01m) throw new WKConsistenciaException("É necessário informar a remuneração");
			if (r.ValorAliquota < 0.01m) throw new WKConsistenciaException("É necessário informar o Aliquota do INSS");
			if (r.ValorINSS < 0.01m) throw new WKConsistenciaException("E necessário informar o valor INSS");
			if (!terceiro)
			{
				CalculoFiltro filtro = new CalculoFiltro();
				filtro.AdicionaFuncionario(linha.IdVinculo);
				filtro.CompetenciaInicial = r.CompetenciaInicial;
				if (r.CompetenciaFinal != Competencia.MinValue) filtro.CompetenciaFinal = r.CompetenciaFinal;
				filtro.TipoSituacaoCalculo = TipoSituacaoCalculo.Concluido;
				if (new CalculoBiz(Empresa).Busca(filtro).Length != 0)
					throw new WKConsistenciaException("Já existe um cálculo concluido no período do recolhimento a ser adicionado.");
			}
			MultiplosVinculos vinculo = Le(linha.IdVinculo, linha.TipoVinculo);
			if (vinculo == null)
			{
				vinculo = new MultiplosVinculos();
				vinculo.IdVinculo = linha.IdVinculo;
				vinculo.TipoVinculo = linha.TipoVinculo;
			}
			if (r.EhFontePagadoraPrinc && vinculo.Recolhimentos.Exists(delegate(RecolhimentoINSS o) { return o.EhFontePagadoraPrinc; }))
				throw new WKConsistenciaException("Este Vinculo já possui uma fonte pagadora principal");
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			if (r.CompetenciaInicial < new Competencia(periodo.InicioMovimentacao))
				throw new WKConsistenciaException(string.Format("Competência inicial deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", periodo.InicioMovimentacao));
			if (r.CompetenciaInicial <= new Competencia(periodo.BloquearAte))
				throw new WKConsistenciaException(string.Format("Competência inicial deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodo.BloquearAte));
			Competencia termino = new Competencia(periodo.TerminoMovimentacao.DataFinal);
			if (r.CompetenciaInicial > termino || r.CompetenciaFinal > termino)
				throw new WKConsistenciaException(string.Format("Competência inicial ou final deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodo.TerminoMovimentacao));
			vinculo.AdicionaRecolhimento(r);
			Grava(ref vinculo);
		}

		/// <summary>Whether the Id is of a third party of the kinds the screen's box of this characteristic takes.</summary>
		private bool EhTerceiro(uint id, TipoTerceiro tipo)
		{
			TerceiroFiltro filtro = new TerceiroFiltro();
			filtro.TipoTerceiro = tipo;
			TerceiroBase terceiro = new TerceiroBiz(Empresa).Le(id);
			return terceiro != null && filtro.Aceita(terceiro);
		}

		/// <summary>The record of the person, or null.</summary>
		public MultiplosVinculos Le(uint idVinculo, TipoVinculo tipoVinculo)
		{
			return System.Array.Find(Busca(tipoVinculo), delegate(MultiplosVinculos m) { return m.IdVinculo == idVinculo; });
		}

		/// <summary>Saves the record in place of the person's one.</summary>
		public void Grava(ref MultiplosVinculos multiplosVinculos)
		{
			MultiplosVinculos novo = multiplosVinculos;
			RecolhimentoINSS[] recolhimentos = novo.GetRecolhimentos();
			if (recolhimentos.Length == 0)
				throw new WKConsistenciaException("É necessário informar ao menos um recolhimento.");
			for (int i = 0; i < recolhimentos.Length; i++)
				for (int j = i + 1; j < recolhimentos.Length; j++)
					if (recolhimentos[i].IdOutraEmpresa == recolhimentos[j].IdOutraEmpresa && Coincidem(recolhimentos[i], recolhimentos[j]))
						throw new WKConsistenciaException("Já existe um recolhimento definido para a empresa coincidindo com o período informado.");
			List<MultiplosVinculos> lista = Repositorio.Le<MultiplosVinculos>(NomeEmpresa);
			int indice = lista.IndexOf(novo);
			if (indice >= 0) lista[indice] = novo;
			else lista.Add(novo);
			Repositorio.Grava(NomeEmpresa, lista);
		}

		/// <summary>Whether the months of the two contributions meet (an open end runs on).</summary>
		private static bool Coincidem(RecolhimentoINSS a, RecolhimentoINSS b)
		{
			return (b.CompetenciaFinal == Competencia.MinValue || a.CompetenciaInicial <= b.CompetenciaFinal)
				&& (a.CompetenciaFinal == Competencia.MinValue || b.CompetenciaInicial <= a.CompetenciaFinal);
		}

		public void Exclui(uint idVinculo, TipoVinculo tipoVinculo)
		{
			List<MultiplosVinculos> lista = Repositorio.Le<MultiplosVinculos>(NomeEmpresa);
			lista.RemoveAll(delegate(MultiplosVinculos m) { return m.IdVinculo == idVinculo && m.TipoVinculo == tipoVinculo; });
			Repositorio.Grava(NomeEmpresa, lista);
		}
	}
}
