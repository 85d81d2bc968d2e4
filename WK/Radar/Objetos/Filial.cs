namespace WK.Radar.Objetos
{
	/// <summary>A branch of the company.</summary>
	[System.Xml.Serialization.XmlInclude(typeof(WK.Radar.Folha.Objetos.FilialFolha))]
	public class Filial
	{
		private ushort id;
		private string identificacao = string.Empty;

		public ushort Id
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>How the branch is named on screen.</summary>
		public string Identificacao
		{
			get { return identificacao; }
			set { identificacao = value; }
		}
	}
}
