namespace WK.Windows.Forms
{
	/// <summary>
	/// What an ItensEditor asks of its form at each step of editing an item of a list. Each step has one
	/// value; the other names of a step are the ones that different programs use for it.
	/// </summary>
	public enum TipoAcaoItensEditor
	{
		/// <summary>Show the object in edit (a selected item, or a blank one) in the controls.</summary>
		ItemEmEdicao = 0,
		AbrirEdicao = ItemEmEdicao, AlterarObjeto = ItemEmEdicao, Inclusao = ItemEmEdicao, Mostra = ItemEmEdicao, Retrieve = ItemEmEdicao, Selecionar = ItemEmEdicao, Selecao = ItemEmEdicao, EditaObjeto = ItemEmEdicao, SelecionaItem = ItemEmEdicao, CopiarParaCampos = ItemEmEdicao, ExibirDadosEditar = ItemEmEdicao, Selecionando = ItemEmEdicao,
		/// <summary>Copy the controls into the object in edit (the form may put another object in its place).</summary>
		ItemEditado = 1,
		CriarObjetoEdicao = ItemEditado, ObterObjeto = ItemEditado, Recupera = ItemEditado, Store = ItemEditado, Deselecionar = ItemEditado, ObterValores = ItemEditado, Atualizacao = ItemEditado, CancelaEdicao = ItemEditado, EdicaoRegistro = ItemEditado, CopiarParaObjeto = ItemEditado, TrazerDadosEditados = ItemEditado, Editando = ItemEditado,
		/// <summary>Add the object in edit to the list.</summary>
		NovoItem = 2,
		Adicionar = NovoItem, AdicionarObjeto = NovoItem, Adicao = NovoItem, Add = NovoItem, Criacao = NovoItem, Confirmacao = NovoItem, IncluirItem = NovoItem, Incluir = NovoItem, Adicionando = NovoItem,
		/// <summary>Put the object in edit in place of the item at ItemIndex.</summary>
		NovoItemEditado = 3,
		Alterar = NovoItemEditado, InserirObjeto = NovoItemEditado, Update = NovoItemEditado, Atualizar = NovoItemEditado, Insercao = NovoItemEditado, Alteracao = NovoItemEditado, IncluirGrupoEditado = NovoItemEditado, Alterando = NovoItemEditado,
		/// <summary>Remove the item at ItemIndex.</summary>
		ItemExcluido = 4,
		Remover = ItemExcluido, RemoverObjeto = ItemExcluido, Remocao = ItemExcluido, Del = ItemExcluido, Exclusao = ItemExcluido, ExcluirItem = ItemExcluido, Removendo = ItemExcluido
	}
}
