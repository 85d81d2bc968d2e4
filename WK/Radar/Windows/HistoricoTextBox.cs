using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>A box for the code of a standard history text of the open company; a form binds its Id.</summary>
	public class HistoricoTextBox : RegistroTextBox
	{
		public Historico HistoricoSelecionado
		{
			get { return (Historico)Registro; }
		}

		protected internal override object ValorLigado
		{
			get { return Registro != null ? ((Historico)Registro).Id : (ushort)0; }
			set
			{
				ushort id = System.Convert.ToUInt16(value);
				Registro = id == 0 || !RadarInstance.TemEmpresaAberta ? null : new HistoricoBiz().Le(id);
			}
		}

		protected override string NomeRegistro
		{
			get { return "Histórico"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			return new HistoricoBiz().Existe(codigo);
		}

		protected override string GetCodigo(object registro)
		{
			return ((Historico)registro).Codigo;
		}

		protected override string GetDescricao(object registro)
		{
			return ((Historico)registro).Descricao;
		}
	}
}
