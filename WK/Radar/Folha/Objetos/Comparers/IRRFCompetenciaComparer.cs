using System.Collections;
using System.Windows.Forms;

namespace WK.Radar.Folha.Objetos.Comparers
{
	/// <summary>Orders IRRF tables (or tree nodes holding them) by competência, then vigência.</summary>
	public class IRRFCompetenciaComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			IRRF a = (x is TreeNode ? ((TreeNode)x).Tag : x) as IRRF;
			IRRF b = (y is TreeNode ? ((TreeNode)y).Tag : y) as IRRF;
			if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
			int competencia = a.Competencia.CompareTo(b.Competencia);
			return competencia != 0 ? competencia : a.Vigencia.CompareTo(b.Vigencia);
		}
	}
}
