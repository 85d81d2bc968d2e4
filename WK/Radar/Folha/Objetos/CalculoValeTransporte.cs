using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The transport-voucher calculation of a month: the vouchers delivered on DataEntrega for
	/// InicioEntrega to TerminoEntrega, for the employees listed.</summary>
	public class CalculoValeTransporte : IComparable
	{
		private uint id;
		private MesAno mesAno = MesAno.MinValue;
		private DateTime inicioEntrega, terminoEntrega, dataEntrega;
		private string observacoes = string.Empty;
		private List<uint> funcionarios = new List<uint>();

		public uint Id { get { return id; } set { id = value; } }
		public MesAno MesAno { get { return mesAno; } set { mesAno = value; } }
		public DateTime InicioEntrega { get { return inicioEntrega; } set { inicioEntrega = value; } }
		public DateTime TerminoEntrega { get { return terminoEntrega; } set { terminoEntrega = value; } }
		public DateTime DataEntrega { get { return dataEntrega; } set { dataEntrega = value; } }
		public string Observacoes { get { return observacoes; } set { observacoes = value; } }
		public List<uint> Funcionarios { get { return funcionarios; } set { funcionarios = value; } }

		public bool TemFuncionarios
		{
			get { return funcionarios.Count > 0; }
		}

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}

		/// <summary>Adds the employee, once.</summary>
		public void AdicionaFuncionario(uint idFuncionario)
		{
			if (!funcionarios.Contains(idFuncionario)) funcionarios.Add(idFuncionario);
		}

		public void AdicionaFuncionario(uint[] idsFuncionarios)
		{
			foreach (uint id in idsFuncionarios) AdicionaFuncionario(id);
		}

		public void RemoveFuncionario(uint idFuncionario)
		{
			funcionarios.Remove(idFuncionario);
		}

		public void LimpaFuncionarios()
		{
			funcionarios.Clear();
		}

		/// <summary>By month, then by the start of the delivery.</summary>
		public int CompareTo(object obj)
		{
			CalculoValeTransporte outro = (CalculoValeTransporte)obj;
			int mes = mesAno.CompareTo(outro.mesAno);
			return mes != 0 ? mes : inicioEntrega.CompareTo(outro.inicioEntrega);
		}

		public override bool Equals(object obj)
		{
			CalculoValeTransporte outro = obj as CalculoValeTransporte;
			return outro != null && outro.id == id;
		}

		public override int GetHashCode()
		{
			return (int)id;
		}
	}

	/// <summary>The calculations of the months from MesAnoInicial to MesAnoFinal (a blank one: open).</summary>
	public class CalculoValeTransporteFiltro
	{
		private MesAno mesAnoInicial = MesAno.MinValue;
		private MesAno mesAnoFinal = MesAno.MinValue;

		public MesAno MesAnoInicial { get { return mesAnoInicial; } set { mesAnoInicial = value; } }
		public MesAno MesAnoFinal { get { return mesAnoFinal; } set { mesAnoFinal = value; } }

		public bool Aceita(MesAno mesAno)
		{
			return (mesAnoInicial == MesAno.MinValue || mesAno >= mesAnoInicial) && (mesAnoFinal == MesAno.MinValue || mesAno <= mesAnoFinal);
		}
	}

	/// <summary>The passes of a line an employee gets in a calculation, for a part of its delivery period.</summary>
	public class LinhaTransporteCalculada
	{
		private uint idFuncionario;
		private ushort idLinhaTransporte;
		private DateTime inicio, termino;
		private ushort quantidade;
		private decimal valorTarifa;

		[System.Xml.Serialization.XmlIgnore]
		public uint IdFuncionario { get { return idFuncionario; } set { idFuncionario = value; } }
		public ushort IdLinhaTransporte { get { return idLinhaTransporte; } set { idLinhaTransporte = value; } }
		public DateTime Inicio { get { return inicio; } set { inicio = value; } }
		public DateTime Termino { get { return termino; } set { termino = value; } }
		public ushort Quantidade { get { return quantidade; } set { quantidade = value; } }
		public decimal ValorTarifa { get { return valorTarifa; } set { valorTarifa = value; } }
	}

	/// <summary>An employee's result in a calculation: the passes of each of his lines.</summary>
	public class CalculoValeTransporteFuncionario
	{
		private uint idCalculoValeTransporte;
		private uint idFuncionario;
		private List<LinhaTransporteCalculada> linhas = new List<LinhaTransporteCalculada>();

		public uint IdCalculoValeTransporte { get { return idCalculoValeTransporte; } set { idCalculoValeTransporte = value; } }
		public uint IdFuncionario { get { return idFuncionario; } set { idFuncionario = value; } }
		public List<LinhaTransporteCalculada> Linhas { get { return linhas; } set { linhas = value; } }

		public LinhaTransporteCalculada[] GetLinhasCalculadas()
		{
			return linhas.ToArray();
		}
	}

	/// <summary>The employees' results of one calculation.</summary>
	public class CalculoValeTransporteFuncionarioCollection : List<CalculoValeTransporteFuncionario>
	{
	}

	/// <summary>The results of the calculations added (none added: any), of the months from
	/// MesAnoInicial to MesAnoFinal.</summary>
	public class CalculoValeTransporteFuncionarioFiltro : CalculoValeTransporteFiltro
	{
		private List<uint> calculos = new List<uint>();

		public void AdicionaCalculoValeTransporte(uint idCalculo)
		{
			calculos.Add(idCalculo);
		}

		public bool Aceita(CalculoValeTransporte calculo)
		{
			return (calculos.Count == 0 || calculos.Contains(calculo.Id)) && Aceita(calculo.MesAno);
		}
	}

	/// <summary>The entries with a voucher in force at some day from InicioVigencia to TerminoVigencia.</summary>
	public class LancamentoValeTransporteFiltro
	{
		private DateTime inicioVigencia, terminoVigencia;

		public DateTime InicioVigencia { get { return inicioVigencia; } set { inicioVigencia = value; } }
		public DateTime TerminoVigencia { get { return terminoVigencia; } set { terminoVigencia = value; } }
	}
}
