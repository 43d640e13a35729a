/*
 * Keeps the subscriber lists for 26 public events on a partial SOAP client class, with one private
 * delegate field per event, and updates those lists without taking a lock. Each event's add and
 * remove accessors read the field and build a new delegate with Delegate.Combine or
 * Delegate.Remove. They publish it with Interlocked.CompareExchange and retry until no other
 * thread has changed the field in between. The events share no state with each other, since every
 * accessor pair touches only its own field. No call order is required: subscribing and
 * unsubscribing may happen at any time and on any thread.
 */
namespace GallaVan.dangan {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the invocation list behind Update_OneMLJY2Completed. It starts as null, meaning no
        /// subscribers, and the accessors below replace it rather than change it, because each
        /// Combine or Remove returns a new delegate object.
        /// </summary>
        private Update_OneMLJY2CompletedEventHandler Update_OneMLJY2CompletedEvent;
        
        /// <summary>
        /// Invocation list for Update_TMLJY_Archive2Completed. It is null until the first handler
        /// is added and null again after the last one is removed.
        /// </summary>
        private Update_TMLJY_Archive2CompletedEventHandler Update_TMLJY_Archive2CompletedEvent;
        
        /// <summary>
        /// Invocation list for Update_TMLJY_AJ2Completed, written here only through its own add and
        /// remove accessors.
        /// </summary>
        private Update_TMLJY_AJ2CompletedEventHandler Update_TMLJY_AJ2CompletedEvent;
        
        /// <summary>
        /// Invocation list for AddTML_SUM_AJ_JNML3Completed. A null value means nobody has
        /// subscribed.
        /// </summary>
        private AddTML_SUM_AJ_JNML3CompletedEventHandler AddTML_SUM_AJ_JNML3CompletedEvent;
        
        /// <summary>
        /// Invocation list for AddSUM_AJ_JNMLInfo2Completed, replaced as a whole on every
        /// successful subscribe or unsubscribe.
        /// </summary>
        private AddSUM_AJ_JNMLInfo2CompletedEventHandler AddSUM_AJ_JNMLInfo2CompletedEvent;
        
        /// <summary>
        /// Invocation list for Cancel_JY2Completed. It is null while empty.
        /// </summary>
        private Cancel_JY2CompletedEventHandler Cancel_JY2CompletedEvent;
        
        /// <summary>
        /// Invocation list for Cancel_SUM_AJ_JNML_JY1Completed, kept apart from the similarly named
        /// Cancel_JY2 list above.
        /// </summary>
        private Cancel_SUM_AJ_JNML_JY1CompletedEventHandler Cancel_SUM_AJ_JNML_JY1CompletedEvent;
        
        /// <summary>
        /// Invocation list for Update_ML_MainJYCompleted. It is null while empty.
        /// </summary>
        private Update_ML_MainJYCompletedEventHandler Update_ML_MainJYCompletedEvent;
        
        /// <summary>
        /// Invocation list for DelSelectNoFileMLCompleted, swapped atomically by its accessors.
        /// </summary>
        private DelSelectNoFileMLCompletedEventHandler DelSelectNoFileMLCompletedEvent;
        
        /// <summary>
        /// Invocation list for AddDataInfoCompleted. It is null while empty.
        /// </summary>
        private AddDataInfoCompletedEventHandler AddDataInfoCompletedEvent;
        
        /// <summary>
        /// Invocation list for Update_SUM_AJ_AJML_Tree2Completed.
        /// </summary>
        private Update_SUM_AJ_AJML_Tree2CompletedEventHandler Update_SUM_AJ_AJML_Tree2CompletedEvent;
        
        /// <summary>
        /// Invocation list for Update_SUM_AJ_AJML_ajID2Completed, separate from the Tree2 and
        /// ajIDOrTree lists around it.
        /// </summary>
        private Update_SUM_AJ_AJML_ajID2CompletedEventHandler Update_SUM_AJ_AJML_ajID2CompletedEvent;
        
        /// <summary>
        /// Invocation list for Update_SUM_AJ_AJML_ajIDOrTreeCompleted.
        /// </summary>
        private Update_SUM_AJ_AJML_ajIDOrTreeCompletedEventHandler Update_SUM_AJ_AJML_ajIDOrTreeCompletedEvent;
        
        /// <summary>
        /// Invocation list for GetPlanSubTreeNodesCompleted. It is null while empty.
        /// </summary>
        private GetPlanSubTreeNodesCompletedEventHandler GetPlanSubTreeNodesCompletedEvent;
        
        /// <summary>
        /// Invocation list for GetPlanTreeNodesCompleted.
        /// </summary>
        private GetPlanTreeNodesCompletedEventHandler GetPlanTreeNodesCompletedEvent;
        
        /// <summary>
        /// Invocation list for SortPlanSubTreeNodeSerNumCompleted.
        /// </summary>
        private SortPlanSubTreeNodeSerNumCompletedEventHandler SortPlanSubTreeNodeSerNumCompletedEvent;
        
        /// <summary>
        /// Invocation list for AddPlanSubTreeCompleted, distinct from the AddPlanSubTree1 list
        /// below.
        /// </summary>
        private AddPlanSubTreeCompletedEventHandler AddPlanSubTreeCompletedEvent;
        
        /// <summary>
        /// Invocation list for AddPlanSubTree1Completed.
        /// </summary>
        private AddPlanSubTree1CompletedEventHandler AddPlanSubTree1CompletedEvent;
        
        /// <summary>
        /// Invocation list for UpdatePlan_MLCompleted.
        /// </summary>
        private UpdatePlan_MLCompletedEventHandler UpdatePlan_MLCompletedEvent;
        
        /// <summary>
        /// Invocation list for UpdatePlan_ML_SerNumCompleted.
        /// </summary>
        private UpdatePlan_ML_SerNumCompletedEventHandler UpdatePlan_ML_SerNumCompletedEvent;
        
        /// <summary>
        /// Invocation list for GetDataInfoSCompleted, separate from the GetDataInfo list below.
        /// </summary>
        private GetDataInfoSCompletedEventHandler GetDataInfoSCompletedEvent;
        
        /// <summary>
        /// Invocation list for GetDataInfoCompleted.
        /// </summary>
        private GetDataInfoCompletedEventHandler GetDataInfoCompletedEvent;
        
        /// <summary>
        /// Invocation list for UpdateDataInfoSCompleted.
        /// </summary>
        private UpdateDataInfoSCompletedEventHandler UpdateDataInfoSCompletedEvent;
        
        /// <summary>
        /// Invocation list for UpdateDataInfoCompleted.
        /// </summary>
        private UpdateDataInfoCompletedEventHandler UpdateDataInfoCompletedEvent;
        
        /// <summary>
        /// Invocation list for DelDataInfoSCompleted.
        /// </summary>
        private DelDataInfoSCompletedEventHandler DelDataInfoSCompletedEvent;
        
        /// <summary>
        /// Invocation list for DelDataInfoCompleted. It is null while empty.
        /// </summary>
        private DelDataInfoCompletedEventHandler DelDataInfoCompletedEvent;
        
        /// <summary>
        /// Explicit accessors route each change made here through a compare-and-swap loop, so two
        /// threads subscribing at the same moment cannot overwrite each other's handler.
        /// </summary>
        public event Update_OneMLJY2CompletedEventHandler Update_OneMLJY2Completed {
            // Adding appends value to the end of the list. Adding the same handler twice keeps
            // both copies, so that handler would then run twice each time the event fires.
            add {
                // Unsynchronized first read of the field. It may already be out of date, which the
                // loop tolerates by checking before it writes.
                Update_OneMLJY2CompletedEventHandler Update_OneMLJY2CompletedHandler = Update_OneMLJY2CompletedEvent;
                Update_OneMLJY2CompletedEventHandler Update_OneMLJY2CompletedHandler2;
                do {
                    // Records the value this attempt is based on, so the exchange can confirm that
                    // nobody replaced the field in the meantime.
                    Update_OneMLJY2CompletedHandler2 = Update_OneMLJY2CompletedHandler;
                    // Builds a new list from the snapshot plus value. With snapshot null and value
                    // A, the result is A itself; with snapshot A and value B, it is the two-entry
                    // list A, B. A null value returns the snapshot unchanged.
                    Update_OneMLJY2CompletedEventHandler Update_OneMLJY2CompletedHandler3 = ((Update_OneMLJY2CompletedEventHandler)(System.Delegate.Combine(Update_OneMLJY2CompletedHandler2, value)));
                    // Stores the new list only if the field still refers to the snapshot, and
                    // returns what the field held. Trace: the snapshot is A, but another thread
                    // stored A+C meanwhile. The field stays A+C, the loop test sees A+C is not A,
                    // and the next pass combines A+C with B.
                    Update_OneMLJY2CompletedHandler = System.Threading.Interlocked.CompareExchange(ref Update_OneMLJY2CompletedEvent, Update_OneMLJY2CompletedHandler3, Update_OneMLJY2CompletedHandler2);
                }
                    while (!object.ReferenceEquals(Update_OneMLJY2CompletedHandler, Update_OneMLJY2CompletedHandler2));
            }
            // Removing takes value out of the list. If value occurs more than once,
            // Delegate.Remove drops only its last occurrence, and a handler that was never added
            // leaves the list unchanged.
            remove {
                Update_OneMLJY2CompletedEventHandler Update_OneMLJY2CompletedHandler = Update_OneMLJY2CompletedEvent;
                Update_OneMLJY2CompletedEventHandler Update_OneMLJY2CompletedHandler2;
                do {
                    Update_OneMLJY2CompletedHandler2 = Update_OneMLJY2CompletedHandler;
                    // Remove returns null when the snapshot held only value, so the last
                    // unsubscribe puts the field back to null. Trace: snapshot A+B with value B
                    // gives A; snapshot A with value A gives null.
                    Update_OneMLJY2CompletedEventHandler Update_OneMLJY2CompletedHandler3 = ((Update_OneMLJY2CompletedEventHandler)(System.Delegate.Remove(Update_OneMLJY2CompletedHandler2, value)));
                    // Same swap as in add. The loop stops once the returned value is the exact
                    // object this pass started from, which is the only case in which the write
                    // happened.
                    Update_OneMLJY2CompletedHandler = System.Threading.Interlocked.CompareExchange(ref Update_OneMLJY2CompletedEvent, Update_OneMLJY2CompletedHandler3, Update_OneMLJY2CompletedHandler2);
                }
                    while (!object.ReferenceEquals(Update_OneMLJY2CompletedHandler, Update_OneMLJY2CompletedHandler2));
            }
        }
        
