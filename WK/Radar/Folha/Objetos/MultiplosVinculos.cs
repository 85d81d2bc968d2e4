using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The INSS an employee (or a third party, by TipoVinculo) pays through other employers:
	/// one per person (IdVinculo), with the contributions of each period.</summary>
	public class MultiplosVinculos
	{
		private uint idVinculo;
		private TipoVinculo tipoVinculo;
		private List<RecolhimentoINSS> recolhimentos = new List<RecolhimentoINSS>();

		/// <summary>The Id of the employee or of the third party.</summary>
		public uint IdVinculo { get { return idVinculo; } set { idVinculo = value; } }
		public TipoVinculo TipoVinculo { get { return tipoVinculo; } set { tipoVinculo = value; } }
		public List<RecolhimentoINSS> Recolhimentos { get { return recolhimentos; } set { recolhimentos = value; } }

		public RecolhimentoINSS[] GetRecolhimentos()
		{
			return recolhimentos.ToArray();
		}

		public void AdicionaRecolhimento(RecolhimentoINSS recolhimento)
		{
			recolhimentos.Add(recolhimento);
		}

		public void AlteraRecolhimento(int indice, RecolhimentoINSS recolhimento)
		{
			recolhimentos[indice] = recolhimento;
		}

		public void RemoveRecolhimento(int indice)
		{
			recolhimentos.RemoveAt(indice);
		}

		public override bool Equals(object obj)
		{
			MultiplosVinculos outro = obj as MultiplosVinculos;
			return outro != null && outro.idVinculo == idVinculo && outro.tipoVinculo == tipoVinculo;
		}

		public override int GetHashCode()
		{
			return (int)idVinculo;
		}

		/// <summary>The contribution paid through another employer (IdOutraEmpresa, a third party) from
		/// CompetenciaInicial to CompetenciaFinal (none: open); the main paying source is the one the
		/// ceiling is taken from first.</summary>
		public class RecolhimentoINSS
		{
			private Competencia competenciaInicial = Competencia.MinValue;
			private Competencia competenciaFinal = Competencia.MinValue;
			private uint idOutraEmpresa;
			private decimal valorRemuneracao, valorAliquota, valorINSS;
			private bool ehFontePagadoraPrinc;
			private uint numeroRPA;

			public Competencia CompetenciaInicial { get { return competenciaInicial; } set { competenciaInicial = value; } }
			public Competencia CompetenciaFinal { get { return competenciaFinal; } set { competenciaFinal = value; } }
			public uint IdOutraEmpresa { get { return idOutraEmpresa; } set { idOutraEmpresa = value; } }
			public decimal ValorRemuneracao { get { return valorRemuneracao; } set { valorRemuneracao = value; } }
			/// <summary>The rate, in percent.</summary>
			public decimal ValorAliquota { get { return valorAliquota; } set { valorAliquota = value; } }
			public decimal ValorINSS { get { return valorINSS; } set { valorINSS = value; } }
			public bool EhFontePagadoraPrinc { get { return ehFontePagadoraPrinc; } set { ehFontePagadoraPrinc = value; } }
			/// <summary>The number of the receipt (RPA) of a third party's payment.</summary>
			public uint NumeroRPA { get { return numeroRPA; } set { numeroRPA = value; } }
		}
	}
}
