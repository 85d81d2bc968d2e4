namespace WK.Radar.Folha.Objetos
{
	/// <summary>What the events of a calculation rule need to know of it: its name, its group, what its
	/// value is, the average or additional it takes, and whether the event's value is typed.</summary>
	public class RegraDescricao
	{
		private string nome = string.Empty;
		private TipoGrupoRegra grupo;
		private TipoValorRegra tipoValorCalculado;
		private TipoMedia tipoMedia;
		private TipoAdicional tipoAdicional;
		private bool habilitarCampoValor;

		public string Nome { get { return nome; } set { nome = value; } }
		public TipoGrupoRegra Grupo { get { return grupo; } set { grupo = value; } }
		public TipoValorRegra TipoValorCalculado { get { return tipoValorCalculado; } set { tipoValorCalculado = value; } }
		public TipoMedia TipoMedia { get { return tipoMedia; } set { tipoMedia = value; } }
		public TipoAdicional TipoAdicional { get { return tipoAdicional; } set { tipoAdicional = value; } }
		public bool HabilitarCampoValor { get { return habilitarCampoValor; } set { habilitarCampoValor = value; } }
	}
}
