using System.Collections;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Edits the company's third parties and groups. The form builds the record to save, of the type
	/// its characteristic asks (RegistroType), and hands it on as RegistroAtual; Grava saves it with the
	/// values of its extra fields (RadarRegistroEditor.Grava).
	/// </summary>
	[RegistroType(typeof(PrestadorServico))]
	public class TerceiroBaseRegistroEditor : RadarRegistroEditor
	{
		private TerceiroBiz biz;
		private PagtoTerceiroBiz pagamentoBiz;
		private object registroAtual;
		private ArrayList list = new ArrayList();

		public TerceiroBaseRegistroEditor()
		{
			if (!DesignMode)
			{
				RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);
				GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
				ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
				RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
			}
		}

		public TerceiroBiz Biz
		{
			get
			{
				if (biz == null) biz = new TerceiroBiz(RadarInstance.EmpresaAtual);
				return biz;
			}
		}

		public PagtoTerceiroBiz PagamentoBiz
		{
			get
			{
				if (pagamentoBiz == null) pagamentoBiz = new PagtoTerceiroBiz(RadarInstance.EmpresaAtual);
				return pagamentoBiz;
			}
		}

		/// <summary>The record as the form built it for saving (or as shown).</summary>
		public object RegistroAtual
		{
			get { return registroAtual; }
			set { registroAtual = value; }
		}

		/// <summary>Every third party and group of the company.</summary>
		public override object DataSource
		{
			get { return ArrayList.Synchronized(list); }
		}

		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
			if (biz != null) biz.Empresa = e.Empresa;
			if (pagamentoBiz != null) pagamentoBiz.Empresa = e.Empresa;
			ArrayList lista = ArrayList.Synchronized(list);
			lista.Clear();
			lista.AddRange(Biz.Busca());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registros = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < editados.Length; i++)
			{
				TerceiroBase terceiro = (TerceiroBase)(editados.Length == 1 && registroAtual is TerceiroBase ? registroAtual : editados[i]);
				Biz.Grava(ref terceiro);
				registros.Add(new Registro(iniciais[i], terceiro));
			}
			e.Registros.Clear();
			e.Registros.AddRange(registros);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList lista = ArrayList.Synchronized(list);
			foreach (Registro r in e.Registros)
			{
				int indice = lista.IndexOf(r.Editado);
				if (indice >= 0) lista[indice] = r.Editado;
				else lista.Add(r.Editado);
			}
		}

		/// <summary>Deletes the third party or group under edit, once the user confirms it; a group with
		/// classifications under it is not deleted, as each classification needs its upper level.</summary>
		public override bool Exclui()
		{
			foreach (TerceiroBase terceiro in Selecionados.GetIniciais())
				if (Biz.TemFilhos(terceiro))
				{
					Mensagem.Mostra(null, "Não é possível excluir um grupo que tenha um ou mais filhos", "Radar Folha", MessageBoxIcon.Warning, MessageBoxButtons.OK);
					return false;
				}
			if (Mensagem.Mostra(null, "Tem certeza que deseja excluir este terceiro?", "Radar Folha", MessageBoxIcon.Question, MessageBoxButtons.YesNo) != DialogResult.Yes)
				return false;
			return base.Exclui();
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach (TerceiroBase terceiro in e.Registros.GetIniciais())
				Biz.Exclui(terceiro.Id);
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			ArrayList lista = ArrayList.Synchronized(list);
			foreach (Registro r in e.Registros) lista.Remove(r.Inicial);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnAbriuEmpresa);
			base.Dispose(disposing);
		}
	}
}
