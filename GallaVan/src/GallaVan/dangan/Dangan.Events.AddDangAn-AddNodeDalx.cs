/*
 * Exposes thirty completion events on the Dangan SOAP client, each a public event whose add and
 * remove accessors only fold a subscriber into, or out of, a delegate field with the same name
 * plus an Event suffix. Nothing here raises an event. Any code that invokes one of those fields
 * calls every handler attached through these accessors. Handlers can be attached or detached in
 * any order, and the SoapHttpClientProtocol base supplies the web-service plumbing.
 */
namespace GallaVan.dangan {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// With explicit accessors the event name and its storage differ. Handlers land in
        /// AddDangAnCompletedEvent, and even inside the class the event name cannot be invoked, so
        /// raising it means invoking that field.
        /// </summary>
        public event AddDangAnCompletedEventHandler AddDangAnCompleted {
            // Adding to a null field yields just the new handler. Adding the same handler twice
            // stores it twice, so it would then run twice each time the field is invoked.
            add { AddDangAnCompletedEvent += value; }
            // Removal drops only the last matching occurrence. Removing a handler that was never
            // added leaves the field as it was, and removing the only handler sets the field back
            // to null, so an invoker has to check for null first.
            remove { AddDangAnCompletedEvent -= value; }
        }
        
        public event AddnodeCompletedEventHandler AddnodeCompleted {
            add { AddnodeCompletedEvent += value; }
            remove { AddnodeCompletedEvent -= value; }
        }
        
        public event AddPreNodeCompletedEventHandler AddPreNodeCompleted {
            add { AddPreNodeCompletedEvent += value; }
            remove { AddPreNodeCompletedEvent -= value; }
        }
        
        public event AddPreNodeUndoRedoCompletedEventHandler AddPreNodeUndoRedoCompleted {
            add { AddPreNodeUndoRedoCompletedEvent += value; }
            remove { AddPreNodeUndoRedoCompletedEvent -= value; }
        }
        
        public event AddTopNodeCompletedEventHandler AddTopNodeCompleted {
            add { AddTopNodeCompletedEvent += value; }
            remove { AddTopNodeCompletedEvent -= value; }
        }
        
        public event EditSernumCompletedEventHandler EditSernumCompleted {
            add { EditSernumCompletedEvent += value; }
            remove { EditSernumCompletedEvent -= value; }
        }
        
        public event AddanjuanCompletedEventHandler AddanjuanCompleted {
            add { AddanjuanCompletedEvent += value; }
            remove { AddanjuanCompletedEvent -= value; }
        }
        
        public event EditanjuanCompletedEventHandler EditanjuanCompleted {
            add { EditanjuanCompletedEvent += value; }
            remove { EditanjuanCompletedEvent -= value; }
        }
        
        public event EditdanganClassCompletedEventHandler EditdanganClassCompleted {
            add { EditdanganClassCompletedEvent += value; }
            remove { EditdanganClassCompletedEvent -= value; }
        }
        
        /// <summary>
        /// EditdanganClass1Completed keeps its own field, apart from EditdanganClassCompleted
        /// above, so a handler on one is not called when the other's field is invoked; the other
        /// numbered pairs work the same way.
        /// </summary>
        public event EditdanganClass1CompletedEventHandler EditdanganClass1Completed {
            add { EditdanganClass1CompletedEvent += value; }
            remove { EditdanganClass1CompletedEvent -= value; }
        }
        
        public event AddjuannmlCompletedEventHandler AddjuannmlCompleted {
            add { AddjuannmlCompletedEvent += value; }
            remove { AddjuannmlCompletedEvent -= value; }
        }
        
        /// <summary>
        /// Addjuannml1Completed and AddjuannmlCompleted write to different fields, so a caller
        /// wanting both notifications must subscribe to both.
        /// </summary>
        public event Addjuannml1CompletedEventHandler Addjuannml1Completed {
            add { Addjuannml1CompletedEvent += value; }
            remove { Addjuannml1CompletedEvent -= value; }
        }
        
        public event InsertjuannmlCompletedEventHandler InsertjuannmlCompleted {
            add { InsertjuannmlCompletedEvent += value; }
            remove { InsertjuannmlCompletedEvent -= value; }
        }
        
