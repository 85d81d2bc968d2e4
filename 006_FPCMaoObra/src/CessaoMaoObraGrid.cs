/*
 * Grid whose Editor property returns the base editor as a CessaoMaoObraRegistroEditor, or null
 * otherwise.
 */
using WK.Windows.Forms;

namespace FPCMaoObra
{
    class CessaoMaoObraGrid : WKGrid
    {
        internal new CessaoMaoObraRegistroEditor Editor
        {
            get { return base.Editor as CessaoMaoObraRegistroEditor; }
            set { base.Editor = value; }
        }
    }
}
