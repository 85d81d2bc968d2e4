using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The provisions of a month for an employee (of a cost centre, when IdCentroCusto is set): the
	/// vacation pay with its third and the 13th salary accrued in the month, each with the employer's INSS
	/// and the FGTS on it. Alterado: the values were changed by hand.</summary>
	public class Provisao
	{
		private uint idCalculo, idFuncionario, idCentroCusto;
		private Competencia competencia = new Competencia();
		private decimal ferias, tercoFerias, inssFerias, fgtsFerias;
		private decimal decimoTerceiro, inssDecimoTerceiro, fgtsDecimoTerceiro;
		private bool alterado;

		public uint IdCalculo { get { return idCalculo; } set { idCalculo = value; } }
		public uint IdFuncionario { get { return idFuncionario; } set { idFuncionario = value; } }
		public uint IdCentroCusto { get { return idCentroCusto; } set { idCentroCusto = value; } }
		public Competencia Competencia { get { return competencia; } set { competencia = value; } }
		public decimal Ferias { get { return ferias; } set { ferias = value; } }
		public decimal TercoFerias { get { return tercoFerias; } set { tercoFerias = value; } }
		public decimal INSSFerias { get { return inssFerias; } set { inssFerias = value; } }
		public decimal FGTSFerias { get { return fgtsFerias; } set { fgtsFerias = value; } }
		public decimal DecimoTerceiro { get { return decimoTerceiro; } set { decimoTerceiro = value; } }
		public decimal INSSDecimoTerceiro { get { return inssDecimoTerceiro; } set { inssDecimoTerceiro = value; } }
		public decimal FGTSDecimoTerceiro { get { return fgtsDecimoTerceiro; } set { fgtsDecimoTerceiro = value; } }
		public bool Alterado { get { return alterado; } set { alterado = value; } }

		/// <summary>The share (0 to 1) of the values, to the cent, for the cost centre.</summary>
		public Provisao Parte(uint idCentroCusto, decimal fator)
		{
			Provisao parte = new Provisao();
			parte.idCalculo = idCalculo;
			parte.idFuncionario = idFuncionario;
			parte.idCentroCusto = idCentroCusto;
			parte.competencia = competencia;
			parte.ferias = Fracao(ferias, fator);
			parte.tercoFerias = Fracao(tercoFerias, fator);
			parte.inssFerias = Fracao(inssFerias, fator);
			parte.fgtsFerias = Fracao(fgtsFerias, fator);
			parte.decimoTerceiro = Fracao(decimoTerceiro, fator);
			parte.inssDecimoTerceiro = Fracao(inssDecimoTerceiro, fator);
			parte.fgtsDecimoTerceiro = Fracao(fgtsDecimoTerceiro, fator);
			return parte;
		}

		private static decimal Fracao(decimal valor, decimal fator)
		{
			return Math.Round(valor * fator, 2, MidpointRounding.AwayFromZero);
		}
	}

	/// <summary>An employee's provisions of a calculation (the whole, not split by cost centre).</summary>
	public class ProvisaoFuncionario : Provisao, IComparable
	{
		/// <summary>The same employee's provisions of the same calculation.</summary>
		public override bool Equals(object obj)
		{
			ProvisaoFuncionario outra = obj as ProvisaoFuncionario;
			return outra != null && outra.IdCalculo == IdCalculo && outra.IdFuncionario == IdFuncionario;
		}

		public override int GetHashCode()
		{
			return (int)(IdCalculo * 397 ^ IdFuncionario);
		}

		/// <summary>By competência, then employee.</summary>
		public int CompareTo(object obj)
		{
			ProvisaoFuncionario outra = (ProvisaoFuncionario)obj;
			int ordem = Competencia.CompareTo(outra.Competencia);
			return ordem != 0 ? ordem : IdFuncionario.CompareTo(outra.IdFuncionario);
		}
	}

	/// <summary>The provisions of a calculation (IdCalculo).</summary>
	public class ProvisaoCollection : List<Provisao>
	{
		private uint idCalculo;

		public uint IdCalculo { get { return idCalculo; } set { idCalculo = value; } }

		/// <summary>The employees that have provisions, each once.</summary>
		public uint[] GetFuncionarios()
		{
			List<uint> funcionarios = new List<uint>();
			foreach (Provisao p in this)
				if (!funcionarios.Contains(p.IdFuncionario)) funcionarios.Add(p.IdFuncionario);
			return funcionarios.ToArray();
		}
	}
}
