/*
 * Loads, saves and deletes vale-transporte calculations for the company open in RadarInstance and
 * keeps a list for the grid. Two business objects are created on first use and pointed at a new
 * company when one opens. Opening a company, saving and deleting all reload the list for the
 * visualization period. Saving merges each calculation's earlier employees, minus those being
 * removed, and reports every save's occurrences through GerouOcorrencias.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPCalcVT
{
	[RegistroType(typeof(CalculoValeTransporte))]
	internal sealed class CalculoValeTransporteRegistroEditor : RadarRegistroEditor
	{
		public event OcorrenciasEventHandler GerouOcorrencias;

		#region Propriedades internas
		/// <summary>
		/// OnAbriuEmpresa moves an existing instance to the new company instead of creating a new
		/// one.
		/// </summary>
		internal CalculoValeTransporteBiz CalculoValeTransporteBiz
		{
			get
			{
				if (calculoVTBiz == null)
					calculoVTBiz = new CalculoValeTransporteBiz(RadarInstance.EmpresaAtual);
				return calculoVTBiz;
			}
		}

		internal LancamentoValeTransporteBiz LancamentoValeTransporteBiz
		{
			get
			{
				if (lancamentoVTBiz == null)
					lancamentoVTBiz = new LancamentoValeTransporteBiz(RadarInstance.EmpresaAtual);
				return lancamentoVTBiz;
			}
		}
		#endregion Propriedades internas

		#region Construtores
		public CalculoValeTransporteRegistroEditor()
		{
			// In the designer no handlers are attached, so RadarInstance is not touched there.
			if (!DesignMode)
			{
				RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);
				GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
				RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
			}
		}
		#endregion Construtores

		#region Métodos protegidos
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// A new delegate removes the handler attached in the constructor because delegates
				// compare equal by target and method.
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnAbriuEmpresa);
				GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
				RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
			}
			base.Dispose(disposing);
		}
		#endregion Métodos protegidos

		#region Eventos
		private void OnGerouOcorrencias(OcorrenciasEventArgs e)
		{
			if (GerouOcorrencias != null)
				GerouOcorrencias(e);
		}

		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
			// Objects not created yet are skipped, since they take EmpresaAtual when first read.
			if (calculoVTBiz != null)
				calculoVTBiz.Empresa = e.Empresa;
			if (lancamentoVTBiz != null)
				lancamentoVTBiz.Empresa = e.Empresa;
			
			AtualizaRegistros();
		}
		#endregion Eventos

		#region Implementação de IRegistroEditor
		public override object DataSource
		{
			get
			{
				// Each call wraps the same list, so the grid sees later changes made by
				// AtualizaRegistros.
				return ArrayList.Synchronized(list);
			}
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			// Tag must hold the uint[] of employee ids to remove. Any other type makes this cast
			// throw.
			uint[] idsFuncionariosRemover = (uint[])e.Tag;
			RegistroCollection novosRegs = new RegistroCollection();
			object[] entidadesNovas = e.Registros.GetEditados();
			object[] entidadesAntigas = e.Registros.GetIniciais();

			CalculoValeTransporte entidade = null;
			// Edited and initial entities are paired by index.
			for (int i = 0; i < entidadesNovas.Length; i++)
			{
				entidade = (CalculoValeTransporte)entidadesNovas[i];
				CalculoValeTransporte entidadeAntiga = (CalculoValeTransporte)entidadesAntigas[i];

				// Incluo na nova entidade os funcionários que já estavam na entidade antiga
				// A correção é necessária pois o editor do gráfico não inclui os outros funcionários
				uint[] funcionariosAntigos = entidadeAntiga.GetFuncionarios();
				// Example: old entity has employees 1, 2 and 3, and the removal list is {2}. Then
				// 1 and 3 are added to the new entity.
				foreach (uint funcionarioAntigo in funcionariosAntigos)
				{
					if (Array.IndexOf(idsFuncionariosRemover, funcionarioAntigo) == -1)
						entidade.AdicionaFuncionario(funcionarioAntigo);
				}

				OcorrenciaCollection ocorrencias;
				// Grava may replace the entity through ref, so the returned instance is written
				// back to the record and the array.
				CalculoValeTransporteBiz.Grava(ref entidade, idsFuncionariosRemover, out ocorrencias);

				e.Registros[i].Editado = entidade;
				entidadesNovas[i] = entidade;

				OnGerouOcorrencias(new OcorrenciasEventArgs(ocorrencias));

				// Only saves that produced no occurrences count as successful pairs.
				if (ocorrencias == null || ocorrencias.Count == 0)
				{
					novosRegs.Add(new Registro(
						entidadesAntigas[i], 
						entidade
						));
				}
			}

			// After at least one success, the record set holds only the successful pairs. If none
			// succeeded, the edited records stay as they were.
			if (novosRegs != null && novosRegs.Count > 0)
			{
				e.Registros.Clear();
				e.Registros.AddRange(novosRegs);
			}
		}

		public void OnExcluiRegistros(uint[] idsFuncionariosRemover)
		{
			// Se passar null não fazemos nada nesse evento - quem excluiu foi a tela
			if (idsFuncionariosRemover == null)
				return;

			// Works on the initial values of the current selection. A calculation that still has
			// employees after removal is saved, and one left with none is deleted by Id.
			object[] registros = Selecionados.GetIniciais();

			for (int i = 0; i < registros.Length; i++)
			{
				CalculoValeTransporte entidade = (CalculoValeTransporte)registros[i];
				foreach (uint idFuncionarioRemover in idsFuncionariosRemover)
				{
					entidade.RemoveFuncionario(idFuncionarioRemover);
				}

				if (entidade.TemFuncionarios) 
				{
					OcorrenciaCollection ocorrencias;
					CalculoValeTransporteBiz.Grava(ref entidade, idsFuncionariosRemover, out ocorrencias);
					OnGerouOcorrencias(new OcorrenciasEventArgs(ocorrencias));
					if (ocorrencias != null && ocorrencias.Count > 0)
						continue;
				} else {
					CalculoValeTransporteBiz.Exclui(entidade.Id);
				}
			}
		}

		public override bool Exclui()
		{
			// Only the first selected calculation is checked. Example: if locking runs through
			// March, a March calculation starts on or before that end date and is refused.
			PeriodoMovimentacaoBloqueio intervalo = CalculoValeTransporteBiz.LePeriodoMovimentacaoBloqueio();

			CalculoValeTransporte calculo = this.Selecionados[0].Editado as CalculoValeTransporte;
			if (calculo.MesAno.DataInicial <= intervalo.BloquearAte.DataFinal)
			{
				string msg = string.Format("Não é permitido excluir mês/ano menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", intervalo.BloquearAte.ToString());
				MessageBox.Show(msg, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			DialogResult dr = MessageBox.Show("Tem certeza que deseja excluir este cálculo de vale-transporte?", "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			// Answering No returns true with nothing deleted.
			if (dr.Equals(DialogResult.Yes))
				return base.Exclui();

			return true;
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			AtualizaRegistros();
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			AtualizaRegistros();
		}

		private void AtualizaRegistros()
		{
			// The list is cleared in place, not replaced, so wrappers handed out by DataSource
			// stay valid.
			ArrayList data = ArrayList.Synchronized(list);
			data.Clear();

			PeriodoMovimentacaoBloqueio intervalo = CalculoValeTransporteBiz.LePeriodoMovimentacaoBloqueio();

			CalculoValeTransporteFiltro filtro = new CalculoValeTransporteFiltro();
			filtro.MesAnoInicial = intervalo.InicioVisualizacao;
			filtro.MesAnoFinal = intervalo.TerminoVisualizacao;

			CalculoValeTransporte[] entidades = CalculoValeTransporteBiz.Busca(filtro);
			// Array.Sort relies on CalculoValeTransporte's own comparison to order the rows.
			Array.Sort(entidades);
			data.AddRange(entidades);
		}
		#endregion Implementação de IRegistroEditor

		#region Variáveis internas
		private ArrayList list = new ArrayList();
		private CalculoValeTransporteBiz calculoVTBiz = null;
		private LancamentoValeTransporteBiz lancamentoVTBiz = null;
		#endregion Variáveis internas
	}
}
