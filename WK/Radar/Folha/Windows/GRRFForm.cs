/*
 * Builds a GRRF file for the open company from one day's terminations and writes it to a chosen
 * folder. OK runs Gera, which checks the folder and keeps the terminations that match the date and
 * TipoGRRF. It then appends the 00 and 10 records once, one 40 record per termination and a
 * closing 90 record. Every field passes through A, N, D or V, which fix its width and characters,
 * and every record passes through Registro. The dialog closes with OK only after the file is
 * written; any earlier stop shows a message and leaves it open.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>
	/// Normal takes terminations not marked as complements, by dismissal date. The other two take
	/// complements, by completion date, and GRRFZerada also writes zero for the GRRF value and the
	/// balance.
	/// </summary>
	public enum TipoGRRF
	{
		Normal,
		Complementar,
		GRRFZerada
	}

	/// <summary>
	/// Writes the GRRF file (the FGTS guide of terminations, in the Caixa's layout of 360-character records:
	/// 00 the sender, 10 the company, 40 each employee, 90 the end) of the terminations of the day: dismissed
	/// on it (Normal) or completed on it (Complementar, GRRFZerada: a complement that collects nothing).
	/// </summary>
	public class GRRFForm : BaseForm
	{
		private DateTime data;
		private TipoGRRF tipo;
		private TipoMotivoComplementar motivo;
		private ArquivoTextBox pastaTextBox = new ArquivoTextBox();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();

		/// <summary>
		/// OK is wired to Gera without a DialogResult of its own, so only a Gera that succeeds
		/// closes the form.
		/// </summary>
		public GRRFForm(DateTime data, TipoGRRF tipo, TipoMotivoComplementar motivo)
		{
			this.data = data;
			this.tipo = tipo;
			this.motivo = motivo;
			Text = "GRRF Eletrônica";
			ClientSize = new System.Drawing.Size(420, 110);
			StartPosition = FormStartPosition.CenterParent;
			Label dataLabel = new Label();
			dataLabel.Text = string.Format("Rescisões de {0} ({1})", data.ToString("dd/MM/yyyy"), EnumHelper.GetDescricao(tipo));
			dataLabel.SetBounds(10, 12, 400, 16);
			Label pastaLabel = new Label();
			pastaLabel.Text = "Pasta:";
			pastaLabel.SetBounds(10, 41, 50, 16);
			pastaTextBox.Tipo = TipoArquivoTextBox.Pasta;
			pastaTextBox.SetBounds(65, 38, 345, 20);
			okButton.Text = "OK";
			okButton.SetBounds(254, 77, 75, 23);
			okButton.Click += delegate { Gera(); };
			cancelarButton.Text = "Cancelar";
			cancelarButton.SetBounds(335, 77, 75, 23);
			cancelarButton.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { dataLabel, pastaLabel, pastaTextBox, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		/// <summary>The file written (GRRF.re in the folder).</summary>
		public string Arquivo
		{
			get { return Path.Combine(pastaTextBox.Text.Trim(), "GRRF.re"); }
		}

		private void Gera()
		{
			if (!Directory.Exists(pastaTextBox.Text.Trim()))
			{
				MessageBox("Pasta inválida.");
				return;
			}
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			RescisaoFiltro filtro = new RescisaoFiltro();
			filtro.IncluirFiliaisInativas = true;
			// Inactive branches are included, so their terminations are kept. Dates are compared
			// as whole DateTime values, so a time part on either side leaves a termination out.
			List<Rescisao> rescisoes = new List<Rescisao>(Array.FindAll(new RescisaoBiz(empresa).Busca(filtro), delegate(Rescisao r)
			{
				return tipo == TipoGRRF.Normal ? !r.Complementar && r.DataDemissao == data : r.Complementar && r.DataComplemento == data;
			}));
			if (rescisoes.Count == 0)
			{
				MessageBox("Nenhuma rescisão na data.");
				return;
			}
			StringBuilder texto = new StringBuilder();
			texto.Append(Registro("00", new string(' ', 51), N(2, 1), N(1, 1), N(0, 14), A(empresa.Empresa, 30), A(string.Empty, 20), A(string.Empty, 50),
				A(string.Empty, 20), N(0, 8), A(string.Empty, 20), A(string.Empty, 2), N(0, 12), A(string.Empty, 60), D(data)));
			texto.Append(Registro("10", N(1, 1), N(0, 14), N(0, 36), A(empresa.Empresa, 40), A(string.Empty, 50), A(string.Empty, 20), N(0, 8),
				A(string.Empty, 20), A(string.Empty, 2), N(0, 12), N(0, 7), N(1, 1), N(0, 3)));
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa);
			foreach (Rescisao r in rescisoes)
			{
				Funcionario f = funcionarioBiz.Le(r.IdFuncionario);
				// A termination whose employee can't be read is skipped without a message, so the
				// file can hold fewer 40 records than terminations found.
				if (f == null) continue;
				// For GRRFZerada this balance, and the GRRF value below, are written as zero while
				// the other fields are filled as usual.
				decimal saldo = tipo == TipoGRRF.GRRFZerada ? 0 : r.FGTSSaldoRescisao;
				texto.Append(Registro("40", N(1, 1), N(0, 14), N(0, 11), D(f.DataAdmissao), N(1, 2), A(f.Nome, 70), N(f.CTPS.Numero, 7), N(0, 5),
					A(f.Sexo == WK.Objetos.TipoSexo.Feminino ? "2" : "1", 1), N(0, 2), D(f.DataNascimento), N(44, 2), N(0, 6), D(f.DataAdmissao),
					A(CodigoMovimentacao(r.CodigoMotivo), 2), D(r.DataDemissao), A(CodigoSaque(r.CodigoMotivo), 3),
					A(DateTimeHelper.EhDataZerada(r.InicioAvisoPrevio) ? "2" : "1", 1), D(r.InicioAvisoPrevio), A(r.ReposicaoVaga ? "S" : "N", 1),
					D(r.DataPagamento), V(0), V(r.FGTSRemuneracao), V(tipo == TipoGRRF.GRRFZerada ? 0 : r.FGTSValorGRRF), V(0),
					A(r.ValorPensaoAlimenticia > 0 ? "S" : "N", 1), N(0, 5), V(r.ValorPensaoAlimenticia), N(f.CPF, 11), N(0, 3), N(0, 4), N(0, 13), V(saldo)));
			}
			texto.Append(Registro("90", new string('9', 51)));
			// Overwrites any GRRF.re already in the folder. ASCII loses nothing here, because A
			// has already replaced every non-ASCII character.
			File.WriteAllText(Arquivo, texto.ToString(), Encoding.ASCII);
			MessageBox("Arquivo da GRRF gerado: " + Arquivo);
			DialogResult = DialogResult.OK;
		}

		/// <summary>The kind of movement of the reason (I1 dismissal without cause, H with cause, J resignation,
		/// I2 reciprocal fault, K end of contract, I3 early end by the employer, S2 death).</summary>
		private static string CodigoMovimentacao(ushort motivo)
		{
			// Reason 1, reason 25 and any code not listed fall to I1; reasons 3 and 7 share J.
			switch (motivo)
			{
				case 2: return "H";
				case 3:
				case 7: return "J";
				case 4: return "I2";
				case 5: return "K";
				case 6: return "I3";
				case 8: return "S2";
				default: return "I1";
			}
		}

		/// <summary>The code of withdrawal of the FGTS the reason allows (none for a resignation or with cause).</summary>
		private static string CodigoSaque(ushort motivo)
		{
			// The empty code of an unlisted reason becomes three blanks in the record, because A
			// pads it to width 3.
			switch (motivo)
			{
				case 1:
				case 6:
				case 25: return "01";
				case 4: return "02";
				case 5: return "04";
				case 8: return "23";
				default: return string.Empty;
			}
		}

		/// <summary>
		/// Cuts or pads the type plus the fields to 359 characters, then adds '*' and CRLF. The 90
		/// record, for example, is 2 plus 51 nines, so it gets 306 spaces before the '*'.
		/// </summary>
		private static string Registro(string tipo, params string[] campos)
		{
			string linha = tipo + string.Concat(campos);
			return (linha.Length > 359 ? linha.Substring(0, 359) : linha.PadRight(359)) + "*\r\n";
		}

		/// <summary>
		/// Uppercases the text and splits accented letters into base and mark, then drops the marks
		/// and turns other non-ASCII characters into spaces. "João" at width 6 gives "JOAO" plus
		/// two spaces; null gives blanks.
		/// </summary>
		private static string A(string texto, int tamanho)
		{
			StringBuilder limpo = new StringBuilder();
			foreach (char c in (texto ?? string.Empty).ToUpperInvariant().Normalize(NormalizationForm.FormD))
				if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) limpo.Append(c < 128 ? c : ' ');
			string valor = limpo.ToString().PadRight(tamanho);
			return valor.Substring(0, tamanho);
		}

		/// <summary>
		/// Keeps only the digits of the value's invariant text, pads zeros on the left and keeps
		/// the rightmost digits. "123.456.789-09" at width 11 gives "12345678909"; 1234 at width 2
		/// gives "34"; a minus sign is dropped with the other non-digits.
		/// </summary>
		private static string N(object valor, int tamanho)
		{
			string digitos = Regex.Replace(Convert.ToString(valor, CultureInfo.InvariantCulture) ?? string.Empty, @"\D", string.Empty).PadLeft(tamanho, '0');
			return digitos.Substring(digitos.Length - tamanho);
		}

		private static string D(DateTime data)
		{
			return DateTimeHelper.EhDataZerada(data) ? new string(' ', 8) : data.ToString("ddMMyyyy", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Writes the value in cents over 15 digits, rounding halves away from zero: 1234.565
		/// becomes 123456.5, then 123457, then "000000000123457".
		/// </summary>
		private static string V(decimal valor)
		{
			return N(Math.Round(valor * 100, MidpointRounding.AwayFromZero).ToString("0", CultureInfo.InvariantCulture), 15);
		}
	}
}
