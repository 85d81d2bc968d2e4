/*
 * Holds the Id of a fiscal document, found only among documents with IdFilial 0 or of the box's
 * branch. The branch is IdFilial when set nonzero, else the linked FilialTextBox's. When that box
 * changes, this one is enabled only while it holds a branch, and a document of another branch is
 * cleared. Setting IdDocumento or ValorLigado goes through BuscaPorCodigo, so the same branch rule
 * applies.
 */
using System;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>A box for the code of a kind of fiscal document of the branch (IdFilial, else the one in
	/// FilialTextBox, which enables the box as it holds a branch).</summary>
	public class DocumentoTextBox : RegistroTextBox
	{
		private ushort idFilial;
		private FilialTextBox filialTextBox;

		public DocumentoBiz DocumentoBiz
		{
			get { return new DocumentoBiz(RadarInstance.EmpresaAtual); }
		}

		public ushort IdFilial
		{
			// With no idFilial and no linked box this gives 0, and then only documents with
			// IdFilial 0 are found.
			get { return idFilial != 0 || filialTextBox == null ? idFilial : filialTextBox.IdFilial; }
			set { idFilial = value; }
		}

		public FilialTextBox FilialTextBox
		{
			get { return filialTextBox; }
			set
			{
				// Unhooking first keeps a replaced box from still enabling or clearing this one.
				if (filialTextBox != null) filialTextBox.RegistroChanged -= new EventHandler(OnFilialChanged);
				filialTextBox = value;
				if (filialTextBox != null) filialTextBox.RegistroChanged += new EventHandler(OnFilialChanged);
			}
		}

		/// <summary>The Id of the document in the box; 0 when none.</summary>
		public uint IdDocumento
		{
			get { return Registro != null ? ((Documento)Registro).Id : 0; }
			set { Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : BuscaPorCodigo(value.ToString()); }
		}

		protected internal override object ValorLigado
		{
			get { return IdDocumento; }
			set { IdDocumento = Convert.ToUInt32(value); }
		}

		private void OnFilialChanged(object sender, EventArgs e)
		{
			Enabled = filialTextBox.IdFilial != 0;
			// Documents with IdFilial 0 stay for every branch; a document of branch 2 is cleared
			// when the branch becomes 3.
			if (Registro != null && ((Documento)Registro).IdFilial != 0 && ((Documento)Registro).IdFilial != IdFilial) IdDocumento = 0;
		}

		protected override string NomeRegistro
		{
			get { return "Documento"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			uint id;
			// Text that is not a whole number finds nothing.
			Documento documento = uint.TryParse(codigo, out id) ? DocumentoBiz.Le(id) : null;
			return documento != null && (documento.IdFilial == 0 || documento.IdFilial == IdFilial) ? documento : null;
		}

		protected override string GetCodigo(object registro)
		{
			return ((Documento)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Documento)registro).Descricao;
		}
	}
}