        /// <summary>
        /// Uses the same lock-free pattern as Update_OneMLJY2Completed, applied to its own field
        /// only.
        /// </summary>
        public event Update_TMLJY_Archive2CompletedEventHandler Update_TMLJY_Archive2Completed {
            add {
                // Reads once before the loop. Later passes reuse the value returned by
                // CompareExchange instead of reading the field again.
                Update_TMLJY_Archive2CompletedEventHandler Update_TMLJY_Archive2CompletedHandler = Update_TMLJY_Archive2CompletedEvent;
                Update_TMLJY_Archive2CompletedEventHandler Update_TMLJY_Archive2CompletedHandler2;
                do {
                    Update_TMLJY_Archive2CompletedHandler2 = Update_TMLJY_Archive2CompletedHandler;
                    // The cast is needed because Delegate.Combine is declared to return the base
                    // Delegate type.
                    Update_TMLJY_Archive2CompletedEventHandler Update_TMLJY_Archive2CompletedHandler3 = ((Update_TMLJY_Archive2CompletedEventHandler)(System.Delegate.Combine(Update_TMLJY_Archive2CompletedHandler2, value)));
                    // If the swap fails, the returned current list becomes the next snapshot, so a
                    // retry never works from stale data.
                    Update_TMLJY_Archive2CompletedHandler = System.Threading.Interlocked.CompareExchange(ref Update_TMLJY_Archive2CompletedEvent, Update_TMLJY_Archive2CompletedHandler3, Update_TMLJY_Archive2CompletedHandler2);
                }
                    while (!object.ReferenceEquals(Update_TMLJY_Archive2CompletedHandler, Update_TMLJY_Archive2CompletedHandler2));
            }
            remove {
                // Starting point for unsubscribing. If the field is null, Remove returns null and
                // the swap writes null over null, ending the loop on the first pass.
                Update_TMLJY_Archive2CompletedEventHandler Update_TMLJY_Archive2CompletedHandler = Update_TMLJY_Archive2CompletedEvent;
                Update_TMLJY_Archive2CompletedEventHandler Update_TMLJY_Archive2CompletedHandler2;
                do {
                    Update_TMLJY_Archive2CompletedHandler2 = Update_TMLJY_Archive2CompletedHandler;
                    // Removing a handler that is not in the list returns the snapshot itself, so
                    // the swap changes nothing and the loop exits.
                    Update_TMLJY_Archive2CompletedEventHandler Update_TMLJY_Archive2CompletedHandler3 = ((Update_TMLJY_Archive2CompletedEventHandler)(System.Delegate.Remove(Update_TMLJY_Archive2CompletedHandler2, value)));
                    // Reference comparison fits CompareExchange, which also compares object
                    // identity rather than list contents.
                    Update_TMLJY_Archive2CompletedHandler = System.Threading.Interlocked.CompareExchange(ref Update_TMLJY_Archive2CompletedEvent, Update_TMLJY_Archive2CompletedHandler3, Update_TMLJY_Archive2CompletedHandler2);
                }
                    while (!object.ReferenceEquals(Update_TMLJY_Archive2CompletedHandler, Update_TMLJY_Archive2CompletedHandler2));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap accessors, guarding only Update_TMLJY_AJ2CompletedEvent.
        /// </summary>
        public event Update_TMLJY_AJ2CompletedEventHandler Update_TMLJY_AJ2Completed {
            add {
                Update_TMLJY_AJ2CompletedEventHandler Update_TMLJY_AJ2CompletedHandler = Update_TMLJY_AJ2CompletedEvent;
                Update_TMLJY_AJ2CompletedEventHandler Update_TMLJY_AJ2CompletedHandler2;
                do {
                    Update_TMLJY_AJ2CompletedHandler2 = Update_TMLJY_AJ2CompletedHandler;
                    // Example: subscribing X while the list is null yields X alone, and the swap
                    // turns null into X.
                    Update_TMLJY_AJ2CompletedEventHandler Update_TMLJY_AJ2CompletedHandler3 = ((Update_TMLJY_AJ2CompletedEventHandler)(System.Delegate.Combine(Update_TMLJY_AJ2CompletedHandler2, value)));
                    // Under contention this line may run several times, once per pass, until one
                    // exchange lands on an unchanged field.
                    Update_TMLJY_AJ2CompletedHandler = System.Threading.Interlocked.CompareExchange(ref Update_TMLJY_AJ2CompletedEvent, Update_TMLJY_AJ2CompletedHandler3, Update_TMLJY_AJ2CompletedHandler2);
                }
                    while (!object.ReferenceEquals(Update_TMLJY_AJ2CompletedHandler, Update_TMLJY_AJ2CompletedHandler2));
            }
            remove {
                Update_TMLJY_AJ2CompletedEventHandler Update_TMLJY_AJ2CompletedHandler = Update_TMLJY_AJ2CompletedEvent;
                Update_TMLJY_AJ2CompletedEventHandler Update_TMLJY_AJ2CompletedHandler2;
                do {
                    Update_TMLJY_AJ2CompletedHandler2 = Update_TMLJY_AJ2CompletedHandler;
                    // Example: list X, Y, X with value X removes the second X and leaves X, Y.
                    Update_TMLJY_AJ2CompletedEventHandler Update_TMLJY_AJ2CompletedHandler3 = ((Update_TMLJY_AJ2CompletedEventHandler)(System.Delegate.Remove(Update_TMLJY_AJ2CompletedHandler2, value)));
                    // The loop condition below compares the returned value against the snapshot
                    // from this pass.
                    Update_TMLJY_AJ2CompletedHandler = System.Threading.Interlocked.CompareExchange(ref Update_TMLJY_AJ2CompletedEvent, Update_TMLJY_AJ2CompletedHandler3, Update_TMLJY_AJ2CompletedHandler2);
                }
                    while (!object.ReferenceEquals(Update_TMLJY_AJ2CompletedHandler, Update_TMLJY_AJ2CompletedHandler2));
            }
        }
        
        /// <summary>
        /// Same lock-free accessors for AddTML_SUM_AJ_JNML3Completed.
        /// </summary>
        public event AddTML_SUM_AJ_JNML3CompletedEventHandler AddTML_SUM_AJ_JNML3Completed {
            add {
                AddTML_SUM_AJ_JNML3CompletedEventHandler AddTML_SUM_AJ_JNML3CompletedHandler = AddTML_SUM_AJ_JNML3CompletedEvent;
                AddTML_SUM_AJ_JNML3CompletedEventHandler AddTML_SUM_AJ_JNML3CompletedHandler2;
                do {
                    AddTML_SUM_AJ_JNML3CompletedHandler2 = AddTML_SUM_AJ_JNML3CompletedHandler;
                    // Combine leaves the snapshot intact because delegates are immutable. A failed
                    // attempt therefore has nothing to undo.
                    AddTML_SUM_AJ_JNML3CompletedEventHandler AddTML_SUM_AJ_JNML3CompletedHandler3 = ((AddTML_SUM_AJ_JNML3CompletedEventHandler)(System.Delegate.Combine(AddTML_SUM_AJ_JNML3CompletedHandler2, value)));
                    // A successful exchange returns the snapshot itself, which makes the while
                    // test false.
                    AddTML_SUM_AJ_JNML3CompletedHandler = System.Threading.Interlocked.CompareExchange(ref AddTML_SUM_AJ_JNML3CompletedEvent, AddTML_SUM_AJ_JNML3CompletedHandler3, AddTML_SUM_AJ_JNML3CompletedHandler2);
                }
                    while (!object.ReferenceEquals(AddTML_SUM_AJ_JNML3CompletedHandler, AddTML_SUM_AJ_JNML3CompletedHandler2));
            }
            remove {
                AddTML_SUM_AJ_JNML3CompletedEventHandler AddTML_SUM_AJ_JNML3CompletedHandler = AddTML_SUM_AJ_JNML3CompletedEvent;
                AddTML_SUM_AJ_JNML3CompletedEventHandler AddTML_SUM_AJ_JNML3CompletedHandler2;
                do {
                    AddTML_SUM_AJ_JNML3CompletedHandler2 = AddTML_SUM_AJ_JNML3CompletedHandler;
                    // The cast back to the event's delegate type mirrors the add path, since
                    // Delegate.Remove also returns the base Delegate type.
                    AddTML_SUM_AJ_JNML3CompletedEventHandler AddTML_SUM_AJ_JNML3CompletedHandler3 = ((AddTML_SUM_AJ_JNML3CompletedEventHandler)(System.Delegate.Remove(AddTML_SUM_AJ_JNML3CompletedHandler2, value)));
                    // A failed exchange returns the newer list, and the next pass removes value
                    // from that list instead.
                    AddTML_SUM_AJ_JNML3CompletedHandler = System.Threading.Interlocked.CompareExchange(ref AddTML_SUM_AJ_JNML3CompletedEvent, AddTML_SUM_AJ_JNML3CompletedHandler3, AddTML_SUM_AJ_JNML3CompletedHandler2);
                }
                    while (!object.ReferenceEquals(AddTML_SUM_AJ_JNML3CompletedHandler, AddTML_SUM_AJ_JNML3CompletedHandler2));
            }
        }
        
        /// <summary>
        /// Same pattern for AddSUM_AJ_JNMLInfo2Completed. Subscribing here does not affect the
        /// AddTML_SUM_AJ_JNML3 list.
        /// </summary>
        public event AddSUM_AJ_JNMLInfo2CompletedEventHandler AddSUM_AJ_JNMLInfo2Completed {
            add {
                AddSUM_AJ_JNMLInfo2CompletedEventHandler AddSUM_AJ_JNMLInfo2CompletedHandler = AddSUM_AJ_JNMLInfo2CompletedEvent;
                AddSUM_AJ_JNMLInfo2CompletedEventHandler AddSUM_AJ_JNMLInfo2CompletedHandler2;
                do {
                    AddSUM_AJ_JNMLInfo2CompletedHandler2 = AddSUM_AJ_JNMLInfo2CompletedHandler;
                    // A null value passed to add leaves the list as it was, so the exchange stores
                    // the same object and the loop ends.
                    AddSUM_AJ_JNMLInfo2CompletedEventHandler AddSUM_AJ_JNMLInfo2CompletedHandler3 = ((AddSUM_AJ_JNMLInfo2CompletedEventHandler)(System.Delegate.Combine(AddSUM_AJ_JNMLInfo2CompletedHandler2, value)));
                    // Publishes the combined list only if the field still holds the snapshot.
                    AddSUM_AJ_JNMLInfo2CompletedHandler = System.Threading.Interlocked.CompareExchange(ref AddSUM_AJ_JNMLInfo2CompletedEvent, AddSUM_AJ_JNMLInfo2CompletedHandler3, AddSUM_AJ_JNMLInfo2CompletedHandler2);
                }
                    while (!object.ReferenceEquals(AddSUM_AJ_JNMLInfo2CompletedHandler, AddSUM_AJ_JNMLInfo2CompletedHandler2));
            }
            remove {
                AddSUM_AJ_JNMLInfo2CompletedEventHandler AddSUM_AJ_JNMLInfo2CompletedHandler = AddSUM_AJ_JNMLInfo2CompletedEvent;
                AddSUM_AJ_JNMLInfo2CompletedEventHandler AddSUM_AJ_JNMLInfo2CompletedHandler2;
                do {
                    AddSUM_AJ_JNMLInfo2CompletedHandler2 = AddSUM_AJ_JNMLInfo2CompletedHandler;
                    // Remove matches handlers by target and method, so a separately created
                    // delegate for the same method and object still removes the earlier
                    // subscription.
                    AddSUM_AJ_JNMLInfo2CompletedEventHandler AddSUM_AJ_JNMLInfo2CompletedHandler3 = ((AddSUM_AJ_JNMLInfo2CompletedEventHandler)(System.Delegate.Remove(AddSUM_AJ_JNMLInfo2CompletedHandler2, value)));
                    // The loop retries if another add or remove changed the field first.
                    AddSUM_AJ_JNMLInfo2CompletedHandler = System.Threading.Interlocked.CompareExchange(ref AddSUM_AJ_JNMLInfo2CompletedEvent, AddSUM_AJ_JNMLInfo2CompletedHandler3, AddSUM_AJ_JNMLInfo2CompletedHandler2);
                }
                    while (!object.ReferenceEquals(AddSUM_AJ_JNMLInfo2CompletedHandler, AddSUM_AJ_JNMLInfo2CompletedHandler2));
            }
        }
        
        /// <summary>
        /// Lock-free accessors for Cancel_JY2Completed, with the same retry behaviour as the events
        /// above.
        /// </summary>
        public event Cancel_JY2CompletedEventHandler Cancel_JY2Completed {
            add {
                Cancel_JY2CompletedEventHandler Cancel_JY2CompletedHandler = Cancel_JY2CompletedEvent;
                Cancel_JY2CompletedEventHandler Cancel_JY2CompletedHandler2;
                do {
                    Cancel_JY2CompletedHandler2 = Cancel_JY2CompletedHandler;
                    // Example: the list P plus value Q gives P, Q, and handlers are invoked in
                    // that order.
                    Cancel_JY2CompletedEventHandler Cancel_JY2CompletedHandler3 = ((Cancel_JY2CompletedEventHandler)(System.Delegate.Combine(Cancel_JY2CompletedHandler2, value)));
                    // Publishes the new list only if the field is unchanged since the snapshot.
                    Cancel_JY2CompletedHandler = System.Threading.Interlocked.CompareExchange(ref Cancel_JY2CompletedEvent, Cancel_JY2CompletedHandler3, Cancel_JY2CompletedHandler2);
                }
                    while (!object.ReferenceEquals(Cancel_JY2CompletedHandler, Cancel_JY2CompletedHandler2));
            }
            remove {
                Cancel_JY2CompletedEventHandler Cancel_JY2CompletedHandler = Cancel_JY2CompletedEvent;
                Cancel_JY2CompletedEventHandler Cancel_JY2CompletedHandler2;
                do {
                    Cancel_JY2CompletedHandler2 = Cancel_JY2CompletedHandler;
                    // With a single handler P and value P, Remove gives null, leaving the event
                    // with no subscribers.
                    Cancel_JY2CompletedEventHandler Cancel_JY2CompletedHandler3 = ((Cancel_JY2CompletedEventHandler)(System.Delegate.Remove(Cancel_JY2CompletedHandler2, value)));
                    // Retries with the current field value if the swap did not take.
                    Cancel_JY2CompletedHandler = System.Threading.Interlocked.CompareExchange(ref Cancel_JY2CompletedEvent, Cancel_JY2CompletedHandler3, Cancel_JY2CompletedHandler2);
                }
                    while (!object.ReferenceEquals(Cancel_JY2CompletedHandler, Cancel_JY2CompletedHandler2));
            }
        }
        
        /// <summary>
        /// Same pattern for Cancel_SUM_AJ_JNML_JY1Completed.
        /// </summary>
        public event Cancel_SUM_AJ_JNML_JY1CompletedEventHandler Cancel_SUM_AJ_JNML_JY1Completed {
            add {
                Cancel_SUM_AJ_JNML_JY1CompletedEventHandler Cancel_SUM_AJ_JNML_JY1CompletedHandler = Cancel_SUM_AJ_JNML_JY1CompletedEvent;
                Cancel_SUM_AJ_JNML_JY1CompletedEventHandler Cancel_SUM_AJ_JNML_JY1CompletedHandler2;
                do {
                    Cancel_SUM_AJ_JNML_JY1CompletedHandler2 = Cancel_SUM_AJ_JNML_JY1CompletedHandler;
                    // Builds the extended list from the snapshot, never from a fresh read, so the
                    // value checked by the swap matches the value combined.
                    Cancel_SUM_AJ_JNML_JY1CompletedEventHandler Cancel_SUM_AJ_JNML_JY1CompletedHandler3 = ((Cancel_SUM_AJ_JNML_JY1CompletedEventHandler)(System.Delegate.Combine(Cancel_SUM_AJ_JNML_JY1CompletedHandler2, value)));
                    // Returns the field's prior content. Equality with the snapshot means the new
                    // list is in place.
                    Cancel_SUM_AJ_JNML_JY1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref Cancel_SUM_AJ_JNML_JY1CompletedEvent, Cancel_SUM_AJ_JNML_JY1CompletedHandler3, Cancel_SUM_AJ_JNML_JY1CompletedHandler2);
                }
                    while (!object.ReferenceEquals(Cancel_SUM_AJ_JNML_JY1CompletedHandler, Cancel_SUM_AJ_JNML_JY1CompletedHandler2));
            }
            remove {
                Cancel_SUM_AJ_JNML_JY1CompletedEventHandler Cancel_SUM_AJ_JNML_JY1CompletedHandler = Cancel_SUM_AJ_JNML_JY1CompletedEvent;
                Cancel_SUM_AJ_JNML_JY1CompletedEventHandler Cancel_SUM_AJ_JNML_JY1CompletedHandler2;
                do {
                    Cancel_SUM_AJ_JNML_JY1CompletedHandler2 = Cancel_SUM_AJ_JNML_JY1CompletedHandler;
                    // Removing from a null list gives null, so unsubscribing before any subscribe
                    // is harmless.
                    Cancel_SUM_AJ_JNML_JY1CompletedEventHandler Cancel_SUM_AJ_JNML_JY1CompletedHandler3 = ((Cancel_SUM_AJ_JNML_JY1CompletedEventHandler)(System.Delegate.Remove(Cancel_SUM_AJ_JNML_JY1CompletedHandler2, value)));
                    // Same identity-checked exchange as on the add side.
                    Cancel_SUM_AJ_JNML_JY1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref Cancel_SUM_AJ_JNML_JY1CompletedEvent, Cancel_SUM_AJ_JNML_JY1CompletedHandler3, Cancel_SUM_AJ_JNML_JY1CompletedHandler2);
                }
                    while (!object.ReferenceEquals(Cancel_SUM_AJ_JNML_JY1CompletedHandler, Cancel_SUM_AJ_JNML_JY1CompletedHandler2));
            }
        }
        
