using System;
using System.Collections;
using System.IO;
using System.Text;
using WK.Radar;

namespace WK.Importacao
{
	/// <summary>Writes the company's records of a type to a text file, a line a record, the layout's
	/// fields in order between its separator.</summary>
	public class ExportacaoReflection
	{
		private CampoDisponivelReflection[] camposDisponiveis;
		private string tipoObjeto;
		private string tipoBiz;
		private string separador = ";";

		public ExportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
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

		/// <summary>The type of the records exported: those of exactly this type.</summary>
		protected virtual Type BuscaTipoObjeto()
		{
			return Type.GetType(tipoObjeto, true);
		}

		/// <summary>The records to export: what the business class's Busca() returns, of BuscaTipoObjeto.</summary>
		protected virtual object[] BuscaRegistros()
		{
			Type tipo = BuscaTipoObjeto();
			object biz = Activator.CreateInstance(Type.GetType(tipoBiz, true), RadarInstance.EmpresaAtual);
			ArrayList registros = new ArrayList();
			foreach (object r in (IEnumerable)biz.GetType().GetMethod("Busca", Type.EmptyTypes).Invoke(biz, null))
				if (r.GetType() == tipo) registros.Add(r);
			return registros.ToArray();
		}

		/// <summary>Writes the file; returns how many records it holds.</summary>
		public int Exporta(string arquivo)
		{
			object[] registros = BuscaRegistros();
			using (StreamWriter escritor = new StreamWriter(arquivo, false, Encoding.UTF8))
			{
				foreach (object registro in registros)
				{
					string[] valores = new string[camposDisponiveis.Length];
					for (int i = 0; i < valores.Length; i++)
						valores[i] = ValorReflection.Le(registro, camposDisponiveis[i].Propriedade).Replace(separador, " ");
					escritor.WriteLine(string.Join(separador, valores));
				}
			}
			return registros.Length;
		}
	}
}
