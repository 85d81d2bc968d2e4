namespace WK.Radar.Folha.Biz
{
	/// <summary>The transfers of employees between companies of a group without charge to the employee.</summary>
	public class TransferenciaSemOnusBiz : FolhaBaseBiz
	{
		public TransferenciaSemOnusBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>Whether the company records a transfer of the employee (whose termination is then by transfer).</summary>
		public static bool DemissaoPorTransferencia(AbreEmpresaResult empresa, WK.Radar.Objetos.Funcionario funcionario)
		{
			return funcionario != null && WK.Radar.Biz.Repositorio.Le<WK.Radar.Folha.Objetos.TransferenciaSemOnus>(empresa.Empresa).Exists(delegate(WK.Radar.Folha.Objetos.TransferenciaSemOnus t) { return t.IdFuncionario == funcionario.Id; });
		}
	}
}
