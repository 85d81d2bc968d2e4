namespace WK.Radar.Folha.Objetos
{
	/// <summary>A group: a level of the classification under which third parties stand.</summary>
	public class TerceiroGrupo : TerceiroBase
	{
		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.Nenhum;
		}
	}
}
