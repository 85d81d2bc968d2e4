/*
 * Holds a collective salary adjustment and the ids of the employees it reaches, and orders
 * adjustments by date. One List holds the employee ids: the property exposes it directly,
 * GetFuncionarios copies it, LimpaFuncionarios empties it and AdicionaFuncionario extends it.
 * Equality and hashing go by Id alone.
 */
using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A collective salary adjustment: from Alteracao on, the salaries of the employees listed
	/// rise by ValorReajuste (an amount or a percentage, by TipoReajuste). Its code numbers it within its
	/// month ("PPPP-MMAAAA").</summary>
	public class ReajusteSalarial : IComparable
	{
		private uint id;
		private string codigo = string.Empty;
		private DateTime alteracao;
		private decimal valorReajuste;
		private TipoValor tipoReajuste = TipoValor.Percentual;
		private TipoSalario tipoSalario;
		private ushort idHistorico;
		private string complementoHistorico = string.Empty;
		private List<uint> funcionarios = new List<uint>();

		public uint Id { get { return id; } set { id = value; } }
		public string Codigo { get { return codigo; } set { codigo = value; } }
		public DateTime Alteracao { get { return alteracao; } set { alteracao = value; } }
		public decimal ValorReajuste { get { return valorReajuste; } set { valorReajuste = value; } }
		public TipoValor TipoReajuste { get { return tipoReajuste; } set { tipoReajuste = value; } }
		public TipoSalario TipoSalario { get { return tipoSalario; } set { tipoSalario = value; } }
		public ushort IdHistorico { get { return idHistorico; } set { idHistorico = value; } }
		public string ComplementoHistorico { get { return complementoHistorico; } set { complementoHistorico = value; } }
		public List<uint> Funcionarios { get { return funcionarios; } set { funcionarios = value; } }

		public uint[] GetFuncionarios()
		{
			// ToArray gives a new array, so changing it leaves the list untouched.
			return funcionarios.ToArray();
		}

		public void LimpaFuncionarios()
		{
			funcionarios.Clear();
		}

		public void AdicionaFuncionario(uint[] idsFuncionarios)
		{
			// AddRange appends and keeps duplicates, so to replace the employees call
			// LimpaFuncionarios first; a null array throws ArgumentNullException.
			funcionarios.AddRange(idsFuncionarios);
		}

		/// <summary>By date, then by code.</summary>
		public int CompareTo(object obj)
		{
			// A null argument makes the next line throw NullReferenceException, and any other type
			// fails this cast with InvalidCastException.
			ReajusteSalarial outro = (ReajusteSalarial)obj;
			int data = alteracao.CompareTo(outro.alteracao);
			// Equal dates fall back to ordinal code order, so code 0001 of a month sorts before
			// 0002 of the same month.
			return data != 0 ? data : string.CompareOrdinal(codigo, outro.codigo);
		}

		public override bool Equals(object obj)
		{
			ReajusteSalarial outro = obj as ReajusteSalarial;
			// Two adjustments that both still have Id 0 count as equal.
			return outro != null && outro.id == id;
		}

		public override int GetHashCode()
		{
			// The hash uses only id, like Equals, so equal adjustments share a hash.
			return (int)id;
		}
	}
}