        /// <summary>
        /// Lock-free accessors for Update_ML_MainJYCompleted.
        /// </summary>
        public event Update_ML_MainJYCompletedEventHandler Update_ML_MainJYCompleted {
            add {
                Update_ML_MainJYCompletedEventHandler Update_ML_MainJYCompletedHandler = Update_ML_MainJYCompletedEvent;
                Update_ML_MainJYCompletedEventHandler Update_ML_MainJYCompletedHandler2;
                do {
                    Update_ML_MainJYCompletedHandler2 = Update_ML_MainJYCompletedHandler;
                    // Two racing subscribers, M and N, both end up in the list. Whichever exchange
                    // loses retries against the winner's list and appends after it.
                    Update_ML_MainJYCompletedEventHandler Update_ML_MainJYCompletedHandler3 = ((Update_ML_MainJYCompletedEventHandler)(System.Delegate.Combine(Update_ML_MainJYCompletedHandler2, value)));
                    // Writes the combined list only if no other thread has changed the field.
                    Update_ML_MainJYCompletedHandler = System.Threading.Interlocked.CompareExchange(ref Update_ML_MainJYCompletedEvent, Update_ML_MainJYCompletedHandler3, Update_ML_MainJYCompletedHandler2);
                }
                    while (!object.ReferenceEquals(Update_ML_MainJYCompletedHandler, Update_ML_MainJYCompletedHandler2));
            }
            remove {
                Update_ML_MainJYCompletedEventHandler Update_ML_MainJYCompletedHandler = Update_ML_MainJYCompletedEvent;
                Update_ML_MainJYCompletedEventHandler Update_ML_MainJYCompletedHandler2;
                do {
                    Update_ML_MainJYCompletedHandler2 = Update_ML_MainJYCompletedHandler;
                    // For snapshot M, N, M and value M, the result is M, N, because the last M is
                    // the one removed.
                    Update_ML_MainJYCompletedEventHandler Update_ML_MainJYCompletedHandler3 = ((Update_ML_MainJYCompletedEventHandler)(System.Delegate.Remove(Update_ML_MainJYCompletedHandler2, value)));
                    // Retries until the removal is applied to the field's current content.
                    Update_ML_MainJYCompletedHandler = System.Threading.Interlocked.CompareExchange(ref Update_ML_MainJYCompletedEvent, Update_ML_MainJYCompletedHandler3, Update_ML_MainJYCompletedHandler2);
                }
                    while (!object.ReferenceEquals(Update_ML_MainJYCompletedHandler, Update_ML_MainJYCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Same pattern for DelSelectNoFileMLCompleted.
        /// </summary>
        public event DelSelectNoFileMLCompletedEventHandler DelSelectNoFileMLCompleted {
            add {
                DelSelectNoFileMLCompletedEventHandler DelSelectNoFileMLCompletedHandler = DelSelectNoFileMLCompletedEvent;
                DelSelectNoFileMLCompletedEventHandler DelSelectNoFileMLCompletedHandler2;
                do {
                    DelSelectNoFileMLCompletedHandler2 = DelSelectNoFileMLCompletedHandler;
                    // Appends value after any existing handlers, or returns value alone when the
                    // snapshot is null.
                    DelSelectNoFileMLCompletedEventHandler DelSelectNoFileMLCompletedHandler3 = ((DelSelectNoFileMLCompletedEventHandler)(System.Delegate.Combine(DelSelectNoFileMLCompletedHandler2, value)));
                    // Atomic conditional write, followed by a check of whether it applied.
                    DelSelectNoFileMLCompletedHandler = System.Threading.Interlocked.CompareExchange(ref DelSelectNoFileMLCompletedEvent, DelSelectNoFileMLCompletedHandler3, DelSelectNoFileMLCompletedHandler2);
                }
                    while (!object.ReferenceEquals(DelSelectNoFileMLCompletedHandler, DelSelectNoFileMLCompletedHandler2));
            }
            remove {
                DelSelectNoFileMLCompletedEventHandler DelSelectNoFileMLCompletedHandler = DelSelectNoFileMLCompletedEvent;
                DelSelectNoFileMLCompletedEventHandler DelSelectNoFileMLCompletedHandler2;
                do {
                    DelSelectNoFileMLCompletedHandler2 = DelSelectNoFileMLCompletedHandler;
                    // A value that is not subscribed leaves the snapshot unchanged, so the
                    // exchange is a no-op that still ends the loop.
                    DelSelectNoFileMLCompletedEventHandler DelSelectNoFileMLCompletedHandler3 = ((DelSelectNoFileMLCompletedEventHandler)(System.Delegate.Remove(DelSelectNoFileMLCompletedHandler2, value)));
                    // Reference check against the snapshot decides whether to retry.
                    DelSelectNoFileMLCompletedHandler = System.Threading.Interlocked.CompareExchange(ref DelSelectNoFileMLCompletedEvent, DelSelectNoFileMLCompletedHandler3, DelSelectNoFileMLCompletedHandler2);
                }
                    while (!object.ReferenceEquals(DelSelectNoFileMLCompletedHandler, DelSelectNoFileMLCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Lock-free accessors for AddDataInfoCompleted.
        /// </summary>
        public event AddDataInfoCompletedEventHandler AddDataInfoCompleted {
            add {
                AddDataInfoCompletedEventHandler AddDataInfoCompletedHandler = AddDataInfoCompletedEvent;
                AddDataInfoCompletedEventHandler AddDataInfoCompletedHandler2;
                do {
                    AddDataInfoCompletedHandler2 = AddDataInfoCompletedHandler;
                    // Example: snapshot R, S plus value T gives R, S, T.
                    AddDataInfoCompletedEventHandler AddDataInfoCompletedHandler3 = ((AddDataInfoCompletedEventHandler)(System.Delegate.Combine(AddDataInfoCompletedHandler2, value)));
                    // A concurrent change makes this return a different object, and the next pass
                    // uses that object as its snapshot.
                    AddDataInfoCompletedHandler = System.Threading.Interlocked.CompareExchange(ref AddDataInfoCompletedEvent, AddDataInfoCompletedHandler3, AddDataInfoCompletedHandler2);
                }
                    while (!object.ReferenceEquals(AddDataInfoCompletedHandler, AddDataInfoCompletedHandler2));
            }
            remove {
                AddDataInfoCompletedEventHandler AddDataInfoCompletedHandler = AddDataInfoCompletedEvent;
                AddDataInfoCompletedEventHandler AddDataInfoCompletedHandler2;
                do {
                    AddDataInfoCompletedHandler2 = AddDataInfoCompletedHandler;
                    // Example: snapshot R, S, T minus S gives R, T, keeping the order of the
                    // remaining handlers.
                    AddDataInfoCompletedEventHandler AddDataInfoCompletedHandler3 = ((AddDataInfoCompletedEventHandler)(System.Delegate.Remove(AddDataInfoCompletedHandler2, value)));
                    // Publishes the shortened list only if the field still holds the snapshot.
                    AddDataInfoCompletedHandler = System.Threading.Interlocked.CompareExchange(ref AddDataInfoCompletedEvent, AddDataInfoCompletedHandler3, AddDataInfoCompletedHandler2);
                }
                    while (!object.ReferenceEquals(AddDataInfoCompletedHandler, AddDataInfoCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Same pattern for Update_SUM_AJ_AJML_Tree2Completed.
        /// </summary>
        public event Update_SUM_AJ_AJML_Tree2CompletedEventHandler Update_SUM_AJ_AJML_Tree2Completed {
            add {
                Update_SUM_AJ_AJML_Tree2CompletedEventHandler Update_SUM_AJ_AJML_Tree2CompletedHandler = Update_SUM_AJ_AJML_Tree2CompletedEvent;
                Update_SUM_AJ_AJML_Tree2CompletedEventHandler Update_SUM_AJ_AJML_Tree2CompletedHandler2;
                do {
                    Update_SUM_AJ_AJML_Tree2CompletedHandler2 = Update_SUM_AJ_AJML_Tree2CompletedHandler;
                    // Combine works on the snapshot taken at the top of this pass.
                    Update_SUM_AJ_AJML_Tree2CompletedEventHandler Update_SUM_AJ_AJML_Tree2CompletedHandler3 = ((Update_SUM_AJ_AJML_Tree2CompletedEventHandler)(System.Delegate.Combine(Update_SUM_AJ_AJML_Tree2CompletedHandler2, value)));
                    // Returns the prior field value, which the loop test compares by identity.
                    Update_SUM_AJ_AJML_Tree2CompletedHandler = System.Threading.Interlocked.CompareExchange(ref Update_SUM_AJ_AJML_Tree2CompletedEvent, Update_SUM_AJ_AJML_Tree2CompletedHandler3, Update_SUM_AJ_AJML_Tree2CompletedHandler2);
                }
                    while (!object.ReferenceEquals(Update_SUM_AJ_AJML_Tree2CompletedHandler, Update_SUM_AJ_AJML_Tree2CompletedHandler2));
            }
            remove {
                Update_SUM_AJ_AJML_Tree2CompletedEventHandler Update_SUM_AJ_AJML_Tree2CompletedHandler = Update_SUM_AJ_AJML_Tree2CompletedEvent;
                Update_SUM_AJ_AJML_Tree2CompletedEventHandler Update_SUM_AJ_AJML_Tree2CompletedHandler2;
                do {
                    Update_SUM_AJ_AJML_Tree2CompletedHandler2 = Update_SUM_AJ_AJML_Tree2CompletedHandler;
                    // Dropping the only handler leaves null in the field.
                    Update_SUM_AJ_AJML_Tree2CompletedEventHandler Update_SUM_AJ_AJML_Tree2CompletedHandler3 = ((Update_SUM_AJ_AJML_Tree2CompletedEventHandler)(System.Delegate.Remove(Update_SUM_AJ_AJML_Tree2CompletedHandler2, value)));
                    // Retries after a lost race, using the returned list.
                    Update_SUM_AJ_AJML_Tree2CompletedHandler = System.Threading.Interlocked.CompareExchange(ref Update_SUM_AJ_AJML_Tree2CompletedEvent, Update_SUM_AJ_AJML_Tree2CompletedHandler3, Update_SUM_AJ_AJML_Tree2CompletedHandler2);
                }
                    while (!object.ReferenceEquals(Update_SUM_AJ_AJML_Tree2CompletedHandler, Update_SUM_AJ_AJML_Tree2CompletedHandler2));
            }
        }
        
        /// <summary>
        /// Lock-free accessors for Update_SUM_AJ_AJML_ajID2Completed.
        /// </summary>
        public event Update_SUM_AJ_AJML_ajID2CompletedEventHandler Update_SUM_AJ_AJML_ajID2Completed {
            add {
                Update_SUM_AJ_AJML_ajID2CompletedEventHandler Update_SUM_AJ_AJML_ajID2CompletedHandler = Update_SUM_AJ_AJML_ajID2CompletedEvent;
                Update_SUM_AJ_AJML_ajID2CompletedEventHandler Update_SUM_AJ_AJML_ajID2CompletedHandler2;
                do {
                    Update_SUM_AJ_AJML_ajID2CompletedHandler2 = Update_SUM_AJ_AJML_ajID2CompletedHandler;
                    // Adding the same handler that is already present gives a list with two
                    // entries of it.
                    Update_SUM_AJ_AJML_ajID2CompletedEventHandler Update_SUM_AJ_AJML_ajID2CompletedHandler3 = ((Update_SUM_AJ_AJML_ajID2CompletedEventHandler)(System.Delegate.Combine(Update_SUM_AJ_AJML_ajID2CompletedHandler2, value)));
                    // Conditional publish of the new list.
                    Update_SUM_AJ_AJML_ajID2CompletedHandler = System.Threading.Interlocked.CompareExchange(ref Update_SUM_AJ_AJML_ajID2CompletedEvent, Update_SUM_AJ_AJML_ajID2CompletedHandler3, Update_SUM_AJ_AJML_ajID2CompletedHandler2);
                }
                    while (!object.ReferenceEquals(Update_SUM_AJ_AJML_ajID2CompletedHandler, Update_SUM_AJ_AJML_ajID2CompletedHandler2));
            }
            remove {
                Update_SUM_AJ_AJML_ajID2CompletedEventHandler Update_SUM_AJ_AJML_ajID2CompletedHandler = Update_SUM_AJ_AJML_ajID2CompletedEvent;
                Update_SUM_AJ_AJML_ajID2CompletedEventHandler Update_SUM_AJ_AJML_ajID2CompletedHandler2;
                do {
                    Update_SUM_AJ_AJML_ajID2CompletedHandler2 = Update_SUM_AJ_AJML_ajID2CompletedHandler;
                    // Unsubscribing once from that doubled list removes a single entry, leaving
                    // one copy still subscribed.
                    Update_SUM_AJ_AJML_ajID2CompletedEventHandler Update_SUM_AJ_AJML_ajID2CompletedHandler3 = ((Update_SUM_AJ_AJML_ajID2CompletedEventHandler)(System.Delegate.Remove(Update_SUM_AJ_AJML_ajID2CompletedHandler2, value)));
                    // Loop ends only when the exchange actually replaced the snapshot.
                    Update_SUM_AJ_AJML_ajID2CompletedHandler = System.Threading.Interlocked.CompareExchange(ref Update_SUM_AJ_AJML_ajID2CompletedEvent, Update_SUM_AJ_AJML_ajID2CompletedHandler3, Update_SUM_AJ_AJML_ajID2CompletedHandler2);
                }
                    while (!object.ReferenceEquals(Update_SUM_AJ_AJML_ajID2CompletedHandler, Update_SUM_AJ_AJML_ajID2CompletedHandler2));
            }
        }
        
        /// <summary>
        /// Same pattern for Update_SUM_AJ_AJML_ajIDOrTreeCompleted.
        /// </summary>
        public event Update_SUM_AJ_AJML_ajIDOrTreeCompletedEventHandler Update_SUM_AJ_AJML_ajIDOrTreeCompleted {
            add {
                Update_SUM_AJ_AJML_ajIDOrTreeCompletedEventHandler Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler = Update_SUM_AJ_AJML_ajIDOrTreeCompletedEvent;
                Update_SUM_AJ_AJML_ajIDOrTreeCompletedEventHandler Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler2;
                do {
                    Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler2 = Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler;
                    // The cast restores the concrete handler type needed to store the result in
                    // the typed field.
                    Update_SUM_AJ_AJML_ajIDOrTreeCompletedEventHandler Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler3 = ((Update_SUM_AJ_AJML_ajIDOrTreeCompletedEventHandler)(System.Delegate.Combine(Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler2, value)));
                    // No lock is held, so this may spin briefly under heavy concurrent
                    // subscription, but each pass makes a fresh attempt.
                    Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler = System.Threading.Interlocked.CompareExchange(ref Update_SUM_AJ_AJML_ajIDOrTreeCompletedEvent, Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler3, Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler2);
                }
                    while (!object.ReferenceEquals(Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler, Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler2));
            }
            remove {
                Update_SUM_AJ_AJML_ajIDOrTreeCompletedEventHandler Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler = Update_SUM_AJ_AJML_ajIDOrTreeCompletedEvent;
                Update_SUM_AJ_AJML_ajIDOrTreeCompletedEventHandler Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler2;
                do {
                    Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler2 = Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler;
                    // Same cast on the remove path.
                    Update_SUM_AJ_AJML_ajIDOrTreeCompletedEventHandler Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler3 = ((Update_SUM_AJ_AJML_ajIDOrTreeCompletedEventHandler)(System.Delegate.Remove(Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler2, value)));
                    // Identity-based compare-and-swap, retried on contention.
                    Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler = System.Threading.Interlocked.CompareExchange(ref Update_SUM_AJ_AJML_ajIDOrTreeCompletedEvent, Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler3, Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler2);
                }
                    while (!object.ReferenceEquals(Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler, Update_SUM_AJ_AJML_ajIDOrTreeCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Lock-free accessors for GetPlanSubTreeNodesCompleted.
        /// </summary>
        public event GetPlanSubTreeNodesCompletedEventHandler GetPlanSubTreeNodesCompleted {
            add {
                GetPlanSubTreeNodesCompletedEventHandler GetPlanSubTreeNodesCompletedHandler = GetPlanSubTreeNodesCompletedEvent;
                GetPlanSubTreeNodesCompletedEventHandler GetPlanSubTreeNodesCompletedHandler2;
                do {
                    GetPlanSubTreeNodesCompletedHandler2 = GetPlanSubTreeNodesCompletedHandler;
                    // A null snapshot with value V yields V, so the first subscriber becomes the
                    // whole list.
                    GetPlanSubTreeNodesCompletedEventHandler GetPlanSubTreeNodesCompletedHandler3 = ((GetPlanSubTreeNodesCompletedEventHandler)(System.Delegate.Combine(GetPlanSubTreeNodesCompletedHandler2, value)));
                    // Swaps null for V only if the field is still null.
                    GetPlanSubTreeNodesCompletedHandler = System.Threading.Interlocked.CompareExchange(ref GetPlanSubTreeNodesCompletedEvent, GetPlanSubTreeNodesCompletedHandler3, GetPlanSubTreeNodesCompletedHandler2);
                }
                    while (!object.ReferenceEquals(GetPlanSubTreeNodesCompletedHandler, GetPlanSubTreeNodesCompletedHandler2));
            }
            remove {
                GetPlanSubTreeNodesCompletedEventHandler GetPlanSubTreeNodesCompletedHandler = GetPlanSubTreeNodesCompletedEvent;
                GetPlanSubTreeNodesCompletedEventHandler GetPlanSubTreeNodesCompletedHandler2;
                do {
                    GetPlanSubTreeNodesCompletedHandler2 = GetPlanSubTreeNodesCompletedHandler;
                    // Snapshot V with value V gives null again.
                    GetPlanSubTreeNodesCompletedEventHandler GetPlanSubTreeNodesCompletedHandler3 = ((GetPlanSubTreeNodesCompletedEventHandler)(System.Delegate.Remove(GetPlanSubTreeNodesCompletedHandler2, value)));
                    // Publishes the result, or retries with the newer list on contention.
                    GetPlanSubTreeNodesCompletedHandler = System.Threading.Interlocked.CompareExchange(ref GetPlanSubTreeNodesCompletedEvent, GetPlanSubTreeNodesCompletedHandler3, GetPlanSubTreeNodesCompletedHandler2);
                }
                    while (!object.ReferenceEquals(GetPlanSubTreeNodesCompletedHandler, GetPlanSubTreeNodesCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Same pattern for GetPlanTreeNodesCompleted, kept separate from the sub-tree list above.
        /// </summary>
        public event GetPlanTreeNodesCompletedEventHandler GetPlanTreeNodesCompleted {
            add {
                GetPlanTreeNodesCompletedEventHandler GetPlanTreeNodesCompletedHandler = GetPlanTreeNodesCompletedEvent;
                GetPlanTreeNodesCompletedEventHandler GetPlanTreeNodesCompletedHandler2;
                do {
                    GetPlanTreeNodesCompletedHandler2 = GetPlanTreeNodesCompletedHandler;
                    // Extends the snapshot list by value.
                    GetPlanTreeNodesCompletedEventHandler GetPlanTreeNodesCompletedHandler3 = ((GetPlanTreeNodesCompletedEventHandler)(System.Delegate.Combine(GetPlanTreeNodesCompletedHandler2, value)));
                    // Atomic replace-if-unchanged.
                    GetPlanTreeNodesCompletedHandler = System.Threading.Interlocked.CompareExchange(ref GetPlanTreeNodesCompletedEvent, GetPlanTreeNodesCompletedHandler3, GetPlanTreeNodesCompletedHandler2);
                }
                    while (!object.ReferenceEquals(GetPlanTreeNodesCompletedHandler, GetPlanTreeNodesCompletedHandler2));
            }
            remove {
                GetPlanTreeNodesCompletedEventHandler GetPlanTreeNodesCompletedHandler = GetPlanTreeNodesCompletedEvent;
                GetPlanTreeNodesCompletedEventHandler GetPlanTreeNodesCompletedHandler2;
                do {
                    GetPlanTreeNodesCompletedHandler2 = GetPlanTreeNodesCompletedHandler;
                    // Removes the last occurrence of value from the snapshot list.
                    GetPlanTreeNodesCompletedEventHandler GetPlanTreeNodesCompletedHandler3 = ((GetPlanTreeNodesCompletedEventHandler)(System.Delegate.Remove(GetPlanTreeNodesCompletedHandler2, value)));
                    // Retries on a lost race.
                    GetPlanTreeNodesCompletedHandler = System.Threading.Interlocked.CompareExchange(ref GetPlanTreeNodesCompletedEvent, GetPlanTreeNodesCompletedHandler3, GetPlanTreeNodesCompletedHandler2);
                }
                    while (!object.ReferenceEquals(GetPlanTreeNodesCompletedHandler, GetPlanTreeNodesCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Lock-free accessors for SortPlanSubTreeNodeSerNumCompleted.
        /// </summary>
        public event SortPlanSubTreeNodeSerNumCompletedEventHandler SortPlanSubTreeNodeSerNumCompleted {
            add {
                SortPlanSubTreeNodeSerNumCompletedEventHandler SortPlanSubTreeNodeSerNumCompletedHandler = SortPlanSubTreeNodeSerNumCompletedEvent;
                SortPlanSubTreeNodeSerNumCompletedEventHandler SortPlanSubTreeNodeSerNumCompletedHandler2;
                do {
                    SortPlanSubTreeNodeSerNumCompletedHandler2 = SortPlanSubTreeNodeSerNumCompletedHandler;
                    // New list equals the snapshot followed by value.
                    SortPlanSubTreeNodeSerNumCompletedEventHandler SortPlanSubTreeNodeSerNumCompletedHandler3 = ((SortPlanSubTreeNodeSerNumCompletedEventHandler)(System.Delegate.Combine(SortPlanSubTreeNodeSerNumCompletedHandler2, value)));
                    // Publishes only if the field is unchanged.
                    SortPlanSubTreeNodeSerNumCompletedHandler = System.Threading.Interlocked.CompareExchange(ref SortPlanSubTreeNodeSerNumCompletedEvent, SortPlanSubTreeNodeSerNumCompletedHandler3, SortPlanSubTreeNodeSerNumCompletedHandler2);
                }
                    while (!object.ReferenceEquals(SortPlanSubTreeNodeSerNumCompletedHandler, SortPlanSubTreeNodeSerNumCompletedHandler2));
            }
            remove {
                SortPlanSubTreeNodeSerNumCompletedEventHandler SortPlanSubTreeNodeSerNumCompletedHandler = SortPlanSubTreeNodeSerNumCompletedEvent;
                SortPlanSubTreeNodeSerNumCompletedEventHandler SortPlanSubTreeNodeSerNumCompletedHandler2;
                do {
                    SortPlanSubTreeNodeSerNumCompletedHandler2 = SortPlanSubTreeNodeSerNumCompletedHandler;
                    // New list equals the snapshot without the last match of value.
                    SortPlanSubTreeNodeSerNumCompletedEventHandler SortPlanSubTreeNodeSerNumCompletedHandler3 = ((SortPlanSubTreeNodeSerNumCompletedEventHandler)(System.Delegate.Remove(SortPlanSubTreeNodeSerNumCompletedHandler2, value)));
                    // Same identity-checked exchange.
                    SortPlanSubTreeNodeSerNumCompletedHandler = System.Threading.Interlocked.CompareExchange(ref SortPlanSubTreeNodeSerNumCompletedEvent, SortPlanSubTreeNodeSerNumCompletedHandler3, SortPlanSubTreeNodeSerNumCompletedHandler2);
                }
                    while (!object.ReferenceEquals(SortPlanSubTreeNodeSerNumCompletedHandler, SortPlanSubTreeNodeSerNumCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Same pattern for AddPlanSubTreeCompleted. Its list is independent of
        /// AddPlanSubTree1Completed.
        /// </summary>
        public event AddPlanSubTreeCompletedEventHandler AddPlanSubTreeCompleted {
            add {
                AddPlanSubTreeCompletedEventHandler AddPlanSubTreeCompletedHandler = AddPlanSubTreeCompletedEvent;
                AddPlanSubTreeCompletedEventHandler AddPlanSubTreeCompletedHandler2;
                do {
                    AddPlanSubTreeCompletedHandler2 = AddPlanSubTreeCompletedHandler;
                    // Combines the snapshot with value, leaving the snapshot itself untouched.
                    AddPlanSubTreeCompletedEventHandler AddPlanSubTreeCompletedHandler3 = ((AddPlanSubTreeCompletedEventHandler)(System.Delegate.Combine(AddPlanSubTreeCompletedHandler2, value)));
                    // A mismatch means another thread won, and the loop runs again.
                    AddPlanSubTreeCompletedHandler = System.Threading.Interlocked.CompareExchange(ref AddPlanSubTreeCompletedEvent, AddPlanSubTreeCompletedHandler3, AddPlanSubTreeCompletedHandler2);
                }
                    while (!object.ReferenceEquals(AddPlanSubTreeCompletedHandler, AddPlanSubTreeCompletedHandler2));
            }
            remove {
                AddPlanSubTreeCompletedEventHandler AddPlanSubTreeCompletedHandler = AddPlanSubTreeCompletedEvent;
                AddPlanSubTreeCompletedEventHandler AddPlanSubTreeCompletedHandler2;
                do {
                    AddPlanSubTreeCompletedHandler2 = AddPlanSubTreeCompletedHandler;
                    // Removal result, which is null if nothing remains.
                    AddPlanSubTreeCompletedEventHandler AddPlanSubTreeCompletedHandler3 = ((AddPlanSubTreeCompletedEventHandler)(System.Delegate.Remove(AddPlanSubTreeCompletedHandler2, value)));
                    // Publishes or retries.
                    AddPlanSubTreeCompletedHandler = System.Threading.Interlocked.CompareExchange(ref AddPlanSubTreeCompletedEvent, AddPlanSubTreeCompletedHandler3, AddPlanSubTreeCompletedHandler2);
                }
                    while (!object.ReferenceEquals(AddPlanSubTreeCompletedHandler, AddPlanSubTreeCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Lock-free accessors for AddPlanSubTree1Completed.
        /// </summary>
        public event AddPlanSubTree1CompletedEventHandler AddPlanSubTree1Completed {
            add {
                AddPlanSubTree1CompletedEventHandler AddPlanSubTree1CompletedHandler = AddPlanSubTree1CompletedEvent;
                AddPlanSubTree1CompletedEventHandler AddPlanSubTree1CompletedHandler2;
                do {
                    AddPlanSubTree1CompletedHandler2 = AddPlanSubTree1CompletedHandler;
                    // Example: snapshot null with value W gives W.
                    AddPlanSubTree1CompletedEventHandler AddPlanSubTree1CompletedHandler3 = ((AddPlanSubTree1CompletedEventHandler)(System.Delegate.Combine(AddPlanSubTree1CompletedHandler2, value)));
                    // Conditional atomic write.
                    AddPlanSubTree1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref AddPlanSubTree1CompletedEvent, AddPlanSubTree1CompletedHandler3, AddPlanSubTree1CompletedHandler2);
                }
                    while (!object.ReferenceEquals(AddPlanSubTree1CompletedHandler, AddPlanSubTree1CompletedHandler2));
            }
            remove {
                AddPlanSubTree1CompletedEventHandler AddPlanSubTree1CompletedHandler = AddPlanSubTree1CompletedEvent;
                AddPlanSubTree1CompletedEventHandler AddPlanSubTree1CompletedHandler2;
                do {
                    AddPlanSubTree1CompletedHandler2 = AddPlanSubTree1CompletedHandler;
                    // Example: snapshot W with value W gives null.
                    AddPlanSubTree1CompletedEventHandler AddPlanSubTree1CompletedHandler3 = ((AddPlanSubTree1CompletedEventHandler)(System.Delegate.Remove(AddPlanSubTree1CompletedHandler2, value)));
                    // Retries until applied.
                    AddPlanSubTree1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref AddPlanSubTree1CompletedEvent, AddPlanSubTree1CompletedHandler3, AddPlanSubTree1CompletedHandler2);
                }
                    while (!object.ReferenceEquals(AddPlanSubTree1CompletedHandler, AddPlanSubTree1CompletedHandler2));
            }
        }
        
        /// <summary>
        /// Same pattern for UpdatePlan_MLCompleted.
        /// </summary>
        public event UpdatePlan_MLCompletedEventHandler UpdatePlan_MLCompleted {
            add {
                UpdatePlan_MLCompletedEventHandler UpdatePlan_MLCompletedHandler = UpdatePlan_MLCompletedEvent;
                UpdatePlan_MLCompletedEventHandler UpdatePlan_MLCompletedHandler2;
                do {
                    UpdatePlan_MLCompletedHandler2 = UpdatePlan_MLCompletedHandler;
                    // Appends value to the snapshot list.
                    UpdatePlan_MLCompletedEventHandler UpdatePlan_MLCompletedHandler3 = ((UpdatePlan_MLCompletedEventHandler)(System.Delegate.Combine(UpdatePlan_MLCompletedHandler2, value)));
                    // Publishes the list if the field still holds the snapshot.
                    UpdatePlan_MLCompletedHandler = System.Threading.Interlocked.CompareExchange(ref UpdatePlan_MLCompletedEvent, UpdatePlan_MLCompletedHandler3, UpdatePlan_MLCompletedHandler2);
                }
                    while (!object.ReferenceEquals(UpdatePlan_MLCompletedHandler, UpdatePlan_MLCompletedHandler2));
            }
            remove {
                UpdatePlan_MLCompletedEventHandler UpdatePlan_MLCompletedHandler = UpdatePlan_MLCompletedEvent;
                UpdatePlan_MLCompletedEventHandler UpdatePlan_MLCompletedHandler2;
                do {
                    UpdatePlan_MLCompletedHandler2 = UpdatePlan_MLCompletedHandler;
                    // Takes value out of the snapshot list.
                    UpdatePlan_MLCompletedEventHandler UpdatePlan_MLCompletedHandler3 = ((UpdatePlan_MLCompletedEventHandler)(System.Delegate.Remove(UpdatePlan_MLCompletedHandler2, value)));
                    // Same compare-and-swap as add.
                    UpdatePlan_MLCompletedHandler = System.Threading.Interlocked.CompareExchange(ref UpdatePlan_MLCompletedEvent, UpdatePlan_MLCompletedHandler3, UpdatePlan_MLCompletedHandler2);
                }
                    while (!object.ReferenceEquals(UpdatePlan_MLCompletedHandler, UpdatePlan_MLCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Lock-free accessors for UpdatePlan_ML_SerNumCompleted, separate from the UpdatePlan_ML
        /// list.
        /// </summary>
        public event UpdatePlan_ML_SerNumCompletedEventHandler UpdatePlan_ML_SerNumCompleted {
            add {
                UpdatePlan_ML_SerNumCompletedEventHandler UpdatePlan_ML_SerNumCompletedHandler = UpdatePlan_ML_SerNumCompletedEvent;
                UpdatePlan_ML_SerNumCompletedEventHandler UpdatePlan_ML_SerNumCompletedHandler2;
                do {
                    UpdatePlan_ML_SerNumCompletedHandler2 = UpdatePlan_ML_SerNumCompletedHandler;
                    // Builds the extended list.
                    UpdatePlan_ML_SerNumCompletedEventHandler UpdatePlan_ML_SerNumCompletedHandler3 = ((UpdatePlan_ML_SerNumCompletedEventHandler)(System.Delegate.Combine(UpdatePlan_ML_SerNumCompletedHandler2, value)));
                    // Replaces the field only if unchanged since the snapshot.
                    UpdatePlan_ML_SerNumCompletedHandler = System.Threading.Interlocked.CompareExchange(ref UpdatePlan_ML_SerNumCompletedEvent, UpdatePlan_ML_SerNumCompletedHandler3, UpdatePlan_ML_SerNumCompletedHandler2);
                }
                    while (!object.ReferenceEquals(UpdatePlan_ML_SerNumCompletedHandler, UpdatePlan_ML_SerNumCompletedHandler2));
            }
            remove {
                UpdatePlan_ML_SerNumCompletedEventHandler UpdatePlan_ML_SerNumCompletedHandler = UpdatePlan_ML_SerNumCompletedEvent;
                UpdatePlan_ML_SerNumCompletedEventHandler UpdatePlan_ML_SerNumCompletedHandler2;
                do {
                    UpdatePlan_ML_SerNumCompletedHandler2 = UpdatePlan_ML_SerNumCompletedHandler;
                    // Builds the reduced list.
                    UpdatePlan_ML_SerNumCompletedEventHandler UpdatePlan_ML_SerNumCompletedHandler3 = ((UpdatePlan_ML_SerNumCompletedEventHandler)(System.Delegate.Remove(UpdatePlan_ML_SerNumCompletedHandler2, value)));
                    // Retries with the current list on contention.
                    UpdatePlan_ML_SerNumCompletedHandler = System.Threading.Interlocked.CompareExchange(ref UpdatePlan_ML_SerNumCompletedEvent, UpdatePlan_ML_SerNumCompletedHandler3, UpdatePlan_ML_SerNumCompletedHandler2);
                }
                    while (!object.ReferenceEquals(UpdatePlan_ML_SerNumCompletedHandler, UpdatePlan_ML_SerNumCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Same pattern for GetDataInfoSCompleted.
        /// </summary>
        public event GetDataInfoSCompletedEventHandler GetDataInfoSCompleted {
            add {
                GetDataInfoSCompletedEventHandler GetDataInfoSCompletedHandler = GetDataInfoSCompletedEvent;
                GetDataInfoSCompletedEventHandler GetDataInfoSCompletedHandler2;
                do {
                    GetDataInfoSCompletedHandler2 = GetDataInfoSCompletedHandler;
                    // A null value adds nothing, so the list stays as it was.
                    GetDataInfoSCompletedEventHandler GetDataInfoSCompletedHandler3 = ((GetDataInfoSCompletedEventHandler)(System.Delegate.Combine(GetDataInfoSCompletedHandler2, value)));
                    // Conditional atomic publish.
                    GetDataInfoSCompletedHandler = System.Threading.Interlocked.CompareExchange(ref GetDataInfoSCompletedEvent, GetDataInfoSCompletedHandler3, GetDataInfoSCompletedHandler2);
                }
                    while (!object.ReferenceEquals(GetDataInfoSCompletedHandler, GetDataInfoSCompletedHandler2));
            }
            remove {
                GetDataInfoSCompletedEventHandler GetDataInfoSCompletedHandler = GetDataInfoSCompletedEvent;
                GetDataInfoSCompletedEventHandler GetDataInfoSCompletedHandler2;
                do {
                    GetDataInfoSCompletedHandler2 = GetDataInfoSCompletedHandler;
                    // A null value removes nothing, so the list stays as it was.
                    GetDataInfoSCompletedEventHandler GetDataInfoSCompletedHandler3 = ((GetDataInfoSCompletedEventHandler)(System.Delegate.Remove(GetDataInfoSCompletedHandler2, value)));
                    // Retries after contention.
                    GetDataInfoSCompletedHandler = System.Threading.Interlocked.CompareExchange(ref GetDataInfoSCompletedEvent, GetDataInfoSCompletedHandler3, GetDataInfoSCompletedHandler2);
                }
                    while (!object.ReferenceEquals(GetDataInfoSCompletedHandler, GetDataInfoSCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Lock-free accessors for GetDataInfoCompleted, independent of GetDataInfoSCompleted.
        /// </summary>
        public event GetDataInfoCompletedEventHandler GetDataInfoCompleted {
            add {
                GetDataInfoCompletedEventHandler GetDataInfoCompletedHandler = GetDataInfoCompletedEvent;
                GetDataInfoCompletedEventHandler GetDataInfoCompletedHandler2;
                do {
                    GetDataInfoCompletedHandler2 = GetDataInfoCompletedHandler;
                    // Extends the snapshot with value.
                    GetDataInfoCompletedEventHandler GetDataInfoCompletedHandler3 = ((GetDataInfoCompletedEventHandler)(System.Delegate.Combine(GetDataInfoCompletedHandler2, value)));
                    // Atomic replace-if-unchanged.
                    GetDataInfoCompletedHandler = System.Threading.Interlocked.CompareExchange(ref GetDataInfoCompletedEvent, GetDataInfoCompletedHandler3, GetDataInfoCompletedHandler2);
                }
                    while (!object.ReferenceEquals(GetDataInfoCompletedHandler, GetDataInfoCompletedHandler2));
            }
            remove {
                GetDataInfoCompletedEventHandler GetDataInfoCompletedHandler = GetDataInfoCompletedEvent;
                GetDataInfoCompletedEventHandler GetDataInfoCompletedHandler2;
                do {
                    GetDataInfoCompletedHandler2 = GetDataInfoCompletedHandler;
                    // Reduces the snapshot by the last match of value.
                    GetDataInfoCompletedEventHandler GetDataInfoCompletedHandler3 = ((GetDataInfoCompletedEventHandler)(System.Delegate.Remove(GetDataInfoCompletedHandler2, value)));
                    // Publishes or retries.
                    GetDataInfoCompletedHandler = System.Threading.Interlocked.CompareExchange(ref GetDataInfoCompletedEvent, GetDataInfoCompletedHandler3, GetDataInfoCompletedHandler2);
                }
                    while (!object.ReferenceEquals(GetDataInfoCompletedHandler, GetDataInfoCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Same pattern for UpdateDataInfoSCompleted.
        /// </summary>
        public event UpdateDataInfoSCompletedEventHandler UpdateDataInfoSCompleted {
            add {
                UpdateDataInfoSCompletedEventHandler UpdateDataInfoSCompletedHandler = UpdateDataInfoSCompletedEvent;
                UpdateDataInfoSCompletedEventHandler UpdateDataInfoSCompletedHandler2;
                do {
                    UpdateDataInfoSCompletedHandler2 = UpdateDataInfoSCompletedHandler;
                    // Combines the snapshot and value into a new list.
                    UpdateDataInfoSCompletedEventHandler UpdateDataInfoSCompletedHandler3 = ((UpdateDataInfoSCompletedEventHandler)(System.Delegate.Combine(UpdateDataInfoSCompletedHandler2, value)));
                    // Identity-checked write.
                    UpdateDataInfoSCompletedHandler = System.Threading.Interlocked.CompareExchange(ref UpdateDataInfoSCompletedEvent, UpdateDataInfoSCompletedHandler3, UpdateDataInfoSCompletedHandler2);
                }
                    while (!object.ReferenceEquals(UpdateDataInfoSCompletedHandler, UpdateDataInfoSCompletedHandler2));
            }
            remove {
                UpdateDataInfoSCompletedEventHandler UpdateDataInfoSCompletedHandler = UpdateDataInfoSCompletedEvent;
                UpdateDataInfoSCompletedEventHandler UpdateDataInfoSCompletedHandler2;
                do {
                    UpdateDataInfoSCompletedHandler2 = UpdateDataInfoSCompletedHandler;
                    // Remove result; unknown handlers leave the list unchanged.
                    UpdateDataInfoSCompletedEventHandler UpdateDataInfoSCompletedHandler3 = ((UpdateDataInfoSCompletedEventHandler)(System.Delegate.Remove(UpdateDataInfoSCompletedHandler2, value)));
                    // Retries on a lost race.
                    UpdateDataInfoSCompletedHandler = System.Threading.Interlocked.CompareExchange(ref UpdateDataInfoSCompletedEvent, UpdateDataInfoSCompletedHandler3, UpdateDataInfoSCompletedHandler2);
                }
                    while (!object.ReferenceEquals(UpdateDataInfoSCompletedHandler, UpdateDataInfoSCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Lock-free accessors for UpdateDataInfoCompleted.
        /// </summary>
        public event UpdateDataInfoCompletedEventHandler UpdateDataInfoCompleted {
            add {
                UpdateDataInfoCompletedEventHandler UpdateDataInfoCompletedHandler = UpdateDataInfoCompletedEvent;
                UpdateDataInfoCompletedEventHandler UpdateDataInfoCompletedHandler2;
                do {
                    UpdateDataInfoCompletedHandler2 = UpdateDataInfoCompletedHandler;
                    // Appends value after existing handlers.
                    UpdateDataInfoCompletedEventHandler UpdateDataInfoCompletedHandler3 = ((UpdateDataInfoCompletedEventHandler)(System.Delegate.Combine(UpdateDataInfoCompletedHandler2, value)));
                    // Writes only if the field still matches the snapshot.
                    UpdateDataInfoCompletedHandler = System.Threading.Interlocked.CompareExchange(ref UpdateDataInfoCompletedEvent, UpdateDataInfoCompletedHandler3, UpdateDataInfoCompletedHandler2);
                }
                    while (!object.ReferenceEquals(UpdateDataInfoCompletedHandler, UpdateDataInfoCompletedHandler2));
            }
            remove {
                UpdateDataInfoCompletedEventHandler UpdateDataInfoCompletedHandler = UpdateDataInfoCompletedEvent;
                UpdateDataInfoCompletedEventHandler UpdateDataInfoCompletedHandler2;
                do {
                    UpdateDataInfoCompletedHandler2 = UpdateDataInfoCompletedHandler;
                    // Removes value and keeps the order of the other handlers.
                    UpdateDataInfoCompletedEventHandler UpdateDataInfoCompletedHandler3 = ((UpdateDataInfoCompletedEventHandler)(System.Delegate.Remove(UpdateDataInfoCompletedHandler2, value)));
                    // Same compare-and-swap retry.
                    UpdateDataInfoCompletedHandler = System.Threading.Interlocked.CompareExchange(ref UpdateDataInfoCompletedEvent, UpdateDataInfoCompletedHandler3, UpdateDataInfoCompletedHandler2);
                }
                    while (!object.ReferenceEquals(UpdateDataInfoCompletedHandler, UpdateDataInfoCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Same pattern for DelDataInfoSCompleted.
        /// </summary>
        public event DelDataInfoSCompletedEventHandler DelDataInfoSCompleted {
            add {
                DelDataInfoSCompletedEventHandler DelDataInfoSCompletedHandler = DelDataInfoSCompletedEvent;
                DelDataInfoSCompletedEventHandler DelDataInfoSCompletedHandler2;
                do {
                    DelDataInfoSCompletedHandler2 = DelDataInfoSCompletedHandler;
                    // Builds the combined list from this pass's snapshot.
                    DelDataInfoSCompletedEventHandler DelDataInfoSCompletedHandler3 = ((DelDataInfoSCompletedEventHandler)(System.Delegate.Combine(DelDataInfoSCompletedHandler2, value)));
                    // Publishes it if no other thread intervened.
                    DelDataInfoSCompletedHandler = System.Threading.Interlocked.CompareExchange(ref DelDataInfoSCompletedEvent, DelDataInfoSCompletedHandler3, DelDataInfoSCompletedHandler2);
                }
                    while (!object.ReferenceEquals(DelDataInfoSCompletedHandler, DelDataInfoSCompletedHandler2));
            }
            remove {
                DelDataInfoSCompletedEventHandler DelDataInfoSCompletedHandler = DelDataInfoSCompletedEvent;
                DelDataInfoSCompletedEventHandler DelDataInfoSCompletedHandler2;
                do {
                    DelDataInfoSCompletedHandler2 = DelDataInfoSCompletedHandler;
                    // Builds the reduced list, which is null after the last handler goes.
                    DelDataInfoSCompletedEventHandler DelDataInfoSCompletedHandler3 = ((DelDataInfoSCompletedEventHandler)(System.Delegate.Remove(DelDataInfoSCompletedHandler2, value)));
                    // Retries with the returned list if the swap failed.
                    DelDataInfoSCompletedHandler = System.Threading.Interlocked.CompareExchange(ref DelDataInfoSCompletedEvent, DelDataInfoSCompletedHandler3, DelDataInfoSCompletedHandler2);
                }
                    while (!object.ReferenceEquals(DelDataInfoSCompletedHandler, DelDataInfoSCompletedHandler2));
            }
        }
        
        /// <summary>
        /// Lock-free accessors for DelDataInfoCompleted, the last event kept here, following the
        /// same pattern as all the others.
        /// </summary>
        public event DelDataInfoCompletedEventHandler DelDataInfoCompleted {
            add {
                DelDataInfoCompletedEventHandler DelDataInfoCompletedHandler = DelDataInfoCompletedEvent;
                DelDataInfoCompletedEventHandler DelDataInfoCompletedHandler2;
                do {
                    DelDataInfoCompletedHandler2 = DelDataInfoCompletedHandler;
                    // Example: snapshot D1 with value D2 gives D1, D2.
                    DelDataInfoCompletedEventHandler DelDataInfoCompletedHandler3 = ((DelDataInfoCompletedEventHandler)(System.Delegate.Combine(DelDataInfoCompletedHandler2, value)));
                    // Stores the new list only if the field still holds D1, and otherwise loops
                    // with the newer list.
                    DelDataInfoCompletedHandler = System.Threading.Interlocked.CompareExchange(ref DelDataInfoCompletedEvent, DelDataInfoCompletedHandler3, DelDataInfoCompletedHandler2);
                }
                    while (!object.ReferenceEquals(DelDataInfoCompletedHandler, DelDataInfoCompletedHandler2));
            }
            remove {
                DelDataInfoCompletedEventHandler DelDataInfoCompletedHandler = DelDataInfoCompletedEvent;
                DelDataInfoCompletedEventHandler DelDataInfoCompletedHandler2;
                do {
                    DelDataInfoCompletedHandler2 = DelDataInfoCompletedHandler;
                    // Example: snapshot D1, D2 with value D1 gives D2.
                    DelDataInfoCompletedEventHandler DelDataInfoCompletedHandler3 = ((DelDataInfoCompletedEventHandler)(System.Delegate.Remove(DelDataInfoCompletedHandler2, value)));
                    // Ends once the exchange returns the snapshot itself, which confirms the
                    // removal was written.
                    DelDataInfoCompletedHandler = System.Threading.Interlocked.CompareExchange(ref DelDataInfoCompletedEvent, DelDataInfoCompletedHandler3, DelDataInfoCompletedHandler2);
                }
                    while (!object.ReferenceEquals(DelDataInfoCompletedHandler, DelDataInfoCompletedHandler2));
            }
        }
    }
}
