using System.Runtime.InteropServices;

namespace FPCompVal
{
    /// <summary>
    /// Representa o manipulador que administrará eventos relacionados a funcionário.
    /// </summary>
    /// <param name="args">Objeto <see cref="FolhaFuncionarioEventArgs"/> que representa os dados do evento.</param>
    [ComVisible(false)]
    public delegate void FolhaFuncionarioEventHandler(FolhaFuncionarioEventArgs args);

    /// <summary>
    /// Representa o manipulador que administrará eventos relacionado aos parâmetros processados.
    /// </summary>
    /// <param name="args">Objeto <see cref="ParametroProcessadoEventArgs"/> que representa os dados do evento.</param>
    [ComVisible(false)]
    public delegate void ParametroProcessadoEventHandler(ParametroProcessadoEventArgs args);
}
