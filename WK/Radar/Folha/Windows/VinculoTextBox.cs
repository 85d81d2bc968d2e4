using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A box for the code of one of the company's employment links; its BotaoEstendido is for
	/// choosing several.</summary>
	public class VinculoTextBox : CadastroCodigoTextBox<Vinculo>
	{
		public VinculoTextBox()
		{
			CriaBotaoEstendido();
		}

		/// <summary>The Id of the link in the box; 0 when none.</summary>
		public ushort IdRegistroSelecionado
		{
			get { return IdSelecionado; }
			set { IdSelecionado = value; }
		}

		public Vinculo VinculoSelecionado
		{
			get { return (Vinculo)Registro; }
		}

		public VinculoBiz VinculoBiz
		{
			get { return new VinculoBiz(RadarInstance.EmpresaAtual); }
		}

		protected override string NomeRegistro
		{
			get { return "Vínculo"; }
		}

		protected override Vinculo[] Registros()
		{
			return VinculoBiz.Busca();
		}
	}
}
