using System;
using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Vouchers of a transport line for a period (no end: open), for the trips of TipoDeslocamento.
	/// One that a collective entry put in an employee's entry carries that entry's Id.</summary>
	[XmlInclude(typeof(ValeTransporteFixo)), XmlInclude(typeof(ValeTransporteVariavel))]
	public abstract class ValeTransporte
	{
		private ushort idLinhaTransporte;
		private DateTime inicioVigencia, terminoVigencia;
		private TipoDeslocamento tipoDeslocamento;
		private uint idLancamentoColetivo;

		protected ValeTransporte()
		{
		}

		protected ValeTransporte(ValeTransporte vale)
		{
			idLinhaTransporte = vale.idLinhaTransporte;
			inicioVigencia = vale.inicioVigencia;
			terminoVigencia = vale.terminoVigencia;
			tipoDeslocamento = vale.tipoDeslocamento;
			idLancamentoColetivo = vale.idLancamentoColetivo;
		}

		public ushort IdLinhaTransporte { get { return idLinhaTransporte; } set { idLinhaTransporte = value; } }
		public DateTime InicioVigencia { get { return inicioVigencia; } set { inicioVigencia = value; } }
		public DateTime TerminoVigencia { get { return terminoVigencia; } set { terminoVigencia = value; } }
		public TipoDeslocamento TipoDeslocamento { get { return tipoDeslocamento; } set { tipoDeslocamento = value; } }
		/// <summary>The collective entry (LancamentoValeTransporteColetivo.Id) that made it; 0 when none.</summary>
		public uint IdLancamentoColetivo { get { return idLancamentoColetivo; } set { idLancamentoColetivo = value; } }

		public abstract TipoLancamentoValeTransporte GetTipoLancamentoValeTransporte();

		/// <summary>Whether the periods of the two meet (an open end runs on).</summary>
		public bool Coincide(ValeTransporte outro)
		{
			return (outro.terminoVigencia == DateTime.MinValue || inicioVigencia <= outro.terminoVigencia) && VigenteAte(outro.inicioVigencia);
		}

		/// <summary>Whether the voucher is in force on some day from inicio to termino.</summary>
		public bool VigenteEntre(DateTime inicio, DateTime termino)
		{
			return inicioVigencia <= termino && VigenteAte(inicio);
		}

		private bool VigenteAte(DateTime data)
		{
			return terminoVigencia == DateTime.MinValue || data <= terminoVigencia;
		}
	}

	/// <summary>A fixed number of vouchers a month.</summary>
	public class ValeTransporteFixo : ValeTransporte
	{
		private ushort quantidadeFixo;

		public ValeTransporteFixo()
		{
		}

		public ValeTransporteFixo(ValeTransporteFixo vale) : base(vale)
		{
			quantidadeFixo = vale.quantidadeFixo;
		}

		public ushort QuantidadeFixo { get { return quantidadeFixo; } set { quantidadeFixo = value; } }

		public override TipoLancamentoValeTransporte GetTipoLancamentoValeTransporte()
		{
			return TipoLancamentoValeTransporte.Fixo;
		}
	}

	/// <summary>A number of vouchers for each weekday.</summary>
	public class ValeTransporteVariavel : ValeTransporte
	{
		private ushort segunda, terca, quarta, quinta, sexta, sabado, domingo;

		public ValeTransporteVariavel()
		{
		}

		public ValeTransporteVariavel(ValeTransporteVariavel vale) : base(vale)
		{
			segunda = vale.segunda; terca = vale.terca; quarta = vale.quarta; quinta = vale.quinta;
			sexta = vale.sexta; sabado = vale.sabado; domingo = vale.domingo;
		}

		public ushort QuantidadeSegunda { get { return segunda; } set { segunda = value; } }
		public ushort QuantidadeTerca { get { return terca; } set { terca = value; } }
		public ushort QuantidadeQuarta { get { return quarta; } set { quarta = value; } }
		public ushort QuantidadeQuinta { get { return quinta; } set { quinta = value; } }
		public ushort QuantidadeSexta { get { return sexta; } set { sexta = value; } }
		public ushort QuantidadeSabado { get { return sabado; } set { sabado = value; } }
		public ushort QuantidadeDomingo { get { return domingo; } set { domingo = value; } }

		public override TipoLancamentoValeTransporte GetTipoLancamentoValeTransporte()
		{
			return TipoLancamentoValeTransporte.Variavel;
		}
	}
}
