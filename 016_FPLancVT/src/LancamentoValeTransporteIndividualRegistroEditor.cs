/*
 * Saves and deletes a person's transport-voucher entries for the editor it extends: the base
 * editor raises GravaRegistros and ExcluiRegistros, and the handlers pass each record to
 * LancamentoValeTransporteBiz. That business object is built on first use for the company open at
 * that moment, and is re-pointed when RadarInstance raises AbriuEmpresa. A save writes each edited
 * record through Grava by reference and hands back pairs of initial and saved records. A delete
 * passes each initial record to Exclui. The handlers are attached only outside design mode and are
 * detached in Dispose.
 */
using System.Collections;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPLancVT
{
	/// <summary>
	/// Editor for an employee's own transport-voucher entry: saving stores the entry with its voucher
	/// lines, deleting removes it. The employee list the panel shows is its own, not this editor's.
	/// </summary>
	[RegistroType(typeof(LancamentoValeTransporte))]
	internal sealed class LancamentoValeTransporteIndividualRegistroEditor : RadarRegistroEditor
	{
		private LancamentoValeTransporteBiz lancamentoVTBiz;
		private FuncionarioBiz funcionarioBiz;
		private ArrayList list = new ArrayList();

		public LancamentoValeTransporteIndividualRegistroEditor()
		{
			if (!DesignMode)
			{
				// RadarInstance holds this handler, and so the editor, until Dispose detaches it.
				RadarInstance.AbriuEmpresa += new EmpresaEventHandler(this.OnAbriuEmpresa);
				this.GravaRegistros += new RegistroEventHandler(this.OnGravaRegistros);
				this.ExcluiRegistros += new RegistroEventHandler(this.OnExcluiRegistros);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(this.OnAbriuEmpresa);
				this.GravaRegistros -= new RegistroEventHandler(this.OnGravaRegistros);
				this.ExcluiRegistros -= new RegistroEventHandler(this.OnExcluiRegistros);
			}
			base.Dispose(disposing);
		}

		internal LancamentoValeTransporteBiz LancamentoValeTransporteBiz
		{
			get
			{
				// Built on first read with the company open at that moment; OnAbriuEmpresa keeps
				// it in step afterwards.
				if (this.lancamentoVTBiz == null) this.lancamentoVTBiz = new LancamentoValeTransporteBiz(RadarInstance.EmpresaAtual);
				return this.lancamentoVTBiz;
			}
		}

		internal FuncionarioBiz FuncionarioBiz
		{
			get
			{
				if (this.funcionarioBiz == null) this.funcionarioBiz = new FuncionarioBiz();
				return this.funcionarioBiz;
			}
		}

		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
			// Only an existing instance needs updating, because one not yet built reads the
			// current company when first used.
			if (this.lancamentoVTBiz != null) this.lancamentoVTBiz.Empresa = e.Empresa;
		}

		public override object DataSource
		{
			get { return ArrayList.Synchronized(this.list); }
		}

		/// <summary>
		/// Each edited entry is saved and paired with its initial state at the same index.
		/// </summary>
		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registros = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < editados.Length; i++)
			{
				LancamentoValeTransporte lancamento = (LancamentoValeTransporte)editados[i];
				this.LancamentoValeTransporteBiz.Grava(ref lancamento);
				registros.Add(new Registro(iniciais[i], lancamento));
			}
			e.Registros.Clear();
			e.Registros.AddRange(registros);
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach (object inicial in e.Registros.GetIniciais())
				this.LancamentoValeTransporteBiz.Exclui((LancamentoValeTransporte)inicial);
		}
	}
}
