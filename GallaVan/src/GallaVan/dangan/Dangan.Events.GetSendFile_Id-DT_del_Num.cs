/*
 * Keeps the handler lists for the events of the Dangan SOAP client, one delegate field per event.
 * Every add and remove accessor takes the field's current list and builds a new immutable delegate
 * from it with Delegate.Combine or Delegate.Remove. It then publishes that delegate with
 * Interlocked.CompareExchange, and starts again from the newer list whenever another thread stored
 * first. No lock is taken, no state is shared between events, and subscribing or unsubscribing
 * needs no particular order of calls.
 */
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
                // value in current, so the next try starts from it without reading the field again.
                GetSendFile_IdCompletedEventHandler current = GetSendFile_IdCompletedEvent;
                // comparand holds the snapshot that a pass builds from and compares against. It is
                // kept apart from current because current is overwritten by the exchange's return
                // value, and the loop test needs both values to tell success from failure.
                GetSendFile_IdCompletedEventHandler comparand;
                // The loop has no retry limit. It repeats only when another writer's exchange
                // succeeded after this pass took its snapshot, so each failed pass means another
                // subscription or removal has finished.
                do {
                    comparand = current;
                    // Delegate.Combine returns the base type Delegate, so the cast is needed.
                    // Delegates are immutable, so comparand is never changed; a new list is built on each
                    // try. If value is null, Combine returns comparand, and the exchange then stores the
                    // same reference.
                    GetSendFile_IdCompletedEventHandler updated = ((GetSendFile_IdCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    // CompareExchange returns the value that was in the field before the call. The
                    // store happened only if that value is the same reference as comparand. A plain ==
                    // would compare invocation lists, not references, so a different but
                    // equal-looking list stored by another thread could end the loop without our
                    // change being written.
                    current = System.Threading.Interlocked.CompareExchange(ref GetSendFile_IdCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                // Removal uses the same retry pattern as add, so a concurrent add and remove on
                // this event cannot lose either change.
                GetSendFile_IdCompletedEventHandler current = GetSendFile_IdCompletedEvent;
                GetSendFile_IdCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Delegate.Remove takes out the last occurrence of value's invocation list. If
                    // it is not present, comparand comes back unchanged. If the last handler is removed,
                    // the result is null, which leaves the event empty rather than holding an
                    // empty list.
                    GetSendFile_IdCompletedEventHandler updated = ((GetSendFile_IdCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    // For example, with the list A, B, A and value A, the stored list is A, B: the
                    // later A is dropped and the earlier one keeps its place at the front.
                    current = System.Threading.Interlocked.CompareExchange(ref GetSendFile_IdCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same lock-free add/remove pattern as above. Adding one handler twice makes it run twice
        /// per completion, and one removal takes out only one copy.
        /// </summary>
        public event CreateFloderCompletedEventHandler CreateFloderCompleted {
            // Worked race: threads X and Y both read null, and Y stores its handler B first. X's
            // exchange then finds B instead of null and returns it, so X's next pass combines B
            // with its own A and stores B, A.
            add {
                CreateFloderCompletedEventHandler current = CreateFloderCompletedEvent;
                CreateFloderCompletedEventHandler comparand;
                do {
                    comparand = current;
                    CreateFloderCompletedEventHandler updated = ((CreateFloderCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    // The loop ends only when this exchange found comparand still in place, meaning this
                    // thread's list was the one stored.
                    current = System.Threading.Interlocked.CompareExchange(ref CreateFloderCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            // On an event with no subscribers, comparand and updated are both null. Exchanging
            // null for null succeeds at once, and since ReferenceEquals(null, null) is true, the
            // loop ends after one pass.
            remove {
                CreateFloderCompletedEventHandler current = CreateFloderCompletedEvent;
                CreateFloderCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Removing a handler that was never added leaves the list as it was.
                    CreateFloderCompletedEventHandler updated = ((CreateFloderCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref CreateFloderCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern. Handlers run in the order they were added.
        /// </summary>
        public event AddNodeBCompletedEventHandler AddNodeBCompleted {
            add {
                AddNodeBCompletedEventHandler current = AddNodeBCompletedEvent;
                AddNodeBCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // This cast cannot fail: both operands are AddNodeBCompletedEventHandler or
                    // null, so Combine returns that type or null.
                    AddNodeBCompletedEventHandler updated = ((AddNodeBCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    // If another thread changed the list first, the exchange leaves it untouched
                    // and the loop rebuilds from the returned value.
                    current = System.Threading.Interlocked.CompareExchange(ref AddNodeBCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                AddNodeBCompletedEventHandler current = AddNodeBCompletedEvent;
                AddNodeBCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // When value is absent, updated is the same reference as comparand. The
                    // exchange then writes back what is already there, and the loop still ends on
                    // the first pass if no one else wrote.
                    AddNodeBCompletedEventHandler updated = ((AddNodeBCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref AddNodeBCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event EditNodeBCompletedEventHandler EditNodeBCompleted {
            add {
                EditNodeBCompletedEventHandler current = EditNodeBCompletedEvent;
                EditNodeBCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // On the first subscription comparand is null and Combine returns value
                    // itself, so the field then holds the caller's own delegate instance.
                    EditNodeBCompletedEventHandler updated = ((EditNodeBCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref EditNodeBCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                EditNodeBCompletedEventHandler current = EditNodeBCompletedEvent;
                EditNodeBCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // A null value passed to remove leaves the list unchanged.
                    EditNodeBCompletedEventHandler updated = ((EditNodeBCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    // Success is judged by reference, so the loop ends after this exchange
                    // whenever nothing else wrote the field between the snapshot and the exchange.
                    current = System.Threading.Interlocked.CompareExchange(ref EditNodeBCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern. Changing only this event's add or remove to
        /// a different scheme would let plain writes race with the exchange and drop handlers.
        /// </summary>
        public event DrawingInfoCompletedEventHandler DrawingInfoCompleted {
            add {
                // A first read that is already out of date costs at most one failed pass. The
                // exchange compares against the field's real value atomically and hands that value
                // back for the retry.
                DrawingInfoCompletedEventHandler current = DrawingInfoCompletedEvent;
                DrawingInfoCompletedEventHandler comparand;
                do {
                    comparand = current;
                    DrawingInfoCompletedEventHandler updated = ((DrawingInfoCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    // The store succeeds only when the field still holds comparand.
                    current = System.Threading.Interlocked.CompareExchange(ref DrawingInfoCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                DrawingInfoCompletedEventHandler current = DrawingInfoCompletedEvent;
                DrawingInfoCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // For handlers A, B, C, removing B stores A, C; the remaining handlers keep
                    // their order.
                    DrawingInfoCompletedEventHandler updated = ((DrawingInfoCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref DrawingInfoCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event WriteLogCompletedEventHandler WriteLogCompleted {
            add {
                WriteLogCompletedEventHandler current = WriteLogCompletedEvent;
                WriteLogCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // New handlers always go to the end: adding C to A, B gives A, B, C.
                    WriteLogCompletedEventHandler updated = ((WriteLogCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref WriteLogCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                WriteLogCompletedEventHandler current = WriteLogCompletedEvent;
                WriteLogCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // If the removed handler was the only one, the list becomes null.
                    WriteLogCompletedEventHandler updated = ((WriteLogCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    // Storing null is a normal outcome here; the next add starts again from null
                    // and stores its handler alone.
                    current = System.Threading.Interlocked.CompareExchange(ref WriteLogCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event Add_SysEventLogCompletedEventHandler Add_SysEventLogCompleted {
            add {
                Add_SysEventLogCompletedEventHandler current = Add_SysEventLogCompletedEvent;
                Add_SysEventLogCompletedEventHandler comparand;
                do {
                    comparand = current;
                    Add_SysEventLogCompletedEventHandler updated = ((Add_SysEventLogCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    // A retry happens only under contention. With no other writer, the first
                    // exchange succeeds.
                    current = System.Threading.Interlocked.CompareExchange(ref Add_SysEventLogCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                Add_SysEventLogCompletedEventHandler current = Add_SysEventLogCompletedEvent;
                Add_SysEventLogCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Remove matches delegates by target and method, so a separately created
                    // delegate for the same method on the same object removes the subscribed one.
                    Add_SysEventLogCompletedEventHandler updated = ((Add_SysEventLogCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref Add_SysEventLogCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event AddnodeUndoRedoCompletedEventHandler AddnodeUndoRedoCompleted {
            add {
                AddnodeUndoRedoCompletedEventHandler current = AddnodeUndoRedoCompletedEvent;
                AddnodeUndoRedoCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // A value that is itself a combined list, such as A, B, is appended as a
                    // whole, so a list X becomes X, A, B.
                    AddnodeUndoRedoCompletedEventHandler updated = ((AddnodeUndoRedoCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref AddnodeUndoRedoCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                AddnodeUndoRedoCompletedEventHandler current = AddnodeUndoRedoCompletedEvent;
                AddnodeUndoRedoCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // The removal matches a whole invocation list as a contiguous run. For
                    // example, removing a two-handler combination succeeds only where those two
                    // appear together in that order.
                    AddnodeUndoRedoCompletedEventHandler updated = ((AddnodeUndoRedoCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref AddnodeUndoRedoCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event getNodeMaxSernumCompletedEventHandler getNodeMaxSernumCompleted {
            add {
                getNodeMaxSernumCompletedEventHandler current = getNodeMaxSernumCompletedEvent;
                getNodeMaxSernumCompletedEventHandler comparand;
                do {
                    comparand = current;
                    getNodeMaxSernumCompletedEventHandler updated = ((getNodeMaxSernumCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    // Two threads adding at once both end up in the list. One exchange fails and
                    // retries on top of the other's result.
                    current = System.Threading.Interlocked.CompareExchange(ref getNodeMaxSernumCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                getNodeMaxSernumCompletedEventHandler current = getNodeMaxSernumCompletedEvent;
                getNodeMaxSernumCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // A remove racing an add of another handler: if the add stores first, this
                    // exchange fails, and the retry removes from the list that already holds the
                    // new handler, so both changes survive.
                    getNodeMaxSernumCompletedEventHandler updated = ((getNodeMaxSernumCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref getNodeMaxSernumCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event sortNodeSernumCompletedEventHandler sortNodeSernumCompleted {
            add {
                sortNodeSernumCompletedEventHandler current = sortNodeSernumCompletedEvent;
                sortNodeSernumCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // An add that is still retrying has not yet published its handler; until its
                    // exchange succeeds, the field holds a list without it.
                    sortNodeSernumCompletedEventHandler updated = ((sortNodeSernumCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref sortNodeSernumCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                sortNodeSernumCompletedEventHandler current = sortNodeSernumCompletedEvent;
                sortNodeSernumCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Reading the list while a removal retries is harmless, because no delegate
                    // instance is ever modified in place.
                    sortNodeSernumCompletedEventHandler updated = ((sortNodeSernumCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref sortNodeSernumCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event addSubTreeCompletedEventHandler addSubTreeCompleted {
            add {
                addSubTreeCompletedEventHandler current = addSubTreeCompletedEvent;
                addSubTreeCompletedEventHandler comparand;
                do {
                    comparand = current;
                    addSubTreeCompletedEventHandler updated = ((addSubTreeCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    // The exchange publishes the whole new list at once, so other threads see
                    // either the old list or the new one, never a partial one.
                    current = System.Threading.Interlocked.CompareExchange(ref addSubTreeCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                addSubTreeCompletedEventHandler current = addSubTreeCompletedEvent;
                addSubTreeCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // If value equals the whole list, for example A, B removed from A, B, the
                    // result is null and the event becomes empty.
                    addSubTreeCompletedEventHandler updated = ((addSubTreeCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref addSubTreeCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event AddJDKCompletedEventHandler AddJDKCompleted {
            add {
                AddJDKCompletedEventHandler current = AddJDKCompletedEvent;
                AddJDKCompletedEventHandler comparand;
                do {
                    comparand = current;
                    AddJDKCompletedEventHandler updated = ((AddJDKCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    // The generic CompareExchange<T> is inferred from the field's delegate type,
                    // so its result needs no cast.
                    current = System.Threading.Interlocked.CompareExchange(ref AddJDKCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                AddJDKCompletedEventHandler current = AddJDKCompletedEvent;
                AddJDKCompletedEventHandler comparand;
                do {
                    comparand = current;
                    AddJDKCompletedEventHandler updated = ((AddJDKCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    // A failed exchange discards updated; the next try builds a fresh one.
                    current = System.Threading.Interlocked.CompareExchange(ref AddJDKCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event EditJDKCompletedEventHandler EditJDKCompleted {
            add {
                EditJDKCompletedEventHandler current = EditJDKCompletedEvent;
                EditJDKCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // The accessor returns only after its own list has been stored, so once add
                    // returns, the handler is in the field until something removes it.
                    EditJDKCompletedEventHandler updated = ((EditJDKCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref EditJDKCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                EditJDKCompletedEventHandler current = EditJDKCompletedEvent;
                EditJDKCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Two threads removing A from the list A: one stores null, and the other's
                    // exchange fails and retries on null, which stays null. With A, A each removal
                    // takes one copy, and the list ends as null.
                    EditJDKCompletedEventHandler updated = ((EditJDKCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref EditJDKCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event UpdateJDKCompletedEventHandler UpdateJDKCompleted {
            add {
                UpdateJDKCompletedEventHandler current = UpdateJDKCompletedEvent;
                UpdateJDKCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // The argument order matters: CompareExchange stores its second argument and
                    // compares against its third, so swapping updated and comparand would write
                    // the old snapshot back into the field.
                    UpdateJDKCompletedEventHandler updated = ((UpdateJDKCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref UpdateJDKCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                UpdateJDKCompletedEventHandler current = UpdateJDKCompletedEvent;
                UpdateJDKCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Removing a run that does not appear in that order leaves the list unchanged:
                    // taking A, C out of A, B, C returns A, B, C.
                    UpdateJDKCompletedEventHandler updated = ((UpdateJDKCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref UpdateJDKCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event PasteTZmlCompletedEventHandler PasteTZmlCompleted {
            add {
                PasteTZmlCompletedEventHandler current = PasteTZmlCompletedEvent;
                PasteTZmlCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Adding the same handler three times gives A, A, A. It then runs three times
                    // per completion and needs three removals to go away.
                    PasteTZmlCompletedEventHandler updated = ((PasteTZmlCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref PasteTZmlCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                PasteTZmlCompletedEventHandler current = PasteTZmlCompletedEvent;
                PasteTZmlCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // An add and a remove of the same handler on different threads end differently
                    // depending on order. If the remove runs first on an empty list it removes
                    // nothing, and the add then leaves A subscribed; if the add runs first, the
                    // remove leaves the list empty.
                    PasteTZmlCompletedEventHandler updated = ((PasteTZmlCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref PasteTZmlCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event AddTZmlCompletedEventHandler AddTZmlCompleted {
            add {
                AddTZmlCompletedEventHandler current = AddTZmlCompletedEvent;
                AddTZmlCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Nothing touches the field before the exchange, so if Combine throws, the
                    // field keeps its old list and no partial change is left.
                    AddTZmlCompletedEventHandler updated = ((AddTZmlCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref AddTZmlCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                AddTZmlCompletedEventHandler current = AddTZmlCompletedEvent;
                AddTZmlCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // For a static method handler the target is null, so the match comes down to
                    // the method.
                    AddTZmlCompletedEventHandler updated = ((AddTZmlCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref AddTZmlCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event EditTZmlCompletedEventHandler EditTZmlCompleted {
            add {
                EditTZmlCompletedEventHandler current = EditTZmlCompletedEvent;
                EditTZmlCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // On an empty field, subscribing null leaves the field null: combining two
                    // nulls gives null, and the exchange of null for null succeeds at once.
                    EditTZmlCompletedEventHandler updated = ((EditTZmlCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref EditTZmlCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                EditTZmlCompletedEventHandler current = EditTZmlCompletedEvent;
                EditTZmlCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Removing a different handler B from the one-handler list A leaves A in
                    // place; the reference written back is A itself.
                    EditTZmlCompletedEventHandler updated = ((EditTZmlCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref EditTZmlCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event AddGWCCompletedEventHandler AddGWCCompleted {
            add {
                AddGWCCompletedEventHandler current = AddGWCCompletedEvent;
                AddGWCCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Each pass builds its list from comparand, the exact value it then compares
                    // against, so a stored list is always derived from the list it replaces.
                    AddGWCCompletedEventHandler updated = ((AddGWCCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref AddGWCCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                AddGWCCompletedEventHandler current = AddGWCCompletedEvent;
                AddGWCCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Under steady contention a remove may run several passes, each on the list
                    // another writer has just stored. The handler to take out is looked up again
                    // in that list on every pass.
                    AddGWCCompletedEventHandler updated = ((AddGWCCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref AddGWCCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event EditGWCCompletedEventHandler EditGWCCompleted {
            add {
                EditGWCCompletedEventHandler current = EditGWCCompletedEvent;
                EditGWCCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // If another thread's remove empties the field in the middle of this add, this
                    // exchange fails, and the retry combines onto null, storing just value.
                    EditGWCCompletedEventHandler updated = ((EditGWCCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref EditGWCCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                EditGWCCompletedEventHandler current = EditGWCCompletedEvent;
                EditGWCCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // A list that was read earlier still holds the removed handler, because only
                    // the field is switched to the new list; no existing list is altered.
                    EditGWCCompletedEventHandler updated = ((EditGWCCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref EditGWCCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event AddZRGWCCompletedEventHandler AddZRGWCCompleted {
            add {
                AddZRGWCCompletedEventHandler current = AddZRGWCCompletedEvent;
                AddZRGWCCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // From null, adds of A, B and C followed by a removal of B leave A and C.
                    // Concurrent adds may store those two in either order.
                    AddZRGWCCompletedEventHandler updated = ((AddZRGWCCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref AddZRGWCCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                AddZRGWCCompletedEventHandler current = AddZRGWCCompletedEvent;
                AddZRGWCCompletedEventHandler comparand;
                do {
                    comparand = current;
                    AddZRGWCCompletedEventHandler updated = ((AddZRGWCCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref AddZRGWCCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above. Its list is separate
        /// from the one for AddZRGWCCompleted, so subscribing to one never affects the other.
        /// </summary>
        public event AddZRGWC1CompletedEventHandler AddZRGWC1Completed {
            add {
                AddZRGWC1CompletedEventHandler current = AddZRGWC1CompletedEvent;
                AddZRGWC1CompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Combine takes comparand first and value second, which is what puts the new
                    // handler at the end; reversed arguments would make it run before the earlier
                    // ones.
                    AddZRGWC1CompletedEventHandler updated = ((AddZRGWC1CompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref AddZRGWC1CompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                AddZRGWC1CompletedEventHandler current = AddZRGWC1CompletedEvent;
                AddZRGWC1CompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Removing a handler and adding it again moves it to the end: A, B with A
                    // removed and then added becomes B, A.
                    AddZRGWC1CompletedEventHandler updated = ((AddZRGWC1CompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref AddZRGWC1CompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event Update_PageVerCompletedEventHandler Update_PageVerCompleted {
            add {
                Update_PageVerCompletedEventHandler current = Update_PageVerCompletedEvent;
                Update_PageVerCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Concurrent adds of A on one thread and B on another both succeed; the stored
                    // order, A, B or B, A, depends on whose exchange lands first.
                    Update_PageVerCompletedEventHandler updated = ((Update_PageVerCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref Update_PageVerCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                Update_PageVerCompletedEventHandler current = Update_PageVerCompletedEvent;
                Update_PageVerCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // comparand is only a local reference, so holding it across a failed pass
                    // takes no lock and blocks no other thread.
                    Update_PageVerCompletedEventHandler updated = ((Update_PageVerCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref Update_PageVerCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event SetFileAttCompletedEventHandler SetFileAttCompleted {
            add {
                SetFileAttCompletedEventHandler current = SetFileAttCompletedEvent;
                SetFileAttCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // If other writers set the field back to the very same object before this
                    // exchange, the exchange succeeds. That result is still correct, because the
                    // delegate is immutable, so the same object means the same list this pass was
                    // built from.
                    SetFileAttCompletedEventHandler updated = ((SetFileAttCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref SetFileAttCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                SetFileAttCompletedEventHandler current = SetFileAttCompletedEvent;
                SetFileAttCompletedEventHandler comparand;
                do {
                    comparand = current;
                    SetFileAttCompletedEventHandler updated = ((SetFileAttCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref SetFileAttCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event GetMngdtQtByTHCompletedEventHandler GetMngdtQtByTHCompleted {
            add {
                GetMngdtQtByTHCompletedEventHandler current = GetMngdtQtByTHCompletedEvent;
                GetMngdtQtByTHCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // The do-while always makes at least one exchange; the condition only decides
                    // whether another pass is needed.
                    GetMngdtQtByTHCompletedEventHandler updated = ((GetMngdtQtByTHCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref GetMngdtQtByTHCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                GetMngdtQtByTHCompletedEventHandler current = GetMngdtQtByTHCompletedEvent;
                GetMngdtQtByTHCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // With A, B, A, B, removing the pair A, B takes out the last run and stores A,
                    // B.
                    GetMngdtQtByTHCompletedEventHandler updated = ((GetMngdtQtByTHCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref GetMngdtQtByTHCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event GetFileAttCompletedEventHandler GetFileAttCompleted {
            add {
                GetFileAttCompletedEventHandler current = GetFileAttCompletedEvent;
                GetFileAttCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // When the loop exits, current and comparand both hold the list that was
                    // replaced; updated is the list now in the field.
                    GetFileAttCompletedEventHandler updated = ((GetFileAttCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref GetFileAttCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                GetFileAttCompletedEventHandler current = GetFileAttCompletedEvent;
                GetFileAttCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // value itself is never changed by Remove; the caller's delegate keeps its own
                    // invocation list whatever is taken out of the field.
                    GetFileAttCompletedEventHandler updated = ((GetFileAttCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref GetFileAttCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event Update_zdyPageCompletedEventHandler Update_zdyPageCompleted {
            add {
                Update_zdyPageCompletedEventHandler current = Update_zdyPageCompletedEvent;
                Update_zdyPageCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // The same value is combined afresh on every pass; only comparand changes
                    // between passes.
                    Update_zdyPageCompletedEventHandler updated = ((Update_zdyPageCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref Update_zdyPageCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                Update_zdyPageCompletedEventHandler current = Update_zdyPageCompletedEvent;
                Update_zdyPageCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Removing a run longer than the list, such as A, B from just A, finds no
                    // match and leaves A.
                    Update_zdyPageCompletedEventHandler updated = ((Update_zdyPageCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref Update_zdyPageCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event Update_SHCCNUMStateCompletedEventHandler Update_SHCCNUMStateCompleted {
            add {
                Update_SHCCNUMStateCompletedEventHandler current = Update_SHCCNUMStateCompletedEvent;
                Update_SHCCNUMStateCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Subscribing a handler that is already present does not replace it; the list
                    // grows by one, so A, B plus A gives A, B, A.
                    Update_SHCCNUMStateCompletedEventHandler updated = ((Update_SHCCNUMStateCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref Update_SHCCNUMStateCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                Update_SHCCNUMStateCompletedEventHandler current = Update_SHCCNUMStateCompletedEvent;
                Update_SHCCNUMStateCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // If a racing add stores A, B after this remove took the snapshot A, removing
                    // A fails its first exchange, then retries on A, B and stores B.
                    Update_SHCCNUMStateCompletedEventHandler updated = ((Update_SHCCNUMStateCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref Update_SHCCNUMStateCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event addFmQtCompletedEventHandler addFmQtCompleted {
            add {
                addFmQtCompletedEventHandler current = addFmQtCompletedEvent;
                addFmQtCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // The first read and the exchange are the only accesses to the shared field.
                    // Everything in between works on locals, so a pass never sees another thread's
                    // partly built list.
                    addFmQtCompletedEventHandler updated = ((addFmQtCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref addFmQtCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                addFmQtCompletedEventHandler current = addFmQtCompletedEvent;
                addFmQtCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Any exception from Remove comes before the exchange, so the field is either
                    // fully updated or left untouched.
                    addFmQtCompletedEventHandler updated = ((addFmQtCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref addFmQtCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above.
        /// </summary>
        public event Del_pageCompletedEventHandler Del_pageCompleted {
            add {
                Del_pageCompletedEventHandler current = Del_pageCompletedEvent;
                Del_pageCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // A handler combined here stays referenced by the field, so its target object
                    // stays reachable for as long as this client is, until the handler is removed.
                    Del_pageCompletedEventHandler updated = ((Del_pageCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref Del_pageCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                Del_pageCompletedEventHandler current = Del_pageCompletedEvent;
                Del_pageCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Once removed, the handler is no longer referenced by the field, so this
                    // event no longer keeps its target reachable.
                    Del_pageCompletedEventHandler updated = ((Del_pageCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref Del_pageCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as the events above. Each event reads and
        /// writes only its own field, so a retry here never touches another event's handlers.
        /// </summary>
        public event DT_del_NumCompletedEventHandler DT_del_NumCompleted {
            add {
                DT_del_NumCompletedEventHandler current = DT_del_NumCompletedEvent;
                DT_del_NumCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Starting from null, uncontended adds of A, B and C each take a single pass
                    // and leave the list A, B, C.
                    DT_del_NumCompletedEventHandler updated = ((DT_del_NumCompletedEventHandler) (System.Delegate.Combine(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref DT_del_NumCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
            remove {
                DT_del_NumCompletedEventHandler current = DT_del_NumCompletedEvent;
                DT_del_NumCompletedEventHandler comparand;
                do {
                    comparand = current;
                    // Removing handlers in the reverse of the order they were added, C then B then
                    // A from A, B, C, passes through A, B and then A, and ends at null.
                    DT_del_NumCompletedEventHandler updated = ((DT_del_NumCompletedEventHandler) (System.Delegate.Remove(comparand, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref DT_del_NumCompletedEvent, updated, comparand);
                }
                while ((ReferenceEquals(current, comparand) == false));
            }
        }
    }
}
