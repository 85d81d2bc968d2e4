/*
 * Holds one grid row that compares a standard value, InfoPadrao, with a unified value, InfoUnif,
 * together with the row kind, a status text, a correction kind and a caller-defined tag. Situacao
 * is derived lazily from that comparison the first time it is read, and the result is then cached.
 */
using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Biz;

namespace FPEvento
{
  public class ItemGrid
  {
    public enum TipoInformacao
    { Titulo, Geral, Vazio }

    /// <summary>
    /// Apart from Nenhum, each value follows a section, item, action pattern, where the action is
    /// Alterar, Incluir or Excluir.
    /// </summary>
    public enum TipoCorrecao
    {
      Nenhum,
      // Geral
      GeralCodigoAlterar,
      GeralDescricaoAlterar,
      GeralRegraAlterar,
      GeralTipoEventoAlterar,
      GeralValorEventoAlterar,
      GeralIdMediaAlterar,
      GeralIdAdicionalIncluir,
      GeralIdAdicionalExcluir,
      GeralProvisaoAlterar,
      GeralInativoDesdeAlterar,
      GeralReativoDesdeAlterar,
      // Acumuladores
      AcumuladoresAcumuladorIncluir,
      AcumuladoresAcumuladorExcluir,
      // Base
      BasesBaseIncluir,
      BasesBaseExcluir,
      // Vínculos
      VinculosIdVinculoIncluir,
      VinculosIdVinculoExcluir,
      VinculosDesconsiderarSelecionadosAlterar,
      // Situações
      SituacoesTipoSituacaoIncluir,
      SituacoesTipoSituacaoExcluir,
      SituacoesDesconsiderarSelecionadosAlterar,
      // Folhas
      FolhasTipoFolhaIncluir,
      FolhasTipoFolhaExcluir,
      FolhasDesconsiderarSelecionadosAlterar,
      // Salários
      SalariosTipoSalarioIncluir,
      SalariosTipoSalarioExcluir,
      SalariosDesconsiderarSelecionadosAlterar,
      // Proporcionalizações
      ProporcionalizacoesTipoSituacaoIncluir,
      ProporcionalizacoesTipoSituacaoExcluir
    }

    public enum TipoSituacao
    {
      Nenhum, OK, Divergente, Corrigido, Indiferente
    }

    private string infoPadrao = string.Empty;
    public string InfoPadrao
    {
      get { return infoPadrao; }
      set { infoPadrao = value; }
    }

    private string infoUnif = string.Empty;
    public string InfoUnif
    {
      get { return infoUnif; }
      set { infoUnif = value; }
    }

    /// <summary>
    /// New rows start as Vazio until a caller marks them as Titulo or Geral.
    /// </summary>
    private ItemGrid.TipoInformacao informacao = ItemGrid.TipoInformacao.Vazio;
    public ItemGrid.TipoInformacao Informacao
    {
      get { return informacao; }
      set { informacao = value; }
    }

    private string status = string.Empty;

    public string Status
    {
      get { return status; }
      set { status = value; }
    }

    /// <summary>
    /// Uses ordinal string equality. Both values default to empty, so a new row counts as equal.
    /// </summary>
    public bool Iguais
    {
      get { return (InfoPadrao == InfoUnif); }
    }

    private ItemGrid.TipoSituacao situacao = ItemGrid.TipoSituacao.Nenhum;

    public ItemGrid.TipoSituacao Situacao
    {
      // The derived value is stored. If InfoPadrao is "A" and InfoUnif is "B", reading gives
      // Divergente, and it stays Divergente even after InfoUnif is set to "A".
      get { if (situacao == TipoSituacao.Nenhum) situacao = (Iguais ? TipoSituacao.OK : TipoSituacao.Divergente); return situacao; }
      // Assigning Nenhum makes the next read derive the value again. Corrigido and Indiferente are
      // set only through this setter.
      set { situacao = value; }
    }

    private ItemGrid.TipoCorrecao correcao = ItemGrid.TipoCorrecao.Nenhum;

    public ItemGrid.TipoCorrecao Correcao
    {
      get { return correcao; }
      set { correcao = value; }
    }

    /// <summary>
    /// The type is not fixed, so callers must cast it back to whatever they stored.
    /// </summary>
    private object tag = null;

    public object Tag
    {
      get { return tag; }
      set { tag = value; }
    }
  }
}
