/*
 * Exposes a set of public events on the Dangan SOAP client class, each declared with explicit add
 * and remove accessors that forward subscriptions to a delegate field with the event's name plus
 * "Event" in the same partial class. Subscribing appends a handler to that field's invocation
 * list, and unsubscribing takes it out again, so the field always reflects the handlers currently
 * attached. Each accessor pair touches only its own field, so the events share no state with one
 * another. Handlers can be attached or detached in any order and at any time.
 */
namespace GallaVan.dangan {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Explicit accessors mean the backing delegate lives in a separately named field rather
        /// than a compiler-generated one; the same forwarding repeats for every event below, each
        /// naming its own field.
        /// </summary>
        public event sortDTManageNodeSernumCompletedEventHandler sortDTManageNodeSernumCompleted {
            // Adding null leaves the field unchanged, because delegate combination with null
            // yields the other operand. Adding a handler that is already present adds it a second
            // time, so it then runs twice per invocation and needs two removals.
            add { sortDTManageNodeSernumCompletedEvent += value; }
            // Subtraction removes the last occurrence of the handler from the invocation list. A
            // handler that was never added leaves the field as it was, and removing the only
            // remaining handler sets the field to null.
            remove { sortDTManageNodeSernumCompletedEvent -= value; }
        }
        public event DelDTManageNodeCompletedEventHandler DelDTManageNodeCompleted {
            add { DelDTManageNodeCompletedEvent += value; }
            remove { DelDTManageNodeCompletedEvent -= value; }
        }
        public event SearchDTManageAllDataCompletedEventHandler SearchDTManageAllDataCompleted {
            add { SearchDTManageAllDataCompletedEvent += value; }
            remove { SearchDTManageAllDataCompletedEvent -= value; }
        }
        public event GetDTManageFatherID_TreeCompletedEventHandler GetDTManageFatherID_TreeCompleted {
            add { GetDTManageFatherID_TreeCompletedEvent += value; }
            remove { GetDTManageFatherID_TreeCompletedEvent -= value; }
        }
        /// <summary>
        /// Subscribing here never affects any other event, because this pair reads and writes only
        /// SetDTManageSerNumCompletedEvent.
        /// </summary>
        public event SetDTManageSerNumCompletedEventHandler SetDTManageSerNumCompleted {
            add { SetDTManageSerNumCompletedEvent += value; }
            remove { SetDTManageSerNumCompletedEvent -= value; }
        }
        public event EditDTManageNodeCompletedEventHandler EditDTManageNodeCompleted {
            add { EditDTManageNodeCompletedEvent += value; }
            remove { EditDTManageNodeCompletedEvent -= value; }
        }
        public event ZZ_JM_CopyCompletedEventHandler ZZ_JM_CopyCompleted {
            add { ZZ_JM_CopyCompletedEvent += value; }
            remove { ZZ_JM_CopyCompletedEvent -= value; }
        }
        public event UpdateJNMLSerNumCompletedEventHandler UpdateJNMLSerNumCompleted {
            add { UpdateJNMLSerNumCompletedEvent += value; }
            remove { UpdateJNMLSerNumCompletedEvent -= value; }
        }
        public event GetDataInfoNumberSCompletedEventHandler GetDataInfoNumberSCompleted {
            add { GetDataInfoNumberSCompletedEvent += value; }
            remove { GetDataInfoNumberSCompletedEvent -= value; }
        }
        /// <summary>
        /// This pairs with field UpdataArchiveTree_AJ1CompletedEvent, not bm; keep each event on its own field when adding or
        /// reordering events, or two events would share handlers.
        /// </summary>
        public event UpdataArchiveTree_AJ1CompletedEventHandler UpdataArchiveTree_AJ1Completed {
            add { UpdataArchiveTree_AJ1CompletedEvent += value; }
            remove { UpdataArchiveTree_AJ1CompletedEvent -= value; }
        }
        public event GetExecuteDataInfoCompletedEventHandler GetExecuteDataInfoCompleted {
            add { GetExecuteDataInfoCompletedEvent += value; }
            remove { GetExecuteDataInfoCompletedEvent -= value; }
        }
        public event GetAJInfoCompletedEventHandler GetAJInfoCompleted {
            add { GetAJInfoCompletedEvent += value; }
            remove { GetAJInfoCompletedEvent -= value; }
        }
        public event UpdateAJMoveCompletedEventHandler UpdateAJMoveCompleted {
            add { UpdateAJMoveCompletedEvent += value; }
            remove { UpdateAJMoveCompletedEvent -= value; }
        }
        public event Update_ML_SerNumCompletedEventHandler Update_ML_SerNumCompleted {
            add { Update_ML_SerNumCompletedEvent += value; }
            remove { Update_ML_SerNumCompletedEvent -= value; }
        }
        /// <summary>
        /// The event name is used as it stands; renaming it would break every subscriber that
        /// refers to SerevrUrlEncoderCompleted by name.
        /// </summary>
        public event SerevrUrlEncoderCompletedEventHandler SerevrUrlEncoderCompleted {
            add { SerevrUrlEncoderCompletedEvent += value; }
            remove { SerevrUrlEncoderCompletedEvent -= value; }
        }
        public event GetDALXTableCompletedEventHandler GetDALXTableCompleted {
            add { GetDALXTableCompletedEvent += value; }
            remove { GetDALXTableCompletedEvent -= value; }
        }
        public event AddTableColumnsCompletedEventHandler AddTableColumnsCompleted {
            add { AddTableColumnsCompletedEvent += value; }
            remove { AddTableColumnsCompletedEvent -= value; }
        }
        public event AddTableColumnsTree_GUIDCompletedEventHandler AddTableColumnsTree_GUIDCompleted {
            add { AddTableColumnsTree_GUIDCompletedEvent += value; }
            remove { AddTableColumnsTree_GUIDCompletedEvent -= value; }
        }
        /// <summary>
        /// AddTableColumnsAJ_GUIDCompleted and AddTableColumnsTree_GUIDCompleted above are separate
        /// events with separate fields and handler types, so a handler attached to one is not
        /// reached through the other.
        /// </summary>
        public event AddTableColumnsAJ_GUIDCompletedEventHandler AddTableColumnsAJ_GUIDCompleted {
            add { AddTableColumnsAJ_GUIDCompletedEvent += value; }
            remove { AddTableColumnsAJ_GUIDCompletedEvent -= value; }
        }
        public event SetValueGUIDCompletedEventHandler SetValueGUIDCompleted {
            add { SetValueGUIDCompletedEvent += value; }
            remove { SetValueGUIDCompletedEvent -= value; }
        }
        /// <summary>
        /// This pairs with field AddJNTableColumnsTree_GUIDCompletedEvent, not by; as above, one field per event.
        /// </summary>
        public event AddJNTableColumnsTree_GUIDCompletedEventHandler AddJNTableColumnsTree_GUIDCompleted {
            add { AddJNTableColumnsTree_GUIDCompletedEvent += value; }
            remove { AddJNTableColumnsTree_GUIDCompletedEvent -= value; }
        }
        public event AddViewTJCompletedEventHandler AddViewTJCompleted {
            add { AddViewTJCompletedEvent += value; }
            remove { AddViewTJCompletedEvent -= value; }
        }
        public event IsExistTMCompletedEventHandler IsExistTMCompleted {
            add { IsExistTMCompletedEvent += value; }
            remove { IsExistTMCompletedEvent -= value; }
        }
        /// <summary>
        /// IsExistTM1Completed is distinct from IsExistTMCompleted above, with its own handler type
        /// and field, so each must be subscribed to separately.
        /// </summary>
        public event IsExistTM1CompletedEventHandler IsExistTM1Completed {
            add { IsExistTM1CompletedEvent += value; }
            remove { IsExistTM1CompletedEvent -= value; }
        }
        public event AddIsExistTMCompletedEventHandler AddIsExistTMCompleted {
            add { AddIsExistTMCompletedEvent += value; }
            remove { AddIsExistTMCompletedEvent -= value; }
        }
        public event AddDangAn1CompletedEventHandler AddDangAn1Completed {
            add { AddDangAn1CompletedEvent += value; }
            remove { AddDangAn1CompletedEvent -= value; }
        }
        /// <summary>
        /// Detaching with a different delegate instance that wraps the same method and target still
        /// removes the handler, since delegate equality compares target and method rather than the
        /// delegate instance.
        /// </summary>
        public event Addnode1CompletedEventHandler Addnode1Completed {
            add { Addnode1CompletedEvent += value; }
            remove { Addnode1CompletedEvent -= value; }
        }
    }
}
