/*
 * Holds the registration data of an individual INSS contributor treated as a third party: identity
 * documents, birth and issue dates, job references, contribution data and a list of dependants. It
 * overrides GetTipoTerceiro to report TipoTerceiro.ContribuinteIndividual. The dependants are one
 * list: the Dependentes property exposes it directly, GetDependentes copies it into an array, and
 * AdicionaDependente appends to it.
 */
using System;
using System.Collections.Generic;
using WK.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A self-employed person who contributes to INSS: documents, job data, the GPS booklet and dependants.</summary>
	public class ContribuinteIndividual : Terceiro
	{
		/// <summary>
		/// Text fields start as empty strings and the identity documents as new objects, so a fresh
		/// instance holds no null in them.
		/// </summary>
		private string cpf = string.Empty;
		private DocumentoIdentidade carteiraTrabalho = new DocumentoIdentidade();
		private DocumentoIdentidade rg = new DocumentoIdentidade();
		private uint idCargo;
		private uint idDepartamento;
		private TipoSexo sexo;
		private TipoGrauInstrucao grauInstrucao;
		private TipoNacionalidade nacionalidade;
		/// <summary>
		/// Dates left unset keep DateTime.MinValue, the default value of the type.
		/// </summary>
		private DateTime dataNascimento, dataEmissaoCTPS, dataEmissaoRG, gpsTrimestral;
		private bool emiteCarne;
		private ushort faixaContribuicao, fatorTempoServico, codigoCategoria, codigoOcorrencia;
		private TipoTransportadorAutonomo tipoTransportador;
		private List<Dependente> dependentes = new List<Dependente>();

		public string CPF { get { return cpf; } set { cpf = value; } }
		public DocumentoIdentidade CarteiraTrabalho { get { return carteiraTrabalho; } set { carteiraTrabalho = value; } }
		public DocumentoIdentidade RG { get { return rg; } set { rg = value; } }
		public uint IdCargo { get { return idCargo; } set { idCargo = value; } }
		public uint IdDepartamento { get { return idDepartamento; } set { idDepartamento = value; } }
		public TipoSexo Sexo { get { return sexo; } set { sexo = value; } }
		public TipoGrauInstrucao GrauInstrucao { get { return grauInstrucao; } set { grauInstrucao = value; } }
		public TipoNacionalidade Nacionalidade { get { return nacionalidade; } set { nacionalidade = value; } }
		public DateTime DataNascimento { get { return dataNascimento; } set { dataNascimento = value; } }
		public DateTime DataEmissaoCTPS { get { return dataEmissaoCTPS; } set { dataEmissaoCTPS = value; } }
		public DateTime DataEmissaoRG { get { return dataEmissaoRG; } set { dataEmissaoRG = value; } }
		/// <summary>Whether the company issues the contributor's GPS booklet (carnê).</summary>
		public bool EmiteCarne { get { return emiteCarne; } set { emiteCarne = value; } }
		public ushort FaixaContribuicao { get { return faixaContribuicao; } set { faixaContribuicao = value; } }
		public ushort FatorTempoServico { get { return fatorTempoServico; } set { fatorTempoServico = value; } }
		public DateTime GPSTrimestral { get { return gpsTrimestral; } set { gpsTrimestral = value; } }
		/// <summary>The SEFIP category (Categoria.Codigo).</summary>
		public ushort CodigoCategoria { get { return codigoCategoria; } set { codigoCategoria = value; } }
		/// <summary>The SEFIP occurrence (Ocorrencia.Codigo).</summary>
		public ushort CodigoOcorrencia { get { return codigoOcorrencia; } set { codigoOcorrencia = value; } }
		public TipoTransportadorAutonomo TipoTransportador { get { return tipoTransportador; } set { tipoTransportador = value; } }
		public List<Dependente> Dependentes { get { return dependentes; } set { dependentes = value; } }

		public Dependente[] GetDependentes()
		{
			// ToArray copies the list, so changing the returned array leaves the dependants as
			// they were, but changing a Dependente taken from it changes the shared object.
			return dependentes.ToArray();
		}

		public void AdicionaDependente(Dependente[] novos)
		{
			// AddRange appends the items in order without checking for duplicates; a null array
			// throws ArgumentNullException.
			dependentes.AddRange(novos);
		}

		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.ContribuinteIndividual;
		}
	}
}
