/*
 * Appends entries to the open company's audit log. Each public method fixes the operation's name
 * and hands the key, process and text to Escreve. Escreve stamps the current time and the open
 * company's user, reads the company's whole stored list of RegistroLog, adds the entry and writes
 * the list back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using WK.Radar.Biz;

namespace WK.Radar.Integracao.Radar
{
	/// <summary>The company's audit log: who did what to which record, and when (RegistroLog, in the store).</summary>
	public class RadarLog
	{
		public enum TipoProcessoLog
		{
			[Description("Cadastro de Eventos")]
			CadastroDeEventos_CadastroDeEventos,
			[Description("Tabela de Eventos")]
			TabelaEventos,
			[Description("Rescisão")]
			Rescisao
		}

		private AbreEmpresaResult empresa;

		public RadarLog(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		public void Inclusao(int chave, TipoProcessoLog processo, string texto)
		{
			Escreve("Inclusão", chave, processo, texto);
		}

		public void AlteracaoDe(int chave, TipoProcessoLog processo, string texto)
		{
			Escreve("Alteração (de)", chave, processo, texto);
		}

		public void AlteracaoPara(int chave, TipoProcessoLog processo, string texto)
		{
			Escreve("Alteração (para)", chave, processo, texto);
		}

		public void Exclusao(int chave, TipoProcessoLog processo, string texto)
		{
			Escreve("Exclusão", chave, processo, texto);
		}

		private void Escreve(string operacao, int chave, TipoProcessoLog processo, string texto)
		{
			RegistroLog registro = new RegistroLog();
			registro.Data = DateTime.Now;
			registro.IdUsuario = empresa.IdUsuario;
			// The process is stored as the text EnumHelper.GetDescricao gives for it, not as its
			// enum value.
			registro.Processo = EnumHelper.GetDescricao(processo);
			registro.Operacao = operacao;
			registro.Chave = chave;
			registro.Texto = texto;
			// The list is read afresh on each call, so entries written by earlier calls are kept
			// in the list written back.
			List<RegistroLog> log = Repositorio.Le<RegistroLog>(empresa.Empresa);
			log.Add(registro);
			Repositorio.Grava(empresa.Empresa, log);
		}
	}
}
