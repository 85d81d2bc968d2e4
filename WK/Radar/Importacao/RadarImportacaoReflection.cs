using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using WK.Importacao;

namespace WK.Radar.Importacao
{
	/// <summary>Reads a text file of the layout into records of the open company: each line a new
	/// record whose fields are set from the line, then saved by the business class (a program's own
	/// import, which saves the record itself, may have none).</summary>
	public class RadarImportacaoReflection
	{
		private CampoDisponivelReflection[] camposDisponiveis;
		private string tipoObjeto;
		private string tipoBiz;
		private string separador = ";";
		private List<string> erros = new List<string>();
		private ISupportImportacao importacao;
		private int[] numerosLinhas;

		public RadarImportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
		{
			this.camposDisponiveis = camposDisponiveis;
			this.tipoObjeto = tipoObjeto;
			this.tipoBiz = tipoBiz;
		}

		public string Separador
		{
			get { return separador; }
			set { separador = value; }
		}

		/// <summary>The lines refused by the last import, each with its reason.</summary>
		public string[] Erros
		{
			get { return erros.ToArray(); }
		}

		/// <summary>The numbers the lines of the file are told by in Erros when it was taken out of another
		/// file (the numbers there of the lines it holds, in order); null: their own.</summary>
		public int[] NumerosLinhas
		{
			get { return numerosLinhas; }
			set { numerosLinhas = value; }
		}

		protected virtual object CriaRegistro(Assembly assemblyObjeto, string tipoObjeto)
		{
			return Activator.CreateInstance(assemblyObjeto.GetType(tipoObjeto.Split(',')[0].Trim(), true));
		}

		protected virtual void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
		{
			ValorReflection.Escreve(objeto, campo.Propriedade, valor);
		}

		/// <summary>Drops the business object that saves the records, and with it what it read once for the
		/// file (its indices of codes): the next record takes a new one, which reads them again.</summary>
		protected void LimpaIndices()
		{
			importacao = null;
		}

		protected virtual void GravaRegistro(ISupportImportacao importacao, object registro)
		{
			importacao.Importa(registro);
		}

		/// <summary>Reads the file; returns how many records were saved. Refused lines are in Erros.</summary>
		public int Importa(string arquivo)
		{
			erros.Clear();
			Assembly assemblyObjeto = Type.GetType(tipoObjeto, true).Assembly;
			importacao = null;
			int gravados = 0, numero = 0;
			foreach (string linha in File.ReadAllLines(arquivo, Encoding.UTF8))
			{
				numero++;
				if (linha.Trim().Length == 0) continue;
				try
				{
					string[] valores = linha.Split(new string[] { separador }, StringSplitOptions.None);
					if (valores.Length != camposDisponiveis.Length)
						throw new ImportacaoException(string.Format("a linha tem {0} campos; o leiaute, {1}.", valores.Length, camposDisponiveis.Length));
					object registro = CriaRegistro(assemblyObjeto, tipoObjeto);
					for (int i = 0; i < valores.Length; i++)
					{
						Type tipo = ValorReflection.Tipo(registro, camposDisponiveis[i].Propriedade);
						object valor;
						try
						{
							valor = ValorReflection.Converte(valores[i], tipo);
						}
						catch (Exception)
						{
							throw new ImportacaoException(string.Format("o campo {0} não aceita \"{1}\".", camposDisponiveis[i].Nome, valores[i]));
						}
						try
						{
							SetValorReflection(registro, camposDisponiveis[i], valor);
						}
						catch (NullReferenceException)
						{
							// The program's own step found no record for the value (an employee that does not
							// exist): the value is kept, and the business class refuses the line with its reason.
							ValorReflection.Escreve(registro, camposDisponiveis[i].Propriedade, valor);
						}
					}
					if (importacao == null && !string.IsNullOrEmpty(tipoBiz))
						importacao = (ISupportImportacao)Activator.CreateInstance(Type.GetType(tipoBiz, true), RadarInstance.EmpresaAtual);
					GravaRegistro(importacao, registro);
					gravados++;
				}
				catch (Exception ex)
				{
					while (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
					if (!(ex is WKConsistenciaException)) throw;
					erros.Add(string.Format("Linha {0}: {1}", numerosLinhas != null ? numerosLinhas[numero - 1] : numero, ex.Message));
				}
			}
			return gravados;
		}
	}
}
