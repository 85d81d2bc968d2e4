namespace WK.Radar.Folha.Objetos
{
	/// <summary>What a third-party box shows of the one chosen: its name, or its name and registration
	/// (a person, a carrier).</summary>
	public enum TipoDadosTerceiro
	{
		Nome,
		Pessoa,
		Transportador,
		NomeTipo
	}
}
