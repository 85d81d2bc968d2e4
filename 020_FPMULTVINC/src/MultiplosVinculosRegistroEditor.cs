/*
 * Edits multiple-employment records for the open company, either employee or third-party links
 * depending on TipoVinculoAtual. DataSource queries MultiplosVinculosBiz for the current type, or
 * returns a cached list while no company is open. Save and delete events from the base editor go
 * to the business object, and the after-save and after-delete handlers keep the cache in step.
 * Opening another company retargets existing business objects and reloads the cache.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK.Windows;
using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;


namespace FPMULTVINC {
	[RegistroType(typeof(MultiplosVinculos))]
	internal sealed class MultiplosVinculosRegistroEditor : RadarRegistroEditor {
		private MultiplosVinculosBiz				multiplosVinculosBiz;
		private FuncionarioBiz						funcionarioBiz;
		private TerceiroBiz							terceiroBiz;

		/// <summary>
		/// Cached records, always accessed through synchronized wrappers; DataSource returns it
		/// only while no company is open.
		/// </summary>
		private System.Collections.ArrayList list = new System.Collections.ArrayList();
		/// <summary>
		/// Defaults to employee links and selects which set is fetched and which kind is deleted.
		/// </summary>
		private TipoVinculo tipoVinculo = TipoVinculo.Funcionarios;

		/// <summary>
		/// Created on first use for the company open at that moment; OnAbriuEmpresa retargets it
		/// afterwards.
		/// </summary>
		internal MultiplosVinculosBiz MultiplosVinculosBiz {
			get
			{
				if (this.multiplosVinculosBiz == null)
					this.multiplosVinculosBiz = new MultiplosVinculosBiz(RadarInstance.EmpresaAtual);
				return this.multiplosVinculosBiz;
			}
		}

		internal FuncionarioBiz FuncionarioBiz {
			get
			{
				if (this.funcionarioBiz == null)
					this.funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
				return this.funcionarioBiz;
			}
		}

		internal TerceiroBiz TerceiroBiz
		{
			get
			{
				if (this.terceiroBiz == null)
					this.terceiroBiz = new TerceiroBiz();
				return this.terceiroBiz;
			}
		}

		internal TipoVinculo TipoVinculoAtual
		{
			get
			{
				return this.tipoVinculo;
			}
			set
			{
				tipoVinculo = value;
			}
		}


		/// <summary>
		/// Handlers are attached only at run time, so the designer can build the control without an
		/// open company; Dispose detaches the same set.
		/// </summary>
		public MultiplosVinculosRegistroEditor() {
			if (!this.DesignMode) {
				RadarInstance.AbriuEmpresa += new EmpresaEventHandler(this.OnAbriuEmpresa);

				this.GravaRegistros += new RegistroEventHandler(this.OnGravaRegistros);
				this.RegistrosGravados += new RegistroEventHandler(this.OnRegistrosGravados);
				this.ExcluiRegistros += new RegistroEventHandler(this.OnExcluiRegistros);
				this.RegistrosExcluidos += new RegistroEventHandler(this.OnRegistrosExcluidos);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(this.OnAbriuEmpresa);

				this.GravaRegistros -= new RegistroEventHandler(this.OnGravaRegistros);
				this.RegistrosGravados -= new RegistroEventHandler(this.OnRegistrosGravados);
				this.ExcluiRegistros -= new RegistroEventHandler(this.OnExcluiRegistros);
				this.RegistrosExcluidos -= new RegistroEventHandler(this.OnRegistrosExcluidos);
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Only business objects already created are retargeted; the cache is then refilled with
		/// the new company's records of the current link type.
		/// </summary>
		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e) {
			if (this.multiplosVinculosBiz != null)
				this.multiplosVinculosBiz.Empresa = e.Empresa;
			if (this.funcionarioBiz != null)
				this.funcionarioBiz.Empresa = e.Empresa;

			ArrayList l = ArrayList.Synchronized(this.list);
			l.Clear();
			l.AddRange(this.MultiplosVinculosBiz.Busca(TipoVinculoAtual));
		}

		public override object DataSource {
			get {
				// With a company open, each read runs a fresh query and wraps the result in a new
				// list.
				if (!RadarInstance.TemEmpresaAberta)
					return ArrayList.Synchronized(this.list);
				if (this.TipoVinculoAtual == TipoVinculo.Funcionarios)
					return ArrayList.Synchronized(new ArrayList(this.MultiplosVinculosBiz.Busca(TipoVinculo.Funcionarios)));
				else
					return ArrayList.Synchronized(new ArrayList(this.MultiplosVinculosBiz.Busca(TipoVinculo.Terceiros)));
			}
		}

		/// <summary>
		/// Saves each edited record and rebuilds the collection as pairs of the original and the
		/// saved object, since Grava may replace the object by reference; editados and iniciais are
		/// matched by index.
		/// </summary>
		private void OnGravaRegistros(object sender, RegistroEventArgs e) {
			RegistroCollection registrosFeitos = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();

			for (int i = 0; i < editados.Length; i++) {
				MultiplosVinculos obj = (MultiplosVinculos)editados[i];
				this.MultiplosVinculosBiz.Grava(ref obj);
				registrosFeitos.Add(new Registro(iniciais[i], obj));
			}
			e.Registros.Clear();
			e.Registros.AddRange(registrosFeitos);
		}

		/// <summary>
		/// Deletes each selected record by its IdVinculo under the current link type.
		/// </summary>
		private void OnExcluiRegistros(object sender, RegistroEventArgs e) {

			object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < iniciais.Length; i++) {
				MultiplosVinculos vinculo = (MultiplosVinculos)iniciais[i];
				this.multiplosVinculosBiz.Exclui(vinculo.IdVinculo, this.TipoVinculoAtual);
			}
		}

		/// <summary>
		/// Refuses deletion if any INSS contribution of the first selected record starts in or
		/// before the lock date's competence; with the lock ending in a March, a contribution
		/// starting that March blocks it. Declining the confirmation returns true without calling
		/// the base deletion.
		/// </summary>
		public override bool Exclui()
		{
			PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.multiplosVinculosBiz.LePeriodoMovimentacaoBloqueio();
			MultiplosVinculos editado = this.Selecionados[0].Editado as MultiplosVinculos;
			MultiplosVinculos.RecolhimentoINSS[] recolhimentos = editado.GetRecolhimentos();
			foreach (MultiplosVinculos.RecolhimentoINSS recolhimento in recolhimentos)
			{
				if (recolhimento.CompetenciaInicial <= new Competencia(periodoMovimentacaoBloqueio.BloquearAte.DataFinal))
				{
					string msgBuilder = "Não é permitido excluir lançamentos com competência inicial menor ou igual ao mês/ano de bloqueio de lançamentos " + "definido nas propriedades gerais ({0}).";
					string msg = string.Format(msgBuilder, periodoMovimentacaoBloqueio.BloquearAte.ToString());

					MessageBox.Show(msg, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}

			DialogResult dr = MessageBox.Show("Tem certeza que deseja excluir este múltiplo vínculo?",
		"Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (dr.Equals(DialogResult.Yes))
				return base.Exclui();
			return true;
		}

		/// <summary>
		/// Removes each deleted original from the cache where it is found.
		/// </summary>
		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e) {
			ArrayList l = ArrayList.Synchronized(this.list);
			foreach (Registro r in e.Registros) {
				MultiplosVinculos vinculo = (MultiplosVinculos)r.Inicial;
				int i = l.IndexOf(vinculo);
				if (i != -1) {
					l.RemoveAt(i);
				}
			}
		}

		/// <summary>
		/// An original with IdVinculo 0 was a new record, so the saved object is appended;
		/// otherwise the saved object replaces the original where found.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e) {
			ArrayList l = ArrayList.Synchronized(this.list);
			foreach (Registro registro in e.Registros) {
				MultiplosVinculos vinculo = (MultiplosVinculos)registro.Inicial;
				if (vinculo.IdVinculo == 0) {
					l.Add(registro.Editado);
				} else {
					int i = l.IndexOf(registro.Inicial);
					if (i != -1) {
						l[i] = registro.Editado;
					}
				}
			}
		}

	}
}
