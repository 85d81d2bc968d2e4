/*
 * Starts the desktop application and provides the editor for INSS records. Main names the
 * application, sets the current module and runs MainForm. The editor keeps one list of INSS
 * objects, loaded sorted through the business object and reloaded whenever a company is opened.
 * The list is also what DataSource exposes. Saving sends each edited record through biz.Grava and
 * rebuilds the event's records as initial/saved pairs. The after-save and after-delete handlers
 * use those pairs to update the list in place, matching entries by their initial object.
 */
namespace FPTabGov {
    using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Windows.Forms;
    using WK.Windows;
    using WK.Windows.Forms;
    using WK.Radar;
    using WK.Radar.Windows;
    using WK.Radar.Folha.Biz;
    using WK.Radar.Folha.Objetos;
        
    /// <summary>
    /// The application name and module are set before Run opens MainForm; STAThread is required for
    /// Windows Forms UI.
    /// </summary>
    public class EntryPoint {
        [STAThread]
        public static void Main() {
            RadarWinApp app = new RadarWinApp();
            app.Nome = "Tabelas do Governo";
            RadarInstance.Modulo = Modulo.TabGov;
            app.Run(typeof(MainForm));
        }
    }
    
    [RegistroType(typeof(INSS))]
    public class INSSRegistroEditor:RadarRegistroEditor {
        private INSSBiz biz;
        /// <summary>
        /// Single backing store; every access goes through ArrayList.Synchronized wrappers, which
        /// share this list's contents.
        /// </summary>
        private ArrayList list = new ArrayList();
        private System.ComponentModel.Container components = null;
        
        ///<summary>Inicializa nova instância de INSSRegistroEditor</summary>
        public INSSRegistroEditor() {
            // Dispose unsubscribes this handler, otherwise the event would keep referencing the
            // editor after it is gone.
            RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);
            biz = new INSSBiz();
            
            //Eventos
            GravaRegistros      +=new RegistroEventHandler(OnGravaRegistros);
            RegistrosGravados   +=new RegistroEventHandler(OnRegistrosGravados);
            ExcluiRegistros     +=new RegistroEventHandler(OnExcluiRegistros);
            RegistrosExcluidos  +=new RegistroEventHandler(OnRegistrosExcluidos);
            
            // If no company is open yet, the list stays empty until OnAbriuEmpresa fills it.
            if(RadarInstance.TemEmpresaAberta) {
                BuscaINSS();
            }
        }
        
        /// <summary>Retorna instância da classe INSSBiz</summary>
        public INSSBiz Biz {
            get {return biz;}
        }

        ///<summary>Faz a busca de INSS e guarda no DataSource</summary>
        private void BuscaINSS() {
            // The list is cleared and refilled rather than replaced, so wrappers already handed
            // out by DataSource see the new contents.
            ArrayList list = ArrayList.Synchronized(this.list);
            list.Clear();
            INSS[] inss = biz.Busca(null);
            System.Array.Sort(inss, new WK.Radar.Folha.Objetos.Comparers.INSSCompetenciaComparer());
            list.AddRange(inss);
        }

        private void OnAbriuEmpresa(object sender, EmpresaEventArgs e) {
            BuscaINSS();
        }
        
        public override object DataSource {
            // Each call wraps the same list, so the consumer sees later additions, replacements
            // and removals.
            get { return ArrayList.Synchronized(list); }
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e) {						
            RegistroCollection registros = new RegistroCollection();
                            
			// The two arrays are read in parallel: index i holds the edited and initial versions
			// of the same record.
			object[] eds = e.Registros.GetEditados();
			object[] ins = e.Registros.GetIniciais();
			
			for(int i=0;i<eds.Length;i++){
				INSS inss = (INSS)eds[i];
				// Grava takes the entry by ref, so inss may be a different object afterwards; the
				// pair keeps the pre-edit object as Inicial so later lookups by IndexOf still find
				// it in the list.
				biz.Grava(ref inss);
				registros.Add(new Registro(ins[i], inss));
			}
				
			// The pairs built above replace the event's records, so later handlers receive the
			// object Grava returned as Editado.
			e.Registros.Clear();
			e.Registros.AddRange(registros);
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e) {
            
        }
            
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e) {
            ArrayList list = ArrayList.Synchronized(this.list);
            foreach (Registro registro in e.Registros) {
                INSS inss = registro.Inicial as INSS;
                // IndexOf compares with Equals; a record no longer in the list is skipped.
                int i = list.IndexOf(inss);
                if (i != -1) {list.RemoveAt(i);}
            }           
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e) {
            ArrayList list = ArrayList.Synchronized(this.list);
            foreach (Registro registro in e.Registros) {
				INSS inss = registro.Inicial as INSS;
				// An Id of 0 marks a record that was new, so its saved version is appended at the
				// end, outside the sorted order. Otherwise the saved version takes the initial
				// one's slot, e.g. at index 3 if that is where it was found.
				if(inss.Id == 0) {
					list.Add(registro.Editado);
				} else {
					int i = list.IndexOf(registro.Inicial);
					if (i != -1) {
						list[i] = registro.Editado;					
					}
				}
			}
		}
 
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
                // A fresh delegate removes the earlier subscription because delegates compare by
                // target and method.
                RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnAbriuEmpresa);
            }
            base.Dispose( disposing );
        }
    }
}
