/*
 * Declares an empty internal class, FPTercCons, in the FPTerc namespace.
 */
namespace FPTerc
{
    class FPTercCons
    {
    }
}
