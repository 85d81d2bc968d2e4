namespace WK.Windows.Forms
{
	/// <summary>What an ItensEditor asks of its form at each step of editing an item of a list.</summary>
	public enum TipoAcaoItensEditor
	{
		/// <summary>Show the object in edit (a selected item, or a blank one) in the controls.</summary>
		ItemEmEdicao,
		/// <summary>Copy the controls into the object in edit.</summary>
		ItemEditado,
		/// <summary>Add the object in edit to the list.</summary>
		NovoItem,
		/// <summary>Put the object in edit in place of the item at ItemIndex.</summary>
		NovoItemEditado,
		/// <summary>Remove the item at ItemIndex.</summary>
		ItemExcluido
	}
}
