/*
 * Base user control whose members all return null; being virtual, each returns something else only
 * where a subclass overrides it, so callers must allow for null.
 */
using System.Windows.Forms;

using WK.Windows.Forms;

namespace FPLancVT
{
    public class LancamentoValeTransporteUserControl : DataUserControl
    {

        public virtual RegistroEditor Editor
        {
            get{return null;}
        }

        public virtual Label AcaoLabel
        {
            get{return null;}
        }

        public virtual Button AcceptButton
        {
            get{return null;}
        }

        public virtual Button CancelButton
        {
            get{return null;}
        }

        public virtual WKGrid Grid
        {
            get{return null;}
        }
    }
}
