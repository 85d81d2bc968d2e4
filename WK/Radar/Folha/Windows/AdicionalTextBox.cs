using System;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A box for the code of one of the company's additionals, of the TipoAdicional set (any when
	/// Nenhum); its BotaoEstendido is for choosing several.</summary>
	public class AdicionalTextBox : CadastroCodigoTextBox<Adicional>
	{
		private TipoAdicional tipoAdicional;

		public AdicionalTextBox()
		{
			CriaBotaoEstendido();
		}

		public TipoAdicional TipoAdicional
		{
			get { return tipoAdicional; }
			set { tipoAdicional = value; }
		}

		/// <summary>The Id of the additional in the box; 0 when none.</summary>
		public ushort IdAdicional
		{
			get { return IdSelecionado; }
			set { IdSelecionado = value; }
		}

		public AdicionalBiz AdicionalBiz
		{
			get { return new AdicionalBiz(RadarInstance.EmpresaAtual); }
		}

		protected override string NomeRegistro
		{
			get { return "Adicional"; }
		}

		protected override Adicional[] Registros()
		{
			return Array.FindAll(AdicionalBiz.Busca(),
				delegate(Adicional a) { return tipoAdicional == TipoAdicional.Nenhum || a.TipoAdicional == tipoAdicional; });
		}
	}
}
