/*
 * Binds a FormasAcesso to two check boxes and a mask box: InicializaFormaAcesso copies one into
 * the controls, the FormasAcesso getter builds a new one from them on each read, and EhValido
 * checks the mask and tells the user when it is wrong. The mask box is editable only while
 * classification is checked.
 */
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>Edits how the company reaches its third parties: own codes, classification and its mask.</summary>
	public class PropriedadeFormasAcessoControl : UserControl
	{
		private CheckBox codigoProprioCheckBox = new CheckBox();
		private CheckBox classificacaoCheckBox = new CheckBox();
		private TextBox mascaraTextBox = new TextBox();

		public PropriedadeFormasAcessoControl()
		{
			codigoProprioCheckBox.Text = "Utilizar código próprio";
			codigoProprioCheckBox.SetBounds(8, 8, 250, 20);
			classificacaoCheckBox.Text = "Utilizar classificação";
			classificacaoCheckBox.SetBounds(8, 34, 250, 20);
			// Keeps the mask box in step when the user toggles classification;
			// InicializaFormaAcesso sets Enabled itself as well, because setting Checked to the
			// value it already has raises no CheckedChanged.
			classificacaoCheckBox.CheckedChanged += delegate { mascaraTextBox.Enabled = classificacaoCheckBox.Checked; };
			Label mascaraLabel = new Label();
			mascaraLabel.Text = "Máscara:";
			mascaraLabel.SetBounds(8, 64, 140, 16);
			mascaraTextBox.SetBounds(150, 61, 110, 20);
			Controls.AddRange(new Control[] { codigoProprioCheckBox, classificacaoCheckBox, mascaraLabel, mascaraTextBox });
			Size = new Size(270, 120);
		}

		public void InicializaFormaAcesso(FormasAcesso formasAcesso)
		{
			codigoProprioCheckBox.Checked = formasAcesso.UtilizaCodigoProprio;
			classificacaoCheckBox.Checked = formasAcesso.UtilizaClassificacao;
			mascaraTextBox.Text = formasAcesso.MascaraClassificacao;
			mascaraTextBox.Enabled = formasAcesso.UtilizaClassificacao;
		}

		public FormasAcesso FormasAcesso
		{
			get
			{
				FormasAcesso formasAcesso = new FormasAcesso();
				formasAcesso.UtilizaCodigoProprio = codigoProprioCheckBox.Checked;
				formasAcesso.UtilizaClassificacao = classificacaoCheckBox.Checked;
				// The mask is trimmed, and it is returned even when classification is off.
				formasAcesso.MascaraClassificacao = mascaraTextBox.Text.Trim();
				return formasAcesso;
			}
		}

		/// <summary>Whether the choices hold: a classification needs a mask of levels of 9s ("9.99.999").</summary>
		public bool EhValido
		{
			get
			{
				// With classification off any mask passes; otherwise "9.99.999" or "9" matches,
				// while "9..9", "9." and "99a" do not. Surrounding blanks are trimmed first.
				if (!classificacaoCheckBox.Checked || Regex.IsMatch(mascaraTextBox.Text.Trim(), @"^9+(\.9+)*$")) return true;
				Mensagem.Mostra(FindForm(), "A máscara deve ter níveis de 9 separados por pontos, como 9.99.999.", MessageBoxButtons.OK);
				return false;
			}
		}
	}
}
