using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Which third parties a box takes: those of any of the characteristics given (Nenhum: every
	/// third party, groups left out); PessoaFisica takes those registered by CPF or NIT. A carrier box
	/// (Transportador) takes the transport third parties, those of the lines.</summary>
	public class TerceiroFiltro
	{
		private TipoTerceiro tipoTerceiro;
		private TipoDadosTerceiro tipoDadosTerceiro;

		public TipoTerceiro TipoTerceiro { get { return tipoTerceiro; } set { tipoTerceiro = value; } }
		public TipoDadosTerceiro TipoDadosTerceiro { get { return tipoDadosTerceiro; } set { tipoDadosTerceiro = value; } }

		public bool Aceita(TerceiroBase terceiro)
		{
			Terceiro t = terceiro as Terceiro;
			if (t == null) return false;
			if (tipoDadosTerceiro == TipoDadosTerceiro.Transportador) return t.GetTipoTerceiro() == TipoTerceiro.Transporte;
			if (tipoTerceiro == TipoTerceiro.Nenhum || (t.GetTipoTerceiro() & tipoTerceiro) != 0) return true;
			// An autônomo is a person too: both are the third parties registered by CPF or NIT.
			return (tipoTerceiro & (TipoTerceiro.PessoaFisica | TipoTerceiro.Autonomo)) != 0 && (t.TipoInscricao == TipoInscricao.CPF || t.TipoInscricao == TipoInscricao.NIT);
		}
	}
}