        public event Insertjuannml1CompletedEventHandler Insertjuannml1Completed {
            add { Insertjuannml1CompletedEvent += value; }
            remove { Insertjuannml1CompletedEvent -= value; }
        }
        
        public event SetAjmlSerNumCompletedEventHandler SetAjmlSerNumCompleted {
            add { SetAjmlSerNumCompletedEvent += value; }
            remove { SetAjmlSerNumCompletedEvent -= value; }
        }
        
        public event GetGzCompletedEventHandler GetGzCompleted {
            add { GetGzCompletedEvent += value; }
            remove { GetGzCompletedEvent -= value; }
        }
        
        /// <summary>
        /// ssExcSQLCompleted and ExcSQLCompleted differ only by prefix but use separate fields, and
        /// subscribing to one never attaches a handler to the other.
        /// </summary>
        public event ssExcSQLCompletedEventHandler ssExcSQLCompleted {
            add { ssExcSQLCompletedEvent += value; }
            remove { ssExcSQLCompletedEvent -= value; }
        }
        
        public event ExcSQLCompletedEventHandler ExcSQLCompleted {
            add { ExcSQLCompletedEvent += value; }
            remove { ExcSQLCompletedEvent -= value; }
        }
        
        /// <summary>
        /// SetTagCompleted and the DelTagCompleted event further down store handlers independently,
        /// so detaching from one leaves the other's handlers in place.
        /// </summary>
        public event SetTagCompletedEventHandler SetTagCompleted {
            add { SetTagCompletedEvent += value; }
            remove { SetTagCompletedEvent -= value; }
        }
        
        public event UpdateDanganTagCompletedEventHandler UpdateDanganTagCompleted {
            add { UpdateDanganTagCompletedEvent += value; }
            remove { UpdateDanganTagCompletedEvent -= value; }
        }
        
        public event UpdatetableCompletedEventHandler UpdatetableCompleted {
            add { UpdatetableCompletedEvent += value; }
            remove { UpdatetableCompletedEvent -= value; }
        }
        
        public event UpdateDaClassCompletedEventHandler UpdateDaClassCompleted {
            add { UpdateDaClassCompletedEvent += value; }
            remove { UpdateDaClassCompletedEvent -= value; }
        }
        
        /// <summary>
        /// UpdateDaClass1Completed follows the same pattern as UpdateDaClassCompleted but keeps a
        /// separate invocation list.
        /// </summary>
        public event UpdateDaClass1CompletedEventHandler UpdateDaClass1Completed {
            add { UpdateDaClass1CompletedEvent += value; }
            remove { UpdateDaClass1CompletedEvent -= value; }
        }
        
        public event UpdatetablemlCompletedEventHandler UpdatetablemlCompleted {
            add { UpdatetablemlCompletedEvent += value; }
            remove { UpdatetablemlCompletedEvent -= value; }
        }
        
        public event EditJuannmlCompletedEventHandler EditJuannmlCompleted {
            add { EditJuannmlCompletedEvent += value; }
            remove { EditJuannmlCompletedEvent -= value; }
        }
        
        public event EditNodeCompletedEventHandler EditNodeCompleted {
            add { EditNodeCompletedEvent += value; }
            remove { EditNodeCompletedEvent -= value; }
        }
        
        public event EditDalxCompletedEventHandler EditDalxCompleted {
            add { EditDalxCompletedEvent += value; }
            remove { EditDalxCompletedEvent -= value; }
        }
        
        public event UpdateDnSerNumCompletedEventHandler UpdateDnSerNumCompleted {
            add { UpdateDnSerNumCompletedEvent += value; }
            remove { UpdateDnSerNumCompletedEvent -= value; }
        }
        
        public event DelTagCompletedEventHandler DelTagCompleted {
            add { DelTagCompletedEvent += value; }
            remove { DelTagCompletedEvent -= value; }
        }
        
        /// <summary>
        /// AddNodeDalxCompleted follows the same forwarding pattern as every event above, with
        /// AddNodeDalxCompletedEvent as its field.
        /// </summary>
        public event AddNodeDalxCompletedEventHandler AddNodeDalxCompleted {
            add { AddNodeDalxCompletedEvent += value; }
            remove { AddNodeDalxCompletedEvent -= value; }
        }
    }
}
