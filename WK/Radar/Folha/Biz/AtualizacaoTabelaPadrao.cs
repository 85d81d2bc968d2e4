using System;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Biz
{
	/// <summary>Checks a company's tables against the system's standard tables.</summary>
	public static class AtualizacaoTabelaPadrao
	{
		/// <summary>False when the standard table of events cannot be read. When the standard table has
		/// events that the company's does not, tells the user so (unless silencioso).</summary>
		public static bool VerificaAtualizacaoTabelaEventos(AbreEmpresaResult empresa, bool silencioso, IWin32Window owner)
		{
			EventoBiz eventoBiz = new EventoBiz(empresa);
			if (eventoBiz.Busca(true).Length == 0)
			{
				if (!silencioso) Mensagem.Mostra(owner, "A tabela de eventos padrão não foi encontrada.", MessageBoxButtons.OK);
				return false;
			}
			int novos = Array.FindAll(eventoBiz.GetAcaoEventos(), delegate(AcaoSincronizacaoEventos a)
				{ return a.TipoEstadoSincronizacao == TipoEstadoSincronizacao.NaoIncluido; }).Length;
			if (novos > 0 && !silencioso)
				Mensagem.Mostra(owner, string.Format("A tabela de eventos padrão tem {0} evento(s) que a tabela da empresa ainda não tem."
					+ Environment.NewLine + "Para incluí-los, use Arquivo > Sincronizar Tabela.", novos), MessageBoxButtons.OK);
			return true;
		}
	}
}
