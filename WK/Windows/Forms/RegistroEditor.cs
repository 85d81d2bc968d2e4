using System;
using System.ComponentModel;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Holds the records under edit and raises the events through which the form shows and reads
	/// them (MostraRegistros, RecuperaRegistros) and the editor saves and deletes them
	/// (GravaRegistros, RegistrosGravados, ExcluiRegistros, RegistrosExcluidos).
	/// </summary>
	public class RegistroEditor : Component
	{
		private RegistroCollection selecionados = new RegistroCollection();
		private bool emInclusao;
		private StatusBar statusBar;
		private Type registroType;
		/// <summary>The form that edits through the editor (DataForm.Editor): a save's outcome is told on its thread.</summary>
		internal Control form;

		public event RegistroEventHandler MostraRegistros;
		public event RegistroEventHandler RecuperaRegistros;
		public event RegistroEventHandler GravaRegistros;
		public event RegistroEventHandler RegistrosGravados;
		public event RegistroEventHandler ExcluiRegistros;
		public event RegistroEventHandler RegistrosExcluidos;
		/// <summary>Raised when a save fails, before the error goes on to the caller.</summary>
		public event RegistroExceptionEventHandler ErroNaGravacao;

		/// <summary>Raised when the records shown should be selected in the grid that lists them.</summary>
		internal event EventHandler SincronizaGrid;

		public RegistroCollection Selecionados
		{
			get { return selecionados; }
		}

		public bool EmInclusao
		{
			get { return emInclusao; }
		}

		public StatusBar StatusBar
		{
			get { return statusBar; }
			set { statusBar = value; }
		}

		/// <summary>The records that the grid lists.</summary>
		public virtual object DataSource
		{
			get { return null; }
		}

		/// <summary>The type of a new record: the one of [RegistroType], unless the editor sets another.</summary>
		public Type RegistroType
		{
			get
			{
				if (registroType != null) return registroType;
				object[] atributos = GetType().GetCustomAttributes(typeof(RegistroTypeAttribute), true);
				return atributos.Length > 0 ? ((RegistroTypeAttribute)atributos[0]).Tipo : null;
			}
			set { registroType = value; }
		}

		/// <summary>Starts the inclusion of a new record.</summary>
		public virtual void OnInclusao()
		{
			RegistroCollection registros = new RegistroCollection();
			registros.Add(new Registro(Activator.CreateInstance(RegistroType, true), Activator.CreateInstance(RegistroType, true)));
			Edita(registros, true);
		}

		/// <summary>Edits the given records; sincronizaGrid selects them in the grid.</summary>
		public void EditaRegistros(object[] registros, bool sincronizaGrid)
		{
			EditaRegistros(registros, sincronizaGrid, false);
		}

		/// <summary>Edits the given records, as new ones when inclusao; sincronizaGrid selects them in the grid.</summary>
		public void EditaRegistros(object[] registros, bool sincronizaGrid, bool inclusao)
		{
			RegistroCollection colecao = new RegistroCollection();
			foreach (object r in registros) colecao.Add(new Registro(r));
			Edita(colecao, inclusao);
			if (sincronizaGrid && SincronizaGrid != null) SincronizaGrid(this, EventArgs.Empty);
		}

		/// <summary>Edits the records.</summary>
		public void EditaRegistros(object[] registros)
		{
			EditaRegistros(registros, false);
		}

		/// <summary>Edits one record.</summary>
		public void EditaRegistros(object registro)
		{
			EditaRegistros(new object[] { registro }, false);
		}

		/// <summary>Edits the records of the collection; sincronizaGrid selects them in the grid.</summary>
		public void EditaRegistros(RegistroCollection registros, bool sincronizaGrid)
		{
			Edita(registros, false);
			if (sincronizaGrid && SincronizaGrid != null) SincronizaGrid(this, EventArgs.Empty);
		}

		/// <summary>Edits the records: they replace those of the editor's own collection, so a handler still
		/// showing the previous ones, when an edit is asked for meanwhile, goes on with these.</summary>
		private void Edita(RegistroCollection registros, bool inclusao)
		{
			if (registros != selecionados)
			{
				selecionados.Clear();
				selecionados.AddRange(registros);
			}
			emInclusao = inclusao;
			Mostra();
		}

		/// <summary>Shows the records under edit in the form.</summary>
		public void Mostra()
		{
			if (MostraRegistros != null) MostraRegistros(this, new RegistroEventArgs(selecionados));
		}

		/// <summary>Copies what the form holds into the records under edit.</summary>
		public void Recupera()
		{
			if (RecuperaRegistros != null) RecuperaRegistros(this, new RegistroEventArgs(selecionados));
		}

		/// <summary>Saves the records under edit; they are then what was saved.</summary>
		public void Grava()
		{
			Grava((object)null);
		}

		/// <summary>Saves the records, handing the tag on to the save handlers (RegistroEventArgs.Tag); those of
		/// RegistrosGravados run on the form's thread, when saved on another.</summary>
		public void Grava(object tag)
		{
			RegistroEventArgs e = new RegistroEventArgs(selecionados);
			e.Tag = tag;
			OnIniciouGravacao();
			try
			{
				if (GravaRegistros != null) GravaRegistros(this, e);
			}
			catch (Exception erro)
			{
				if (ErroNaGravacao != null) ErroNaGravacao(this, new RegistroExceptionEventArgs(erro));
				throw;
			}
			selecionados = e.Registros;
			emInclusao = false;
			MethodInvoker gravados = delegate
			{
				if (RegistrosGravados != null) RegistrosGravados(this, e);
				EscreveStatus(selecionados.Count == 1 ? "Registro gravado." : selecionados.Count + " registros gravados.");
			};
			if (form != null && form.InvokeRequired) form.Invoke(gravados);
			else gravados();
		}

		/// <summary>A save starts.</summary>
		protected virtual void OnIniciouGravacao()
		{
		}

		/// <summary>Saves the records, then the values of the extra fields of the one saved (none when null).</summary>
		public void Grava(VinculoIEx dados)
		{
			Grava();
			if (dados == null || Selecionados.Count == 0) return;
			object registro = Selecionados[0].Editado;
			dados.IdRegistro = Convert.ToUInt32(registro.GetType().GetProperty("Id").GetValue(registro, null));
			new IExBiz().GravaVinculo(dados);
		}

		/// <summary>Deletes the records under edit; an editor that asks the user first overrides this.
		/// Whether they were deleted.</summary>
		public virtual bool Exclui()
		{
			if (emInclusao || selecionados.Count == 0) return false;
			RegistroEventArgs e = new RegistroEventArgs(selecionados);
			if (ExcluiRegistros != null) ExcluiRegistros(this, e);
			if (RegistrosExcluidos != null) RegistrosExcluidos(this, e);
			EscreveStatus("Registro excluído.");
			OnInclusao();
			return true;
		}

		private void EscreveStatus(string texto)
		{
			if (statusBar == null) return;
			if (statusBar.ShowPanels && statusBar.Panels.Count > 0) statusBar.Panels[0].Text = texto;
			else statusBar.Text = texto;
		}
	}

	public delegate void RegistroExceptionEventHandler(object sender, RegistroExceptionEventArgs e);

	/// <summary>The error a save met.</summary>
	public class RegistroExceptionEventArgs : EventArgs
	{
		private Exception exception;

		public RegistroExceptionEventArgs(Exception exception)
		{
			this.exception = exception;
		}

		public Exception Exception { get { return exception; } }
	}
}
