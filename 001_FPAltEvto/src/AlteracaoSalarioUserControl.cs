namespace FPAltEvto
{
	using WK.Radar.Folha.Objetos;

	/// <summary>Panel for the kinds of salary of the event's filter that the change includes or excludes.</summary>
	public class AlteracaoSalarioUserControl : AlteracaoTiposUserControl
	{
		public AlteracaoSalarioUserControl() : base(typeof(TipoSalario))
		{
			this.Name = "AlteracaoSalarioUserControl";
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			if (alteracao is AlteracaoEventoSalario)
				Marca(((AlteracaoEventoSalario)alteracao).TiposSalario);
		}

		/// <summary>The change must be of the panel's kind.</summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			((AlteracaoEventoSalario)alteracao).TiposSalario = Marcados<TipoSalario>();
		}
	}
}
