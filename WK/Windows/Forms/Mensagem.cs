using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>Every message that the framework shows to the user passes here.</summary>
	internal static class Mensagem
	{
		/// <summary>When set (by the tests), answers in place of the message box.</summary>
		internal static Func<string, MessageBoxButtons, DialogResult> Resposta;

		internal static DialogResult Mostra(IWin32Window owner, string texto, MessageBoxButtons botoes)
		{
			return Mostra(owner, texto, null, botoes == MessageBoxButtons.OK ? MessageBoxIcon.Information : MessageBoxIcon.Question, botoes);
		}

		/// <summary>A null title is the program's name.</summary>
		internal static DialogResult Mostra(IWin32Window owner, string texto, string titulo, MessageBoxIcon icone, MessageBoxButtons botoes)
		{
			if (Resposta != null) return Resposta(texto, botoes);
			if (titulo == null) titulo = WinApp.Current != null ? WinApp.Current.Nome : string.Empty;
			return System.Windows.Forms.MessageBox.Show(owner, texto, titulo, botoes, icone);
		}
	}
}
