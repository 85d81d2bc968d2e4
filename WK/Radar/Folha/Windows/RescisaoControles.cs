/*
 * Input controls for terminations. MotivoRescisaoTextBox looks up reasons in the repository's
 * table, refusing the codes in FiltroMotivos and, with SomenteIndenizacao set, any reason whose
 * FGTS fine is not above zero. The two combo boxes list the values of an enum through
 * BaseEnumComboBox.
 */
using System;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A box for the code of a reason of termination (the system's table), but those of FiltroMotivos;
	/// with SomenteIndenizacao, only those with an FGTS fine.</summary>
	public class MotivoRescisaoTextBox : RegistroTextBox
	{
		private ushort[] filtroMotivos = new ushort[0];
		private bool somenteIndenizacao;

		/// <summary>The codes the box refuses.</summary>
		public ushort[] FiltroMotivos
		{
			get { return filtroMotivos; }
			// Null is stored as an empty array, so the lookup never searches a null list.
			set { filtroMotivos = value ?? new ushort[0]; }
		}

		public bool SomenteIndenizacao
		{
			get { return somenteIndenizacao; }
			set { somenteIndenizacao = value; }
		}

		public MotivoRescisao MotivoRescisaoSelecionado
		{
			get { return (MotivoRescisao)Registro; }
		}

		protected override string NomeRegistro
		{
			get { return "Motivo"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			ushort valor = Conversao.ParaUshort(codigo);
			// A refused code gives no record even when it exists: with FiltroMotivos {3, 7},
			// typing 3 finds nothing.
			if (Array.IndexOf(filtroMotivos, valor) >= 0) return null;
			// The first reason that matches the code and the fine rule is returned; with no match,
			// Find returns null.
			return Repositorio.Le<MotivoRescisao>(null).Find(delegate(MotivoRescisao m) { return m.Codigo == valor && (!somenteIndenizacao || m.MultaFGTS > 0); });
		}

		protected override string GetCodigo(object registro)
		{
			return ((MotivoRescisao)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((MotivoRescisao)registro).Descricao;
		}
	}

	public class MotivoInternoRescisaoComboBox : BaseEnumComboBox
	{
		public MotivoInternoRescisaoComboBox()
		{
			TipoEnum = typeof(MotivoInternoRescisao);
		}
	}

	public class TipoMotivoComplementarComboBox : BaseEnumComboBox
	{
		public TipoMotivoComplementarComboBox()
		{
			TipoEnum = typeof(TipoMotivoComplementar);
		}
	}
}
