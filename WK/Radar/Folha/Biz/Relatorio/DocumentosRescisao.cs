/*
 * Builds termination documents and an averages report as records of name and text pairs, one array
 * per termination or employee, and hands them with a template name to an IGeradorLeiaute that
 * writes a timestamped .txt file. The static helpers of DocumentoRescisao format single values
 * (Campo), append groups of fields (Empregado, Desligamento, Folha), start a record with the
 * employee (Cabecalho) and turn each termination into a record through a delegate (Registros).
 * Each document class composes these helpers. DocumentoMedias reads the stored sheets itself and
 * sets each earnings event of the chosen calculations beside its average over the earlier monthly
 * sheets, as MediaFiltroRel selects them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Relatorio.Leiaute;
using WK.Radar.Objetos;
using WK.Radar.Relatorio.Leiaute;

namespace WK.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The content of the documents of a termination, field by field, which a layout's engine renders into the
	/// report's file (under the data folder, relatorios/&lt;empresa&gt;).
	/// </summary>
	public abstract class DocumentoRescisao
	{
		internal static string Arquivo(AbreEmpresaResult empresa, string nome)
		{
			// The name gets the current local time as fourteen digits, year down to second,
			// formatted with the invariant culture so the digits do not depend on the user's
			// settings.
			return Path.Combine(Path.Combine(Path.Combine(Repositorio.Diretorio, "relatorios"), empresa.Empresa), nome + " " + DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + ".txt");
		}

		/// <summary>Renders the records of the document into its file.</summary>
		internal static void Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, string modelo, List<KeyValuePair<string, string>[]> registros)
		{
			// The file is named after the generator's Descricao, while the template name goes to
			// the generator as it was passed.
			gerador.Gera(Arquivo(empresa, gerador.Descricao), modelo, registros);
		}

		/// <summary>
		/// DateTime and decimal values go through the project's formatting extensions, and any
		/// other value goes through Convert.ToString in the current culture, which gives an empty
		/// text for null.
		/// </summary>
		internal static KeyValuePair<string, string> Campo(string nome, object valor)
		{
			string texto = valor is DateTime ? ((DateTime)valor).FormatDateTimeToString() : valor is decimal ? ((decimal)valor).FormatDecimalToString() : Convert.ToString(valor, CultureInfo.CurrentCulture);
			return new KeyValuePair<string, string>(nome, texto);
		}

		/// <summary>The employee's identification.</summary>
		internal static void Empregado(List<KeyValuePair<string, string>> campos, Funcionario funcionario)
		{
			// Fields stay in the order they are added, which is the order the record carries them.
			campos.Add(Campo("Código", funcionario.Codigo));
			campos.Add(Campo("Nome", funcionario.Nome));
			campos.Add(Campo("CPF", funcionario.CPF));
			campos.Add(Campo("Admissão", funcionario.DataAdmissao));
		}

		/// <summary>The termination's reason, dates and notice.</summary>
		internal static void Desligamento(AbreEmpresaResult empresa, List<KeyValuePair<string, string>> campos, Rescisao rescisao)
		{
			// The reasons are read with no company name, as one table for every company. A code
			// with no matching reason shows only the code.
			MotivoRescisao motivo = Repositorio.Le<MotivoRescisao>(null).Find(delegate(MotivoRescisao m) { return m.Codigo == rescisao.CodigoMotivo; });
			campos.Add(Campo("Motivo", rescisao.CodigoMotivo + (motivo != null ? " - " + motivo.Descricao : string.Empty)));
			campos.Add(Campo("Demissão", rescisao.DataDemissao));
			// The complement date appears only for complementary terminations, so records of one
			// document can differ in field count.
			if (rescisao.Complementar) campos.Add(Campo("Complemento", rescisao.DataComplemento));
			campos.Add(Campo("Pagamento", rescisao.DataPagamento));
			campos.Add(Campo("Início do aviso prévio", rescisao.InicioAvisoPrevio));
			campos.Add(Campo("Dias de aviso prévio", rescisao.DiasAvisoPrevio));
		}

		/// <summary>The events of the termination's sheet (those of the kinds asked; none: all) and their totals.</summary>
		internal static void Folha(AbreEmpresaResult empresa, List<KeyValuePair<string, string>> campos, Rescisao rescisao, params TipoEvento[] tipos)
		{
			Calculo calculo = new CalculoBiz(empresa).Le(rescisao.IdCalculo);
			FolhaFuncionario folha = calculo != null ? new FolhaFuncionarioBiz(empresa).Busca(calculo).GetFolhaFuncionario(rescisao.IdFuncionario) : null;
			// With no calculation, or no sheet of the employee in it, nothing is added, not even
			// the totals.
			if (folha == null) return;
			EventoBiz eventoBiz = new EventoBiz(empresa);
			foreach (EventoCalculado ec in folha.GetEventosCalculados())
			{
				// The second argument is true when the event comes from the system's table of
				// events.
				EventoSistema evento = eventoBiz.Le(ec.IdEvento, ec.IdTabelaEventos == TabelaEventoBiz.IdTabelaSistema);
				// An empty kind list takes every event. Events not found in either table are
				// skipped silently.
				if (evento == null || (tipos.Length > 0 && Array.IndexOf(tipos, evento.Tipo) < 0)) continue;
				// The label joins code, description and the formatted reference in parentheses,
				// and the value is the calculated amount.
				campos.Add(Campo(evento.Codigo + " " + evento.Descricao + " (" + ec.Referencia.FormatDecimalToString() + ")", ec.ValorCalculado));
			}
			TotalizadorFolha totais = new TotalizadorFolha(folha);
			// The totals are filled through the ref argument from every event of the sheet, not
			// only from the kinds asked for.
			new FolhaFuncionarioBiz(empresa).GetValoresEventosCalculados(empresa, folha.GetEventosCalculados(), folha.TipoFolha, folha.Competencia, ref totais);
			campos.Add(Campo("Total de proventos", totais.TotalProventos));
			campos.Add(Campo("Total de descontos", totais.TotalDescontos));
			campos.Add(Campo("Líquido", totais.SalarioLiquido));
		}

		/// <summary>A record per termination, of the fields the document puts.</summary>
		internal static List<KeyValuePair<string, string>[]> Registros(AbreEmpresaResult empresa, Rescisao[] rescisoes, Converter<Rescisao, List<KeyValuePair<string, string>>> campos)
		{
			List<KeyValuePair<string, string>[]> registros = new List<KeyValuePair<string, string>[]>();
			// One record per termination, in the order given; ToArray copies what the delegate
			// built.
			foreach (Rescisao r in rescisoes) registros.Add(campos(r).ToArray());
			return registros;
		}

		internal static List<KeyValuePair<string, string>> Cabecalho(AbreEmpresaResult empresa, Rescisao rescisao)
		{
			List<KeyValuePair<string, string>> campos = new List<KeyValuePair<string, string>>();
			Funcionario funcionario = new FuncionarioBiz(empresa).Le(rescisao.IdFuncionario);
			// An employee not found gives an empty list, so that record lacks the identification
			// fields.
			if (funcionario != null) Empregado(campos, funcionario);
			return campos;
		}
	}

	/// <summary>The employees' record (FRI): their identification and documents.</summary>
	public static class DocumentoRescisaoFuncionario
	{
		public static void Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, Funcionario[] funcionarios, string modelo, bool visualizar)
		{
			List<KeyValuePair<string, string>[]> registros = new List<KeyValuePair<string, string>[]>();
			foreach (Funcionario f in funcionarios)
			{
				List<KeyValuePair<string, string>> campos = new List<KeyValuePair<string, string>>();
				// This document takes employees directly rather than terminations, so it reads its
				// dismissal date from the employee.
				DocumentoRescisao.Empregado(campos, f);
				campos.Add(DocumentoRescisao.Campo("Demissão", f.DataDemissao));
				campos.Add(DocumentoRescisao.Campo("RG", f.RG.Numero));
				campos.Add(DocumentoRescisao.Campo("CTPS", f.CTPS.Numero));
				// Agency and account go into one field, separated by " / ".
				campos.Add(DocumentoRescisao.Campo("Conta", f.CodigoAgencia + " / " + f.NumeroConta));
				registros.Add(campos.ToArray());
			}
			DocumentoRescisao.Gera(empresa, gerador, modelo, registros);
		}
	}

	/// <summary>The notice of dismissal (CD): the employee, the reason, the dates and the notice.</summary>
	public static class DocumentoComunicadoDispensa
	{
		public static void Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, Rescisao[] rescisoes, string modelo, bool visualizar)
		{
			DocumentoRescisao.Gera(empresa, gerador, modelo, DocumentoRescisao.Registros(empresa, rescisoes, delegate(Rescisao r)
			{
				List<KeyValuePair<string, string>> campos = DocumentoRescisao.Cabecalho(empresa, r);
				DocumentoRescisao.Desligamento(empresa, campos, r);
				return campos;
			}));
		}
	}

	/// <summary>The guide of the termination's FGTS (GRF): the deposit, the account balance and the fine.</summary>
	public static class DocumentoGRFC
	{
		public static void Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, Rescisao[] rescisoes, string modelo, bool visualizar)
		{
			DocumentoRescisao.Gera(empresa, gerador, modelo, DocumentoRescisao.Registros(empresa, rescisoes, delegate(Rescisao r)
			{
				List<KeyValuePair<string, string>> campos = DocumentoRescisao.Cabecalho(empresa, r);
				campos.Add(DocumentoRescisao.Campo("Demissão", r.DataDemissao));
				// These values are read as stored on the termination, with no recalculation; the
				// GRRF value is the one set when the termination was calculated.
				campos.Add(DocumentoRescisao.Campo("FGTS do mês anterior", r.FGTSMesAnterior));
				campos.Add(DocumentoRescisao.Campo("Remuneração do mês anterior", r.FGTSRemuneracao));
				campos.Add(DocumentoRescisao.Campo("Saldo para fins rescisórios", r.FGTSSaldoRescisao));
				campos.Add(DocumentoRescisao.Campo("Valor a recolher (GRRF)", r.FGTSValorGRRF));
				return campos;
			}));
		}
	}

	/// <summary>The term of termination (TRE): the employee, the reason and dates, and every event paid.</summary>
	public static class DocumentoTermoRescisao
	{
		public static void Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, Rescisao[] rescisoes, string modelo, bool visualizar)
		{
			DocumentoRescisao.Gera(empresa, gerador, modelo, DocumentoRescisao.Registros(empresa, rescisoes, delegate(Rescisao r)
			{
				List<KeyValuePair<string, string>> campos = DocumentoRescisao.Cabecalho(empresa, r);
				DocumentoRescisao.Desligamento(empresa, campos, r);
				// With no kinds passed, every event of the sheet is listed.
				DocumentoRescisao.Folha(empresa, campos, r);
				return campos;
			}));
		}
	}

	/// <summary>The termination's print (RES): the events paid and deducted, with the totals.</summary>
	public static class DocumentoRescisaoDocumentos
	{
		public static void Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, Rescisao[] rescisoes, string modelo, bool visualizar)
		{
			DocumentoRescisao.Gera(empresa, gerador, modelo, DocumentoRescisao.Registros(empresa, rescisoes, delegate(Rescisao r)
			{
				List<KeyValuePair<string, string>> campos = DocumentoRescisao.Cabecalho(empresa, r);
				// Informative events are left out here, but the totals still cover the whole
				// sheet.
				DocumentoRescisao.Folha(empresa, campos, r, TipoEvento.Provento, TipoEvento.Desconto);
				return campos;
			}));
		}
	}

	/// <summary>The analytic summary (GRT): the events by kind — paid, deducted, informative — each with the totals.</summary>
	public static class DocumentoGrupoEventosTermoRescisao
	{
		public static void Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, Rescisao[] rescisoes, string modelo, bool visualizar)
		{
			DocumentoRescisao.Gera(empresa, gerador, modelo, DocumentoRescisao.Registros(empresa, rescisoes, delegate(Rescisao r)
			{
				List<KeyValuePair<string, string>> campos = DocumentoRescisao.Cabecalho(empresa, r);
				foreach (TipoEvento tipo in new TipoEvento[] { TipoEvento.Provento, TipoEvento.Desconto, TipoEvento.Informativo })
				{
					// A "Grupo" field marks where each kind starts. Each call to Folha reads the
					// calculation again and repeats the whole sheet's totals after its group.
					campos.Add(DocumentoRescisao.Campo("Grupo", EnumHelper.GetDescricao(tipo)));
					DocumentoRescisao.Folha(empresa, campos, r, tipo);
				}
				return campos;
			}));
		}
	}

	/// <summary>The averages report: for each employee of the filter, each pay item of the calculation beside its
	/// average over his monthly sheets of the twelve months before.</summary>
	public class DocumentoMedias
	{
		private MediaFiltroRel filtro;

		public DocumentoMedias(MediaFiltroRel filtro)
		{
			this.filtro = filtro;
		}

		public List<KeyValuePair<string, string>[]> Registros(AbreEmpresaResult empresa)
		{
			List<KeyValuePair<string, string>[]> registros = new List<KeyValuePair<string, string>[]>();
			EventoBiz eventoBiz = new EventoBiz(empresa);
			// All sheets of the company are read once and then filtered in memory for each
			// employee.
			List<FolhaFuncionario> todas = Repositorio.Le<FolhaFuncionario>(empresa.Empresa);
			MesAno ate = filtro.CompetenciaCalculo.ParaMesAno();
			foreach (uint idFuncionario in filtro.Funcionarios)
			{
				Funcionario funcionario = new FuncionarioBiz(empresa).Le(idFuncionario);
				if (funcionario == null) continue;
				List<KeyValuePair<string, string>> campos = new List<KeyValuePair<string, string>>();
				DocumentoRescisao.Empregado(campos, funcionario);
				List<FolhaFuncionario> anteriores = todas.FindAll(delegate(FolhaFuncionario f)
				{
					MesAno m = f.Competencia.ParaMesAno();
					// The window holds the twelve months before the calculation's month. For a
					// calculation in March it runs from March of the year before through February.
					// Only sheets of that employee with cost centre 0 and of the monthly kind
					// count.
					return f.IdFuncionario == idFuncionario && f.IdCentroCusto == 0 && f.TipoFolha == TipoFolha.FolhaMensal && m < ate && m >= new MesAno(ate.DataInicial.AddMonths(-12));
				});
				// Every chosen calculation that holds a sheet of the employee adds its own fields,
				// so one employee in two calculations gets each event twice.
				foreach (FolhaFuncionario folha in todas.FindAll(delegate(FolhaFuncionario f) { return f.IdFuncionario == idFuncionario && f.IdCentroCusto == 0 && Array.IndexOf(filtro.IdCalculos, f.IdCalculo) >= 0; }))
					foreach (EventoCalculado ec in folha.GetEventosCalculados())
					{
						EventoSistema evento = eventoBiz.Le(ec.IdEvento, ec.IdTabelaEventos == TabelaEventoBiz.IdTabelaSistema);
						// Only earnings events are reported.
						if (evento == null || evento.Tipo != TipoEvento.Provento) continue;
						decimal soma = 0;
						foreach (FolhaFuncionario a in anteriores)
							foreach (EventoCalculado e in a.GetEventosCalculados())
								if (e.IdEvento == ec.IdEvento) soma += e.ValorCalculado;
						campos.Add(DocumentoRescisao.Campo(evento.Codigo + " " + evento.Descricao, ec.ValorCalculado));
						// The divisor is the number of sheets found, not twelve. Three sheets
						// summing 3000 give 1000.00, and none gives 0. The rounding uses
						// Math.Round's default, to even.
						campos.Add(DocumentoRescisao.Campo("Média de " + anteriores.Count + " meses", anteriores.Count > 0 ? Math.Round(soma / anteriores.Count, 2) : 0m));
					}
				registros.Add(campos.ToArray());
			}
			return registros;
		}

		/// <summary>Renders the report into its file.</summary>
		public void Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, string titulo)
		{
			// The title names both the file and the template passed to the generator.
			gerador.Gera(DocumentoRescisao.Arquivo(empresa, titulo), titulo, Registros(empresa));
		}
	}
}

namespace WK.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>Which averages the report takes: of the employees and calculations given, of the kind of sheet,
	/// up to the competência of the calculation.</summary>
	public class MediaFiltroRel
	{
		private TipoFolha tipoFolhaSelecionada;
		/// <summary>
		/// With these defaults no employee and no calculation is selected, so the report has no
		/// records.
		/// </summary>
		private Competencia competenciaCalculo = Competencia.MinValue;
		private uint[] funcionarios = new uint[0], idCalculos = new uint[0];

		public TipoFolha TipoFolhaSelecionada { get { return tipoFolhaSelecionada; } set { tipoFolhaSelecionada = value; } }
		public Competencia CompetenciaCalculo { get { return competenciaCalculo; } set { competenciaCalculo = value; } }
		public uint[] Funcionarios { get { return funcionarios; } set { funcionarios = value; } }
		public uint[] IdCalculos { get { return idCalculos; } set { idCalculos = value; } }
	}
}
