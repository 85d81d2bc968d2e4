using System;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A box for the code of a transport line of the open company; with a TerceiroTextBox
	/// holding a carrier, only that carrier's lines.</summary>
	public class LinhaTransporteTextBox : RegistroTextBox
	{
		private TerceiroTextBox terceiroTextBox;

		public TerceiroTextBox TerceiroTextBox
		{
			get { return terceiroTextBox; }
			set { terceiroTextBox = value; }
		}

		/// <summary>The Id of the line in the box; 0 when none.</summary>
		public ushort IdLinhaTransporte
		{
			get { return Registro != null ? ((LinhaTransporte)Registro).Id : (ushort)0; }
			set { Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : new LinhaTransporteBiz(RadarInstance.EmpresaAtual).Le(value); }
		}

		protected override string NomeRegistro
		{
			get { return "Linha de transporte"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			ushort valor = Conversao.ParaUshort(codigo);
			uint carrier = terceiroTextBox != null ? terceiroTextBox.IdTerceiro : 0;
			return Array.Find(new LinhaTransporteBiz(RadarInstance.EmpresaAtual).Busca(), delegate(LinhaTransporte l)
			{
				return l.Codigo == valor && (carrier == 0 || l.IdTerceiroTransporte == carrier);
			});
		}

		protected override string GetCodigo(object registro)
		{
			return ((LinhaTransporte)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((LinhaTransporte)registro).Nome;
		}
	}
}
