using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>What the lists show of an employee.</summary>
	public class FuncionarioSimplificado
	{
		private uint id;
		private uint codigo;
		private string nome = string.Empty;
		private DateTime dataDemissao;

		public uint Id { get { return id; } set { id = value; } }
		public uint Codigo { get { return codigo; } set { codigo = value; } }
		public string Nome { get { return nome; } set { nome = value; } }
		/// <summary>DateTime.MinValue while employed.</summary>
		public DateTime DataDemissao { get { return dataDemissao; } set { dataDemissao = value; } }
	}
}
