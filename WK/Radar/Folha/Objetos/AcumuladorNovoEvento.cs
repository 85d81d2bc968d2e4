namespace WK.Radar.Folha.Objetos
{
	/// <summary>A total of the company's own (AcumuladorNovo) that an event enters.</summary>
	public class AcumuladorNovoEvento
	{
		private ushort idAcumuladorNovo;
		private TipoOperacao operacao;

		public ushort IdAcumuladorNovo { get { return idAcumuladorNovo; } set { idAcumuladorNovo = value; } }
		public TipoOperacao Operacao { get { return operacao; } set { operacao = value; } }
	}
}
