using System;

namespace WK.Windows.Forms
{
	public delegate void DataTreeViewAnoEventHandler(object sender, AnoSelecionadoEventArgs e);
	public delegate void DataTreeViewMesAnoEventHandler(object sender, MesAnoSelecionadoEventArgs e);
	public delegate void DataTreeViewDataEventHandler(object sender, DataSelecionadaEventArgs e);

	/// <summary>The year chosen in a tree of dates.</summary>
	public class AnoSelecionadoEventArgs : EventArgs
	{
		private int ano;

		public AnoSelecionadoEventArgs(int ano)
		{
			this.ano = ano;
		}

		public int Ano { get { return ano; } }
	}

	/// <summary>The month chosen in a tree of dates.</summary>
	public class MesAnoSelecionadoEventArgs : EventArgs
	{
		private MesAno mesAno;

		public MesAnoSelecionadoEventArgs(MesAno mesAno)
		{
			this.mesAno = mesAno;
		}

		public MesAno MesAno { get { return mesAno; } }
	}

	/// <summary>The day chosen in a tree of dates.</summary>
	public class DataSelecionadaEventArgs : EventArgs
	{
		private DateTime data;

		public DataSelecionadaEventArgs(DateTime data)
		{
			this.data = data;
		}

		public DateTime Data { get { return data; } }
	}
}
