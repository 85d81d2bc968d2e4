using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Transport vouchers entered together, with notes. The same line may not be given twice
	/// for months that meet.</summary>
	public abstract class LancamentoValeTransporteBase
	{
		private string observacoes = string.Empty;
		private List<ValeTransporte> valesTransporte = new List<ValeTransporte>();

		public string Observacoes { get { return observacoes; } set { observacoes = value; } }
		public List<ValeTransporte> ValesTransporte { get { return valesTransporte; } set { valesTransporte = value; } }

		public int QuantidadeValesTransporte
		{
			get { return valesTransporte.Count; }
		}

		public ValeTransporte[] GetValesTransporte()
		{
			return valesTransporte.ToArray();
		}

		/// <summary>Puts the voucher in place of the one at the index (-1: adds it).</summary>
		public void AdicionaValeTransporte(int indice, ValeTransporte vale)
		{
			for (int i = 0; i < valesTransporte.Count; i++)
				if (i != indice && valesTransporte[i].IdLinhaTransporte == vale.IdLinhaTransporte && valesTransporte[i].Coincide(vale))
					throw new WKConsistenciaException("Já existe um vale-transporte desta linha com vigência coincidindo com a informada.");
			if (indice < 0) valesTransporte.Add(vale);
			else valesTransporte[indice] = vale;
		}

		public void RemoveValeTransporte(int indice)
		{
			valesTransporte.RemoveAt(indice);
		}
	}

	/// <summary>An employee's transport vouchers (those a collective entry gave included).</summary>
	public class LancamentoValeTransporte : LancamentoValeTransporteBase
	{
		private uint idFuncionario;

		public uint IdFuncionario { get { return idFuncionario; } set { idFuncionario = value; } }

		public override bool Equals(object obj)
		{
			LancamentoValeTransporte outro = obj as LancamentoValeTransporte;
			return outro != null && outro.idFuncionario == idFuncionario;
		}

		public override int GetHashCode()
		{
			return (int)idFuncionario;
		}
	}

	/// <summary>Transport vouchers given at once to several employees: saved, each one's entry gets them.</summary>
	public class LancamentoValeTransporteColetivo : LancamentoValeTransporteBase
	{
		private uint id;
		private List<uint> funcionarios = new List<uint>();

		public uint Id { get { return id; } set { id = value; } }
		public List<uint> Funcionarios { get { return funcionarios; } set { funcionarios = value; } }

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}

		public void AdicionaFuncionario(uint[] idsFuncionarios)
		{
			funcionarios.AddRange(idsFuncionarios);
		}

		public void LimpaFuncionarios()
		{
			funcionarios.Clear();
		}

		public void RemoveFuncionario(uint idFuncionario)
		{
			funcionarios.Remove(idFuncionario);
		}

		public override bool Equals(object obj)
		{
			LancamentoValeTransporteColetivo outro = obj as LancamentoValeTransporteColetivo;
			return outro != null && outro.id == id;
		}

		public override int GetHashCode()
		{
			return (int)id;
		}
	}
}
