namespace GallaVan.dangan {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each completion event stores its handlers in a private delegate field declared elsewhere
        /// in this class, so raising the event means invoking that field, and this part never
        /// raises any of them.
        /// </summary>
        public event AddDangAnCompletedEventHandler AddDangAnCompleted {
            // += combines delegates into a new invocation list, and a handler added twice is
            // called twice for one completion.
            add { st += value; }
            // -= takes off the last matching occurrence of the handler, and removing one that was
            // never added does nothing.
            remove { st -= value; }
        }
        
        public event AddnodeCompletedEventHandler AddnodeCompleted {
            add { su += value; }
            remove { su -= value; }
        }
        
        public event AddPreNodeCompletedEventHandler AddPreNodeCompleted {
            add { sv += value; }
            remove { sv -= value; }
        }
        
        public event AddPreNodeUndoRedoCompletedEventHandler AddPreNodeUndoRedoCompleted {
            add { sw += value; }
            remove { sw -= value; }
        }
        
        public event AddTopNodeCompletedEventHandler AddTopNodeCompleted {
            add { sx += value; }
            remove { sx -= value; }
        }
        
        public event EditSernumCompletedEventHandler EditSernumCompleted {
            add { sy += value; }
            remove { sy -= value; }
        }
        
        /// <summary>
        /// Every event has its own field, so a handler on one completion is never called for
        /// another call's result, even when the names look alike.
        /// </summary>
        public event AddanjuanCompletedEventHandler AddanjuanCompleted {
            add { ta += value; }
            remove { ta -= value; }
        }
        
        public event EditanjuanCompletedEventHandler EditanjuanCompleted {
            add { tb += value; }
            remove { tb -= value; }
        }
        
        public event EditdanganClassCompletedEventHandler EditdanganClassCompleted {
            add { tc += value; }
            remove { tc -= value; }
        }
        
        /// <summary>
        /// Events with a trailing 1 are separate from the unnumbered ones and keep their own
        /// handler field, so subscribing to one does not subscribe to the other.
        /// </summary>
        public event EditdanganClass1CompletedEventHandler EditdanganClass1Completed {
            add { td += value; }
            remove { td -= value; }
        }
        
        public event AddjuannmlCompletedEventHandler AddjuannmlCompleted {
            add { te += value; }
            remove { te -= value; }
        }
        
        public event Addjuannml1CompletedEventHandler Addjuannml1Completed {
            add { tf += value; }
            remove { tf -= value; }
        }
        
        public event InsertjuannmlCompletedEventHandler InsertjuannmlCompleted {
            add { tg += value; }
            remove { tg -= value; }
        }
        
        public event Insertjuannml1CompletedEventHandler Insertjuannml1Completed {
            add { ti += value; }
            remove { ti -= value; }
        }
        
        public event SetAjmlSerNumCompletedEventHandler SetAjmlSerNumCompleted {
            add { tj += value; }
            remove { tj -= value; }
        }
        
        public event GetGzCompletedEventHandler GetGzCompleted {
            add { tk += value; }
            remove { tk -= value; }
        }
        
        /// <summary>
        /// ssExcSQLCompleted and ExcSQLCompleted store handlers in different fields, so each
        /// receives only the completions that its own call raises.
        /// </summary>
        public event ssExcSQLCompletedEventHandler ssExcSQLCompleted {
            add { tl += value; }
            remove { tl -= value; }
        }
        
        public event ExcSQLCompletedEventHandler ExcSQLCompleted {
            add { tn += value; }
            remove { tn -= value; }
        }
        
        public event SetTagCompletedEventHandler SetTagCompleted {
            add { to += value; }
            remove { to -= value; }
        }
        
        public event UpdateDanganTagCompletedEventHandler UpdateDanganTagCompleted {
            add { tp += value; }
            remove { tp -= value; }
        }
        
        public event UpdatetableCompletedEventHandler UpdatetableCompleted {
            add { tq += value; }
            remove { tq -= value; }
        }
        
        public event UpdateDaClassCompletedEventHandler UpdateDaClassCompleted {
            add { tr += value; }
            remove { tr -= value; }
        }
        
        public event UpdateDaClass1CompletedEventHandler UpdateDaClass1Completed {
            add { ts += value; }
            remove { ts -= value; }
        }
        
        public event UpdatetablemlCompletedEventHandler UpdatetablemlCompleted {
            add { tt += value; }
            remove { tt -= value; }
        }
        
        public event EditJuannmlCompletedEventHandler EditJuannmlCompleted {
            add { tu += value; }
            remove { tu -= value; }
        }
        
        public event EditNodeCompletedEventHandler EditNodeCompleted {
            add { tv += value; }
            remove { tv -= value; }
        }
        
        public event EditDalxCompletedEventHandler EditDalxCompleted {
            add { tw += value; }
            remove { tw -= value; }
        }
        
        public event UpdateDnSerNumCompletedEventHandler UpdateDnSerNumCompleted {
            add { tx += value; }
            remove { tx -= value; }
        }
        
        public event DelTagCompletedEventHandler DelTagCompleted {
            add { ty += value; }
            remove { ty -= value; }
        }
        
        public event AddNodeDalxCompletedEventHandler AddNodeDalxCompleted {
            add { tz += value; }
            remove { tz -= value; }
        }
    }
}
