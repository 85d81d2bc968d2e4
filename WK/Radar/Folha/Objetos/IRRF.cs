using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The income-tax table of a competência, in force from Vigencia: its brackets, the
	/// deductions per dependant and for those over 65, the minimum withholdings, and the decêndio (1-3)
	/// in which the DARF is due.</summary>
	public class IRRF
	{
		private uint id;
		private MesAno competencia = MesAno.MinValue;
		private DateTime vigencia;
		private decimal deducaoDependente, deducaoAposentado65anos, descontoMinimo, descontoMinimo13;
		private byte decendioVencimento = 1;
		private bool anteciparVencimento;
		private List<AliquotaIR> aliquotas = new List<AliquotaIR>();

		public uint Id { get { return id; } set { id = value; } }
		public MesAno Competencia { get { return competencia; } set { competencia = value; } }
		public DateTime Vigencia { get { return vigencia; } set { vigencia = value; } }
		public decimal DeducaoDependente { get { return deducaoDependente; } set { deducaoDependente = value; } }
		public decimal DeducaoAposentado65anos { get { return deducaoAposentado65anos; } set { deducaoAposentado65anos = value; } }
		public decimal DescontoMinimo { get { return descontoMinimo; } set { descontoMinimo = value; } }
		public decimal DescontoMinimo13 { get { return descontoMinimo13; } set { descontoMinimo13 = value; } }
		public byte DecendioVencimento { get { return decendioVencimento; } set { decendioVencimento = value; } }
		public bool AnteciparVencimento { get { return anteciparVencimento; } set { anteciparVencimento = value; } }
		public List<AliquotaIR> Aliquotas { get { return aliquotas; } set { aliquotas = value; } }

		public AliquotaIR[] GetAliquotas() { return aliquotas.ToArray(); }

		/// <summary>Puts the bracket at the index (-1: at the end); limits must rise from bracket to
		/// bracket, the last one (limit 0) open.</summary>
		public void AdicionaAliquota(int indice, AliquotaIR aliquota)
		{
			List<AliquotaIR> novas = new List<AliquotaIR>(aliquotas);
			Faixas.Coloca(novas, indice, aliquota);
			if (!Faixas.Crescentes(novas.ConvertAll(delegate(AliquotaIR a) { return a.ValorLimite; }).ToArray()))
				throw new WKBizException("O valor limite deve ser maior que o da faixa anterior e menor que o da seguinte; só a última faixa fica sem limite.");
			aliquotas = novas;
		}

		public void RemoveAliquota(int indice)
		{
			aliquotas.RemoveAt(indice);
		}

		public override bool Equals(object obj)
		{
			IRRF outro = obj as IRRF;
			return ReferenceEquals(this, obj) || (outro != null && id != 0 && outro.id == id);
		}

		public override int GetHashCode()
		{
			return id.GetHashCode();
		}
	}
}
