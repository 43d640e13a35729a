namespace GallaVan.dangan {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each accessor below updates its handler list without a lock, using compare-and-swap. The
        /// current value is read once, a new combined or reduced delegate is built from that
        /// snapshot, and it is stored only if the field still holds the snapshot. If it does not,
        /// the loop retries from the value that was actually found.
        /// </summary>
        public event GetSendFile_IdCompletedEventHandler GetSendFile_IdCompleted {
            add {
                // The snapshot is taken before the loop. Each failed exchange hands back the newer
                // value in a, so the next try starts from it without reading the field again.
                GetSendFile_IdCompletedEventHandler a = ua;
                GetSendFile_IdCompletedEventHandler b;
                do {
                    b = a;
                    // Delegate.Combine returns the base type Delegate, so the cast is needed.
                    // Delegates are immutable, so b is never changed; a new list is built on each
                    // try. If value is null, Combine returns b, and the exchange then stores the
                    // same reference.
                    GetSendFile_IdCompletedEventHandler eh = ((GetSendFile_IdCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    // CompareExchange returns the value that was in the field before the call. The
                    // store happened only if that value is the same reference as b. A plain ==
                    // would compare invocation lists, not references, so a different but
                    // equal-looking list stored by another thread could end the loop without our
                    // change being written.
                    a = System.Threading.Interlocked.CompareExchange(ref ua, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                // Removal uses the same retry pattern as add, so a concurrent add and remove on
                // this event cannot lose either change.
                GetSendFile_IdCompletedEventHandler a = ua;
                GetSendFile_IdCompletedEventHandler b;
                do {
                    b = a;
                    // Delegate.Remove takes out the last occurrence of value's invocation list. If
                    // it is not present, b comes back unchanged. If the last handler is removed,
                    // the result is null, which leaves the event empty rather than holding an
                    // empty list.
                    GetSendFile_IdCompletedEventHandler eh = ((GetSendFile_IdCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ua, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same lock-free add/remove pattern as above. Adding one handler twice makes it run twice
        /// per completion, and one removal takes out only one copy.
        /// </summary>
        public event CreateFloderCompletedEventHandler CreateFloderCompleted {
            add {
                CreateFloderCompletedEventHandler a = ub;
                CreateFloderCompletedEventHandler b;
                do {
                    b = a;
                    CreateFloderCompletedEventHandler eh = ((CreateFloderCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    // The loop ends only when this exchange found b still in place, meaning this
                    // thread's list was the one stored.
                    a = System.Threading.Interlocked.CompareExchange(ref ub, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                CreateFloderCompletedEventHandler a = ub;
                CreateFloderCompletedEventHandler b;
                do {
                    b = a;
                    // Removing a handler that was never added leaves the list as it was.
                    CreateFloderCompletedEventHandler eh = ((CreateFloderCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ub, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern. Handlers run in the order they were added.
        /// </summary>
        public event AddNodeBCompletedEventHandler AddNodeBCompleted {
            add {
                AddNodeBCompletedEventHandler a = uc;
                AddNodeBCompletedEventHandler b;
                do {
                    b = a;
                    AddNodeBCompletedEventHandler eh = ((AddNodeBCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    // If another thread changed the list first, the exchange leaves it untouched
                    // and the loop rebuilds from the returned value.
                    a = System.Threading.Interlocked.CompareExchange(ref uc, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                AddNodeBCompletedEventHandler a = uc;
                AddNodeBCompletedEventHandler b;
                do {
                    b = a;
                    AddNodeBCompletedEventHandler eh = ((AddNodeBCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uc, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event EditNodeBCompletedEventHandler EditNodeBCompleted {
            add {
                EditNodeBCompletedEventHandler a = ud;
                EditNodeBCompletedEventHandler b;
                do {
                    b = a;
                    EditNodeBCompletedEventHandler eh = ((EditNodeBCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ud, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                EditNodeBCompletedEventHandler a = ud;
                EditNodeBCompletedEventHandler b;
                do {
                    b = a;
                    // A null value passed to remove leaves the list unchanged.
                    EditNodeBCompletedEventHandler eh = ((EditNodeBCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ud, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern. Changing only this event's add or remove to
        /// a different scheme would let plain writes race with the exchange and drop handlers.
        /// </summary>
        public event DrawingInfoCompletedEventHandler DrawingInfoCompleted {
            add {
                DrawingInfoCompletedEventHandler a = ue;
                DrawingInfoCompletedEventHandler b;
                do {
                    b = a;
                    DrawingInfoCompletedEventHandler eh = ((DrawingInfoCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    // The store succeeds only when the field still holds b.
                    a = System.Threading.Interlocked.CompareExchange(ref ue, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                DrawingInfoCompletedEventHandler a = ue;
                DrawingInfoCompletedEventHandler b;
                do {
                    b = a;
                    DrawingInfoCompletedEventHandler eh = ((DrawingInfoCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ue, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event WriteLogCompletedEventHandler WriteLogCompleted {
            add {
                WriteLogCompletedEventHandler a = uf;
                WriteLogCompletedEventHandler b;
                do {
                    b = a;
                    WriteLogCompletedEventHandler eh = ((WriteLogCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uf, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                WriteLogCompletedEventHandler a = uf;
                WriteLogCompletedEventHandler b;
                do {
                    b = a;
                    // If the removed handler was the only one, the list becomes null.
                    WriteLogCompletedEventHandler eh = ((WriteLogCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uf, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event Add_SysEventLogCompletedEventHandler Add_SysEventLogCompleted {
            add {
                Add_SysEventLogCompletedEventHandler a = ug;
                Add_SysEventLogCompletedEventHandler b;
                do {
                    b = a;
                    Add_SysEventLogCompletedEventHandler eh = ((Add_SysEventLogCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    // A retry happens only under contention. With no other writer, the first
                    // exchange succeeds.
                    a = System.Threading.Interlocked.CompareExchange(ref ug, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                Add_SysEventLogCompletedEventHandler a = ug;
                Add_SysEventLogCompletedEventHandler b;
                do {
                    b = a;
                    Add_SysEventLogCompletedEventHandler eh = ((Add_SysEventLogCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ug, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event AddnodeUndoRedoCompletedEventHandler AddnodeUndoRedoCompleted {
            add {
                AddnodeUndoRedoCompletedEventHandler a = uh;
                AddnodeUndoRedoCompletedEventHandler b;
                do {
                    b = a;
                    AddnodeUndoRedoCompletedEventHandler eh = ((AddnodeUndoRedoCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uh, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                AddnodeUndoRedoCompletedEventHandler a = uh;
                AddnodeUndoRedoCompletedEventHandler b;
                do {
                    b = a;
                    // The removal matches a whole invocation list as a contiguous run. For
                    // example, removing a two-handler combination succeeds only where those two
                    // appear together in that order.
                    AddnodeUndoRedoCompletedEventHandler eh = ((AddnodeUndoRedoCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uh, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event getNodeMaxSernumCompletedEventHandler getNodeMaxSernumCompleted {
            add {
                getNodeMaxSernumCompletedEventHandler a = ui;
                getNodeMaxSernumCompletedEventHandler b;
                do {
                    b = a;
                    getNodeMaxSernumCompletedEventHandler eh = ((getNodeMaxSernumCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    // Two threads adding at once both end up in the list. One exchange fails and
                    // retries on top of the other's result.
                    a = System.Threading.Interlocked.CompareExchange(ref ui, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                getNodeMaxSernumCompletedEventHandler a = ui;
                getNodeMaxSernumCompletedEventHandler b;
                do {
                    b = a;
                    getNodeMaxSernumCompletedEventHandler eh = ((getNodeMaxSernumCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ui, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event sortNodeSernumCompletedEventHandler sortNodeSernumCompleted {
            add {
                sortNodeSernumCompletedEventHandler a = uj;
                sortNodeSernumCompletedEventHandler b;
                do {
                    b = a;
                    sortNodeSernumCompletedEventHandler eh = ((sortNodeSernumCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uj, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                sortNodeSernumCompletedEventHandler a = uj;
                sortNodeSernumCompletedEventHandler b;
                do {
                    b = a;
                    // Reading the list while a removal retries is harmless, because no delegate
                    // instance is ever modified in place.
                    sortNodeSernumCompletedEventHandler eh = ((sortNodeSernumCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uj, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event addSubTreeCompletedEventHandler addSubTreeCompleted {
            add {
                addSubTreeCompletedEventHandler a = uk;
                addSubTreeCompletedEventHandler b;
                do {
                    b = a;
                    addSubTreeCompletedEventHandler eh = ((addSubTreeCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    // The exchange publishes the whole new list at once, so other threads see
                    // either the old list or the new one, never a partial one.
                    a = System.Threading.Interlocked.CompareExchange(ref uk, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                addSubTreeCompletedEventHandler a = uk;
                addSubTreeCompletedEventHandler b;
                do {
                    b = a;
                    addSubTreeCompletedEventHandler eh = ((addSubTreeCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uk, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event AddJDKCompletedEventHandler AddJDKCompleted {
            add {
                AddJDKCompletedEventHandler a = ul;
                AddJDKCompletedEventHandler b;
                do {
                    b = a;
                    AddJDKCompletedEventHandler eh = ((AddJDKCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ul, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                AddJDKCompletedEventHandler a = ul;
                AddJDKCompletedEventHandler b;
                do {
                    b = a;
                    AddJDKCompletedEventHandler eh = ((AddJDKCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    // A failed exchange discards eh; the next try builds a fresh one.
                    a = System.Threading.Interlocked.CompareExchange(ref ul, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event EditJDKCompletedEventHandler EditJDKCompleted {
            add {
                EditJDKCompletedEventHandler a = um;
                EditJDKCompletedEventHandler b;
                do {
                    b = a;
                    EditJDKCompletedEventHandler eh = ((EditJDKCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref um, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                EditJDKCompletedEventHandler a = um;
                EditJDKCompletedEventHandler b;
                do {
                    b = a;
                    EditJDKCompletedEventHandler eh = ((EditJDKCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref um, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event UpdateJDKCompletedEventHandler UpdateJDKCompleted {
            add {
                UpdateJDKCompletedEventHandler a = un;
                UpdateJDKCompletedEventHandler b;
                do {
                    b = a;
                    UpdateJDKCompletedEventHandler eh = ((UpdateJDKCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref un, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                UpdateJDKCompletedEventHandler a = un;
                UpdateJDKCompletedEventHandler b;
                do {
                    b = a;
                    UpdateJDKCompletedEventHandler eh = ((UpdateJDKCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref un, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event PasteTZmlCompletedEventHandler PasteTZmlCompleted {
            add {
                PasteTZmlCompletedEventHandler a = uo;
                PasteTZmlCompletedEventHandler b;
                do {
                    b = a;
                    PasteTZmlCompletedEventHandler eh = ((PasteTZmlCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uo, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                PasteTZmlCompletedEventHandler a = uo;
                PasteTZmlCompletedEventHandler b;
                do {
                    b = a;
                    PasteTZmlCompletedEventHandler eh = ((PasteTZmlCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uo, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event AddTZmlCompletedEventHandler AddTZmlCompleted {
            add {
                AddTZmlCompletedEventHandler a = uq;
                AddTZmlCompletedEventHandler b;
                do {
                    b = a;
                    AddTZmlCompletedEventHandler eh = ((AddTZmlCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uq, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                AddTZmlCompletedEventHandler a = uq;
                AddTZmlCompletedEventHandler b;
                do {
                    b = a;
                    AddTZmlCompletedEventHandler eh = ((AddTZmlCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uq, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event EditTZmlCompletedEventHandler EditTZmlCompleted {
            add {
                EditTZmlCompletedEventHandler a = ur;
                EditTZmlCompletedEventHandler b;
                do {
                    b = a;
                    EditTZmlCompletedEventHandler eh = ((EditTZmlCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ur, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                EditTZmlCompletedEventHandler a = ur;
                EditTZmlCompletedEventHandler b;
                do {
                    b = a;
                    EditTZmlCompletedEventHandler eh = ((EditTZmlCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ur, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event AddGWCCompletedEventHandler AddGWCCompleted {
            add {
                AddGWCCompletedEventHandler a = us;
                AddGWCCompletedEventHandler b;
                do {
                    b = a;
                    AddGWCCompletedEventHandler eh = ((AddGWCCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref us, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                AddGWCCompletedEventHandler a = us;
                AddGWCCompletedEventHandler b;
                do {
                    b = a;
                    AddGWCCompletedEventHandler eh = ((AddGWCCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref us, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event EditGWCCompletedEventHandler EditGWCCompleted {
            add {
                EditGWCCompletedEventHandler a = ut;
                EditGWCCompletedEventHandler b;
                do {
                    b = a;
                    EditGWCCompletedEventHandler eh = ((EditGWCCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ut, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                EditGWCCompletedEventHandler a = ut;
                EditGWCCompletedEventHandler b;
                do {
                    b = a;
                    EditGWCCompletedEventHandler eh = ((EditGWCCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ut, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event AddZRGWCCompletedEventHandler AddZRGWCCompleted {
            add {
                AddZRGWCCompletedEventHandler a = uu;
                AddZRGWCCompletedEventHandler b;
                do {
                    b = a;
                    AddZRGWCCompletedEventHandler eh = ((AddZRGWCCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uu, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                AddZRGWCCompletedEventHandler a = uu;
                AddZRGWCCompletedEventHandler b;
                do {
                    b = a;
                    AddZRGWCCompletedEventHandler eh = ((AddZRGWCCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uu, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above. Its list is separate
        /// from the one for AddZRGWCCompleted, so subscribing to one never affects the other.
        /// </summary>
        public event AddZRGWC1CompletedEventHandler AddZRGWC1Completed {
            add {
                AddZRGWC1CompletedEventHandler a = uv;
                AddZRGWC1CompletedEventHandler b;
                do {
                    b = a;
                    AddZRGWC1CompletedEventHandler eh = ((AddZRGWC1CompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uv, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                AddZRGWC1CompletedEventHandler a = uv;
                AddZRGWC1CompletedEventHandler b;
                do {
                    b = a;
                    AddZRGWC1CompletedEventHandler eh = ((AddZRGWC1CompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uv, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event Update_PageVerCompletedEventHandler Update_PageVerCompleted {
            add {
                Update_PageVerCompletedEventHandler a = uw;
                Update_PageVerCompletedEventHandler b;
                do {
                    b = a;
                    Update_PageVerCompletedEventHandler eh = ((Update_PageVerCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uw, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                Update_PageVerCompletedEventHandler a = uw;
                Update_PageVerCompletedEventHandler b;
                do {
                    b = a;
                    Update_PageVerCompletedEventHandler eh = ((Update_PageVerCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uw, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event SetFileAttCompletedEventHandler SetFileAttCompleted {
            add {
                SetFileAttCompletedEventHandler a = ux;
                SetFileAttCompletedEventHandler b;
                do {
                    b = a;
                    SetFileAttCompletedEventHandler eh = ((SetFileAttCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ux, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                SetFileAttCompletedEventHandler a = ux;
                SetFileAttCompletedEventHandler b;
                do {
                    b = a;
                    SetFileAttCompletedEventHandler eh = ((SetFileAttCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ux, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event GetMngdtQtByTHCompletedEventHandler GetMngdtQtByTHCompleted {
            add {
                GetMngdtQtByTHCompletedEventHandler a = uy;
                GetMngdtQtByTHCompletedEventHandler b;
                do {
                    b = a;
                    GetMngdtQtByTHCompletedEventHandler eh = ((GetMngdtQtByTHCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uy, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                GetMngdtQtByTHCompletedEventHandler a = uy;
                GetMngdtQtByTHCompletedEventHandler b;
                do {
                    b = a;
                    GetMngdtQtByTHCompletedEventHandler eh = ((GetMngdtQtByTHCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uy, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event GetFileAttCompletedEventHandler GetFileAttCompleted {
            add {
                GetFileAttCompletedEventHandler a = uz;
                GetFileAttCompletedEventHandler b;
                do {
                    b = a;
                    GetFileAttCompletedEventHandler eh = ((GetFileAttCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uz, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                GetFileAttCompletedEventHandler a = uz;
                GetFileAttCompletedEventHandler b;
                do {
                    b = a;
                    GetFileAttCompletedEventHandler eh = ((GetFileAttCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uz, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event Update_zdyPageCompletedEventHandler Update_zdyPageCompleted {
            add {
                Update_zdyPageCompletedEventHandler a = va;
                Update_zdyPageCompletedEventHandler b;
                do {
                    b = a;
                    Update_zdyPageCompletedEventHandler eh = ((Update_zdyPageCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref va, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                Update_zdyPageCompletedEventHandler a = va;
                Update_zdyPageCompletedEventHandler b;
                do {
                    b = a;
                    Update_zdyPageCompletedEventHandler eh = ((Update_zdyPageCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref va, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event Update_SHCCNUMStateCompletedEventHandler Update_SHCCNUMStateCompleted {
            add {
                Update_SHCCNUMStateCompletedEventHandler a = vb;
                Update_SHCCNUMStateCompletedEventHandler b;
                do {
                    b = a;
                    Update_SHCCNUMStateCompletedEventHandler eh = ((Update_SHCCNUMStateCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref vb, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                Update_SHCCNUMStateCompletedEventHandler a = vb;
                Update_SHCCNUMStateCompletedEventHandler b;
                do {
                    b = a;
                    Update_SHCCNUMStateCompletedEventHandler eh = ((Update_SHCCNUMStateCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref vb, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event addFmQtCompletedEventHandler addFmQtCompleted {
            add {
                addFmQtCompletedEventHandler a = vc;
                addFmQtCompletedEventHandler b;
                do {
                    b = a;
                    addFmQtCompletedEventHandler eh = ((addFmQtCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref vc, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                addFmQtCompletedEventHandler a = vc;
                addFmQtCompletedEventHandler b;
                do {
                    b = a;
                    addFmQtCompletedEventHandler eh = ((addFmQtCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref vc, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event Del_pageCompletedEventHandler Del_pageCompleted {
            add {
                Del_pageCompletedEventHandler a = vd;
                Del_pageCompletedEventHandler b;
                do {
                    b = a;
                    Del_pageCompletedEventHandler eh = ((Del_pageCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref vd, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                Del_pageCompletedEventHandler a = vd;
                Del_pageCompletedEventHandler b;
                do {
                    b = a;
                    Del_pageCompletedEventHandler eh = ((Del_pageCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref vd, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above. Each event reads and
        /// writes only its own field, so a retry here never touches another event's handlers.
        /// </summary>
        public event DT_del_NumCompletedEventHandler DT_del_NumCompleted {
            add {
                DT_del_NumCompletedEventHandler a = ve;
                DT_del_NumCompletedEventHandler b;
                do {
                    b = a;
                    DT_del_NumCompletedEventHandler eh = ((DT_del_NumCompletedEventHandler) (System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ve, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
            remove {
                DT_del_NumCompletedEventHandler a = ve;
                DT_del_NumCompletedEventHandler b;
                do {
                    b = a;
                    DT_del_NumCompletedEventHandler eh = ((DT_del_NumCompletedEventHandler) (System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref ve, eh, b);
                }
                while ((ReferenceEquals(a, b) == false));
            }
        }
    }
}
