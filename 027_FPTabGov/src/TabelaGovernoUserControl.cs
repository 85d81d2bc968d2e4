/*
 * Base user control whose virtual members all return null until a subclass overrides them.
 * Subclasses supply the editor, action label, accept and cancel buttons, and data panel, so
 * callers must allow for null.
 */
using System.ComponentModel;
using System.Windows.Forms;

using WK.Windows.Forms;

namespace FPTabGov {
    using WK.Radar.Windows;
    
    public class TabelaGovernoUserControl:DataUserControl {
        public TabelaGovernoUserControl() {}
        
        public virtual RegistroEditor Editor {
            get {return null;}
        }

        public virtual Label AcaoLabel {
            get {return null;}
        }

        public virtual Button AcceptButton {
            get {return null;}
        }        
        
        public virtual Button CancelButton {
            get {return null;}
        }
        
        public virtual Panel DataPanel {
            get {return null;}
        }
    }
}
