using System;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A box for the code of an event: of the company's table, or of the system's when
	/// EventosSistema; TiposEvento, when not empty, limits the types taken.</summary>
	public class EventoTextBox : RegistroTextBox
	{
		private bool eventosSistema;
		private TipoEvento[] tiposEvento = new TipoEvento[0];

		public bool EventosSistema
		{
			get { return eventosSistema; }
			set { eventosSistema = value; }
		}

		public TipoEvento[] TiposEvento
		{
			get { return tiposEvento; }
			set { tiposEvento = value != null ? value : new TipoEvento[0]; }
		}

		/// <summary>The table of events the box takes: 1 is the system's, another the company's.</summary>
		public int IdTabelaEventos
		{
			get { return eventosSistema ? 1 : 2; }
			set { eventosSistema = value == 1; }
		}

		/// <summary>The event in the box, or null.</summary>
		public Evento EventoSelecionado
		{
			get { return (Evento)Registro; }
		}

		/// <summary>The Id of the event in the box; 0 when none.</summary>
		public ushort IdEvento
		{
			get { return Registro != null ? ((Evento)Registro).Id : (ushort)0; }
			set { Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : Array.Find(Eventos(), delegate(Evento e) { return e.Id == value; }); }
		}

		protected override string NomeRegistro
		{
			get { return "Evento"; }
		}

		private Evento[] Eventos()
		{
			Evento[] eventos = new EventoBiz(RadarInstance.EmpresaAtual).Busca(eventosSistema);
			return tiposEvento.Length == 0 ? eventos : Array.FindAll(eventos, delegate(Evento e) { return Array.IndexOf(tiposEvento, e.Tipo) >= 0; });
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			ushort valor = Conversao.ParaUshort(codigo);
			return Array.Find(Eventos(), delegate(Evento e) { return e.Codigo == valor; });
		}

		protected override string GetCodigo(object registro)
		{
			return ((Evento)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Evento)registro).Descricao;
		}
	}
}
