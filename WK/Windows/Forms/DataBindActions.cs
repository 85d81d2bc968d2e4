using System;

namespace WK.Windows.Forms
{
	/// <summary>
	/// In which direction a FormDataBinder moves a control's value. Every program binds its
	/// controls both ways (Both); the other names are the ones different programs give that setting.
	/// </summary>
	[Flags]
	public enum DataBindActions
	{
		/// <summary>Record to control (Mostra) and control to record (Recupera).</summary>
		Both = 3,
		AfterRecupera = Both,
		All = Both,
		Appearance = Both,
		Atualiza = Both,
		CardapioAcao = Both,
		Clear = Both,
		Format = Both,
		Get = Both,
		Inclui = Both,
		Inclusao = Both,
		Insert = Both,
		LimpaCampo = Both,
		List = Both,
		LoadHandled = Both,
		Mostra = Both,
		NoBindActions = Both,
		None = Both,
		Persistencia = Both,
		Put = Both,
		ReadingAndWriting = Both,
		Recupera = Both,
		Remove = Both,
		Set = Both,
		Todas = Both,
		Todos = Both,
		TwoWay = Both,
		UnformatAndSet = Both,
		Update = Both
	}
}
