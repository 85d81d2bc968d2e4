using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A third party or a group of them, placed by its hierarchical classification ("1.02.003").</summary>
	[XmlInclude(typeof(TerceiroGrupo)), XmlInclude(typeof(Terceiro)), XmlInclude(typeof(ContribuinteIndividual)),
	 XmlInclude(typeof(PrestadorServico)), XmlInclude(typeof(PrestadorComBeneficio)), XmlInclude(typeof(Alimentacao)),
	 XmlInclude(typeof(PlanoSaude)), XmlInclude(typeof(Seguro)), XmlInclude(typeof(Transporte)),
	 XmlInclude(typeof(CooperativaTrabalho)), XmlInclude(typeof(ProdutorRural))]
	public abstract class TerceiroBase
	{
		private uint id;
		private ushort codigo;
		private string nome = string.Empty;
		private string classificacao = string.Empty;

		public uint Id { get { return id; } set { id = value; } }
		public ushort Codigo { get { return codigo; } set { codigo = value; } }
		public string Nome { get { return nome; } set { nome = value; } }
		public string Classificacao { get { return classificacao; } set { classificacao = value; } }

		public abstract TipoTerceiro GetTipoTerceiro();

		/// <summary>A record read again is the same third party as the one in a list.</summary>
		public override bool Equals(object obj)
		{
			TerceiroBase outro = obj as TerceiroBase;
			return ReferenceEquals(this, obj) || (outro != null && id != 0 && outro.id == id);
		}

		public override int GetHashCode()
		{
			return id.GetHashCode();
		}

		public override string ToString()
		{
			return nome;
		}
	}
}
