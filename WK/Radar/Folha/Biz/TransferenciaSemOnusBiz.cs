namespace WK.Radar.Folha.Biz
{
	/// <summary>The transfers of employees between companies of a group without charge to the employee.</summary>
	public class TransferenciaSemOnusBiz : FolhaBaseBiz
	{
		public TransferenciaSemOnusBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}
	}
}
