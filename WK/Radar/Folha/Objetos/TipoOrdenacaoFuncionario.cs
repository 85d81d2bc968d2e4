namespace WK.Radar.Folha.Objetos
{
	/// <summary>How employees are ordered: by ascending code.</summary>
	public enum TipoOrdenacaoFuncionario
	{
		CrescenteCodigo,
		Codigo = CrescenteCodigo
	}
}
