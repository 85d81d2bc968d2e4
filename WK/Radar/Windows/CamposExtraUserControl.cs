/*
 * Builds a label and a text box for each extra field in the process's definition, fills them from
 * the record's stored link and turns the typed text back into typed values. Setting Processo
 * builds the boxes, and LeDadosExtra builds them again before reading. RecuperaDadosExtra relies
 * on the definicao and caixas left by the last build, pairing boxes with fields by index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>The extra fields the company defined for a process (Processo): a box for each, filled
	/// with a record's values (LeDadosExtra) and read back for saving (RecuperaDadosExtra).</summary>
	public class CamposExtraUserControl : UserControl
	{
		private ProcessoIEx processo;
		private DefinicaoProcessoIEx definicao;
		private List<TextBox> caixas = new List<TextBox>();

		public ProcessoIEx Processo
		{
			get { return processo; }
			set
			{
				processo = value;
				Monta();
			}
		}

		private void Monta()
		{
			Controls.Clear();
			caixas.Clear();
			// Without an open company no definition is looked up, so the control shows only the
			// no-fields label.
			definicao = RadarInstance.TemEmpresaAberta ? new IExBiz().ExisteDefProcesso(processo) : null;
			if (definicao == null)
			{
				Label nenhum = new Label();
				nenhum.Text = "Nenhuma informação extra definida para este processo.";
				nenhum.SetBounds(10, 10, 400, 16);
				Controls.Add(nenhum);
				return;
			}
			for (int i = 0; i < definicao.Campos.Count; i++)
			{
				Label rotulo = new Label();
				rotulo.Text = definicao.Campos[i].Nome + ":";
				// Rows are 26 pixels apart and each label sits 3 pixels below its box, so row 2
				// puts its label at y 65 and its box at y 62.
				rotulo.SetBounds(10, 13 + i * 26, 150, 16);
				TextBox caixa = new TextBox();
				caixa.SetBounds(165, 10 + i * 26, 200, 20);
				caixas.Add(caixa);
				Controls.Add(rotulo);
				Controls.Add(caixa);
			}
		}

		/// <summary>Shows the values of the record (empty for a new one).</summary>
		public void LeDadosExtra(uint idRegistro)
		{
			Monta();
			// A new record (Id 0) or a process without a definition gets no link, which leaves
			// every box empty.
			VinculoIEx vinculo = definicao == null || idRegistro == 0 ? null : new IExBiz().ExisteVinculo(definicao.Id, idRegistro);
			for (int i = 0; i < caixas.Count; i++)
			{
				// Stored values are matched to fields by name, so a field with no stored value
				// shows empty.
				VinculoIEx.DadosCampoExtra dados = vinculo == null ? null : vinculo.Campos.Find(delegate(VinculoIEx.DadosCampoExtra d) { return d.Nome == definicao.Campos[i].Nome; });
				caixas[i].Text = dados == null || dados.Content == null ? string.Empty
					: dados.Content is DateTime ? ((DateTime)dados.Content).ToString("dd/MM/yyyy")
					: Convert.ToString(dados.Content, CultureInfo.CurrentCulture);
			}
		}

		/// <summary>The values typed, for the record being saved (its IdRegistro set on saving); null
		/// when the process has no extra fields.</summary>
		public VinculoIEx RecuperaDadosExtra()
		{
			if (definicao == null) return null;
			VinculoIEx vinculo = new VinculoIEx();
			vinculo.IdDefinicao = definicao.Id;
			for (int i = 0; i < caixas.Count; i++)
			{
				VinculoIEx.DadosCampoExtra dados = new VinculoIEx.DadosCampoExtra();
				dados.Nome = definicao.Campos[i].Nome;
				dados.Tipo = definicao.Campos[i].Tipo;
				dados.Content = Valor(dados.Tipo, caixas[i].Text.Trim(), dados.Nome);
				vinculo.Campos.Add(dados);
			}
			return vinculo;
		}

		private static object Valor(TipoCampoExtra tipo, string texto, string nome)
		{
			// An empty box stores null instead of being parsed.
			if (texto.Length == 0) return null;
			try
			{
				switch (tipo)
				{
					case TipoCampoExtra.Texto: return texto;
					case TipoCampoExtra.Data: return DateTime.ParseExact(texto, "dd/MM/yyyy", CultureInfo.InvariantCulture);
					case TipoCampoExtra.Mes_Ano: return MesAno.Parse(texto);
					case TipoCampoExtra.Informacao_Complementar: return ushort.Parse(texto);
					// Any other type is read as a decimal in the current culture, so that
					// culture's decimal separator applies.
					default: return decimal.Parse(texto, CultureInfo.CurrentCulture);
				}
			}
			catch (FormatException)
			{
				throw new WKConsistenciaException("Valor inválido para " + nome + ": " + texto);
			}
		}
	}
}
