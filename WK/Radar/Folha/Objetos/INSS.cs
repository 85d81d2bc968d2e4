using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The INSS table of a competência, in force from Vigencia: the contribution brackets, the
	/// family-allowance brackets, the individual contributors' scale, the base and minimum salaries,
	/// the minimum payment, and the due days of the GPS, the 13th and the carnê (each paid before or
	/// after a day that is not a working day).
	/// </summary>
	public class INSS
	{
		private uint id;
		private MesAno competencia = MesAno.MinValue;
		private DateTime vigencia;
		private decimal salarioBase, salarioMinimo, recolhimentoMinimo;
		private ushort diaVencimentoGPS, diaVencimento13, diaVencimentoCarne;
		private bool anteciparVencimentoGPS, anteciparVencimento13, anteciparVencimentoCarne;
		private List<AliquotaINSS> aliquotas = new List<AliquotaINSS>();
		private List<SalarioFamilia> salariosFamilia = new List<SalarioFamilia>();
		private List<Intersticio> intersticios = new List<Intersticio>();

		public uint Id { get { return id; } set { id = value; } }
		public MesAno Competencia { get { return competencia; } set { competencia = value; } }
		public DateTime Vigencia { get { return vigencia; } set { vigencia = value; } }
		public decimal SalarioBase { get { return salarioBase; } set { salarioBase = value; } }
		public decimal SalarioMinimo { get { return salarioMinimo; } set { salarioMinimo = value; } }
		public decimal RecolhimentoMinimo { get { return recolhimentoMinimo; } set { recolhimentoMinimo = value; } }
		public ushort DiaVencimentoGPS { get { return diaVencimentoGPS; } set { diaVencimentoGPS = value; } }
		public ushort DiaVencimento13 { get { return diaVencimento13; } set { diaVencimento13 = value; } }
		public ushort DiaVencimentoCarne { get { return diaVencimentoCarne; } set { diaVencimentoCarne = value; } }
		public bool AnteciparVencimentoGPS { get { return anteciparVencimentoGPS; } set { anteciparVencimentoGPS = value; } }
		public bool AnteciparVencimento13 { get { return anteciparVencimento13; } set { anteciparVencimento13 = value; } }
		public bool AnteciparVencimentoCarne { get { return anteciparVencimentoCarne; } set { anteciparVencimentoCarne = value; } }
		public List<AliquotaINSS> Aliquotas { get { return aliquotas; } set { aliquotas = value; } }
		public List<SalarioFamilia> SalariosFamilia { get { return salariosFamilia; } set { salariosFamilia = value; } }
		public List<Intersticio> Intersticios { get { return intersticios; } set { intersticios = value; } }

		public AliquotaINSS[] GetAliquotas() { return aliquotas.ToArray(); }

		/// <summary>The bracket of the salary: the first whose limit it does not pass (an open limit,
		/// 0, takes any), else the last.</summary>
		public AliquotaINSS GetAliquotaReferencia(decimal valor)
		{
			AliquotaINSS faixa = aliquotas.Find(delegate(AliquotaINSS a) { return a.ValorLimite == 0 || valor <= a.ValorLimite; });
			return faixa != null ? faixa : aliquotas[aliquotas.Count - 1];
		}
		public SalarioFamilia[] GetSalariosFamilia() { return salariosFamilia.ToArray(); }
		public Intersticio[] GetIntersticios() { return intersticios.ToArray(); }

		/// <summary>Puts the bracket at the index (-1: at the end); limits must rise from bracket to
		/// bracket, the last one (limit 0) open, and the rate be above zero.</summary>
		public void AdicionaAliquota(int indice, AliquotaINSS aliquota)
		{
			if (aliquota.Percentual <= 0 || aliquota.Percentual >= 100)
				throw new WKBizException("A alíquota deve ser maior que zero e menor que 100%.");
			List<AliquotaINSS> novas = new List<AliquotaINSS>(aliquotas);
			Faixas.Coloca(novas, indice, aliquota);
			if (!Faixas.Crescentes(novas.ConvertAll(delegate(AliquotaINSS a) { return a.ValorLimite; }).ToArray()))
				throw new WKBizException("O valor limite deve ser maior que o da faixa anterior e menor que o da seguinte; só a última faixa fica sem limite.");
			aliquotas = novas;
		}

		public void RemoveAliquota(int indice)
		{
			aliquotas.RemoveAt(indice);
		}

		/// <summary>Puts the family-allowance bracket at the index (-1: at the end); salary ceilings rise
		/// from bracket to bracket and the payment is above zero.</summary>
		public void AdicionaSalarioFamilia(int indice, SalarioFamilia salario)
		{
			if (salario.ValorPagamento <= 0)
				throw new WKConsistenciaException("O valor da cota por filho deve ser maior que zero.");
			List<SalarioFamilia> novos = new List<SalarioFamilia>(salariosFamilia);
			Faixas.Coloca(novos, indice, salario);
			for (int i = 1; i < novos.Count; i++)
				if (novos[i].ValorTetoSalario <= novos[i - 1].ValorTetoSalario)
					throw new WKConsistenciaException("O teto salarial deve ser maior que o da faixa anterior e menor que o da seguinte.");
			salariosFamilia = novos;
		}

		public void RemoveSalarioFamilia(int indice)
		{
			salariosFamilia.RemoveAt(indice);
		}

		/// <summary>Puts the scale step at the index (-1: at the end); classes rise from step to step,
		/// a step's bases rise, and each starts above the previous step's final base.</summary>
		public void AdicionaIntersticio(int indice, Intersticio intersticio)
		{
			if (intersticio.SalarioBaseFinal < intersticio.SalarioBaseInicial)
				throw new WKBizException("O salário-base final deve ser maior ou igual ao inicial.");
			List<Intersticio> novos = new List<Intersticio>(intersticios);
			Faixas.Coloca(novos, indice, intersticio);
			for (int i = 1; i < novos.Count; i++)
			{
				if (novos[i].ClasseInicial <= novos[i - 1].ClasseInicial)
					throw new WKBizException("A classe inicial deve ser maior que a da escala anterior.");
				if (novos[i].SalarioBaseInicial <= novos[i - 1].SalarioBaseFinal)
					throw new WKBizException("O salário-base inicial deve ser maior que o final da escala anterior.");
			}
			intersticios = novos;
		}

		public void RemoveIntersticio(int indice)
		{
			intersticios.RemoveAt(indice);
		}

		/// <summary>The step of the class: the one the scale has, or a new one following the last step
		/// (its base from the last final base + 0.01, its rate and interstices).</summary>
		public Intersticio GeraProximoIntersticio(ushort classe)
		{
			Intersticio existente = intersticios.Find(delegate(Intersticio i) { return i.ClasseInicial == classe; });
			if (existente != null) return existente;
			Intersticio proximo = new Intersticio();
			proximo.ClasseInicial = classe;
			if (intersticios.Count > 0)
			{
				Intersticio ultimo = intersticios[intersticios.Count - 1];
				proximo.Intersticios = ultimo.Intersticios;
				proximo.Aliquota = ultimo.Aliquota;
				proximo.SalarioBaseInicial = ultimo.SalarioBaseFinal + 0.01m;
				proximo.ContribuicaoInicial = Math.Round(proximo.SalarioBaseInicial * proximo.Aliquota / 100, 2);
			}
			return proximo;
		}

		public override bool Equals(object obj)
		{
			INSS outro = obj as INSS;
			return ReferenceEquals(this, obj) || (outro != null && id != 0 && outro.id == id);
		}

		public override int GetHashCode()
		{
			return id.GetHashCode();
		}
	}
}
