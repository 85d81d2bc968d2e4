using System;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A box for the code of one of the company's averages, of the TipoMedia set (any when Nenhum).</summary>
	public class MediaEventoTextBox : CadastroCodigoTextBox<MediaEvento>
	{
		private TipoMedia tipoMedia;

		public TipoMedia TipoMedia
		{
			get { return tipoMedia; }
			set { tipoMedia = value; }
		}

		/// <summary>The Id of the average in the box; 0 when none.</summary>
		public ushort IdMediaEvento
		{
			get { return IdSelecionado; }
			set { IdSelecionado = value; }
		}

		protected override string NomeRegistro
		{
			get { return "Média"; }
		}

		protected override MediaEvento[] Registros()
		{
			return Array.FindAll(new MediaEventoBiz(RadarInstance.EmpresaAtual).Busca(),
				delegate(MediaEvento m) { return tipoMedia == TipoMedia.Nenhum || m.TipoMedia == tipoMedia; });
		}
	}
}
