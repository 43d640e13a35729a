/*
 * Lets callers attach and detach completion handlers on a SOAP-over-HTTP client proxy, since the
 * class derives from SoapHttpClientProtocol. Each event keeps its handlers in a delegate field of
 * its own handler type, so a subscriber to one event is never placed on another event's list. The
 * add accessor builds a new combined delegate and stores it in that field. The remove accessor
 * builds a reduced one and stores it back. Because the accessors are explicit, code inside the
 * class must invoke the field, not the event name, to notify subscribers.
 */
namespace GallaVan.dangan {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The event is backed by the delegate field AddPreNode1CompletedEvent rather than by a field-like event. Every
        /// accessor below follows the same combine-and-assign pattern, each with its own field.
        /// </summary>
        public event AddPreNode1CompletedEventHandler AddPreNode1Completed {
            // Runs on every use of += against this event, including from code inside the class.
            add {
                // When the field is still null, Combine returns value itself, so the first
                // subscription stores the caller's delegate as it is. Adding a second handler B
                // after A yields a new list [A, B], invoked in that order.
                this.AddPreNode1CompletedEvent = ((AddPreNode1CompletedEventHandler)(System.Delegate.Combine(this.AddPreNode1CompletedEvent, value)));
            }
            // Runs on every -= against this event. Removing a handler that was never added is
            // allowed and leaves the field as it was.
            remove {
                // Remove takes out only the last matching occurrence: with [A, B, A] in the field,
                // removing A leaves [A, B]. When the final handler goes, Remove returns null and
                // the field is back to its starting value.
                this.AddPreNode1CompletedEvent = ((AddPreNode1CompletedEventHandler)(System.Delegate.Remove(this.AddPreNode1CompletedEvent, value)));
            }
        }
        
        public event AddTopNode1CompletedEventHandler AddTopNode1Completed {
            add {
                // The cast is needed because Combine is typed to return System.Delegate. It cannot
                // fail here, since both operands are this handler type or null.
                this.AddTopNode1CompletedEvent = ((AddTopNode1CompletedEventHandler)(System.Delegate.Combine(this.AddTopNode1CompletedEvent, value)));
            }
            remove {
                // Matching is by equality, meaning the same method on the same target object.
                // Passing a fresh lambda with an identical body does not detach an earlier one,
                // because it compiles to a different method.
                this.AddTopNode1CompletedEvent = ((AddTopNode1CompletedEventHandler)(System.Delegate.Remove(this.AddTopNode1CompletedEvent, value)));
            }
        }
        
        public event Addjuannml2CompletedEventHandler Addjuannml2Completed {
            add {
                // Subscribing the same handler twice is not deduplicated: the list becomes [A, A],
                // and A runs twice per notification until it is removed twice.
                this.Addjuannml2CompletedEvent = ((Addjuannml2CompletedEventHandler)(System.Delegate.Combine(this.Addjuannml2CompletedEvent, value)));
            }
            remove {
                // Each -= strips one copy, so [A, A] needs two removals to reach null.
                this.Addjuannml2CompletedEvent = ((Addjuannml2CompletedEventHandler)(System.Delegate.Remove(this.Addjuannml2CompletedEvent, value)));
            }
        }
        
        public event Insertjuannml3CompletedEventHandler Insertjuannml3Completed {
            add {
                // Passing null as value leaves the field unchanged, because Combine with one null
                // operand returns the other.
                this.Insertjuannml3CompletedEvent = ((Insertjuannml3CompletedEventHandler)(System.Delegate.Combine(this.Insertjuannml3CompletedEvent, value)));
            }
            remove {
                // Passing null to -= likewise returns the current field untouched rather than
                // throwing.
                this.Insertjuannml3CompletedEvent = ((Insertjuannml3CompletedEventHandler)(System.Delegate.Remove(this.Insertjuannml3CompletedEvent, value)));
            }
        }
        
        public event AddTZml3CompletedEventHandler AddTZml3Completed {
            add {
                // Delegates are immutable, so Combine returns a new object, and any copy of the
                // field taken earlier still holds the old list of handlers.
                this.AddTZml3CompletedEvent = ((AddTZml3CompletedEventHandler)(System.Delegate.Combine(this.AddTZml3CompletedEvent, value)));
            }
            remove {
                // If value is itself a multicast delegate such as [B, C], Remove deletes it only
                // where it appears as a contiguous run: [A, B, C] becomes [A], but [B, A, C] is
                // left intact.
                this.AddTZml3CompletedEvent = ((AddTZml3CompletedEventHandler)(System.Delegate.Remove(this.AddTZml3CompletedEvent, value)));
            }
        }
        
        public event InsertTZml3CompletedEventHandler InsertTZml3Completed {
            add {
                // Each subscription of a single delegate grows the list by one: a field holding
                // two handlers holds three afterwards, as GetInvocationList would report.
                this.InsertTZml3CompletedEvent = ((InsertTZml3CompletedEventHandler)(System.Delegate.Combine(this.InsertTZml3CompletedEvent, value)));
            }
            remove {
                // Writing the result back into the field makes the reduced list replace the old
                // one for all later reads.
                this.InsertTZml3CompletedEvent = ((InsertTZml3CompletedEventHandler)(System.Delegate.Remove(this.InsertTZml3CompletedEvent, value)));
            }
        }
        
        public event AddNextNode1CompletedEventHandler AddNextNode1Completed {
            add {
                this.AddNextNode1CompletedEvent = ((AddNextNode1CompletedEventHandler)(System.Delegate.Combine(this.AddNextNode1CompletedEvent, value)));
            }
            remove {
                this.AddNextNode1CompletedEvent = ((AddNextNode1CompletedEventHandler)(System.Delegate.Remove(this.AddNextNode1CompletedEvent, value)));
            }
        }
        
        public event AddNodeDalx_TZ3CompletedEventHandler AddNodeDalx_TZ3Completed {
            add {
                // Adding a multicast delegate [B, C] to a field holding [A] appends both entries
                // in their order, giving [A, B, C].
                this.AddNodeDalx_TZ3CompletedEvent = ((AddNodeDalx_TZ3CompletedEventHandler)(System.Delegate.Combine(this.AddNodeDalx_TZ3CompletedEvent, value)));
            }
            remove {
                this.AddNodeDalx_TZ3CompletedEvent = ((AddNodeDalx_TZ3CompletedEventHandler)(System.Delegate.Remove(this.AddNodeDalx_TZ3CompletedEvent, value)));
            }
        }
        
        public event Addanjuan_Tree2CompletedEventHandler Addanjuan_Tree2Completed {
            add {
                this.Addanjuan_Tree2CompletedEvent = ((Addanjuan_Tree2CompletedEventHandler)(System.Delegate.Combine(this.Addanjuan_Tree2CompletedEvent, value)));
            }
            remove {
                this.Addanjuan_Tree2CompletedEvent = ((Addanjuan_Tree2CompletedEventHandler)(System.Delegate.Remove(this.Addanjuan_Tree2CompletedEvent, value)));
            }
        }
        
        public event addSubTree1CompletedEventHandler addSubTree1Completed {
            add {
                this.addSubTree1CompletedEvent = ((addSubTree1CompletedEventHandler)(System.Delegate.Combine(this.addSubTree1CompletedEvent, value)));
            }
            remove {
                this.addSubTree1CompletedEvent = ((addSubTree1CompletedEventHandler)(System.Delegate.Remove(this.addSubTree1CompletedEvent, value)));
            }
        }
        
        public event UpdateCancelAJ1CompletedEventHandler UpdateCancelAJ1Completed {
            add {
                this.UpdateCancelAJ1CompletedEvent = ((UpdateCancelAJ1CompletedEventHandler)(System.Delegate.Combine(this.UpdateCancelAJ1CompletedEvent, value)));
            }
            remove {
                this.UpdateCancelAJ1CompletedEvent = ((UpdateCancelAJ1CompletedEventHandler)(System.Delegate.Remove(this.UpdateCancelAJ1CompletedEvent, value)));
            }
        }
        
        public event UpdateCutAJ1CompletedEventHandler UpdateCutAJ1Completed {
            add {
                this.UpdateCutAJ1CompletedEvent = ((UpdateCutAJ1CompletedEventHandler)(System.Delegate.Combine(this.UpdateCutAJ1CompletedEvent, value)));
            }
            remove {
                this.UpdateCutAJ1CompletedEvent = ((UpdateCutAJ1CompletedEventHandler)(System.Delegate.Remove(this.UpdateCutAJ1CompletedEvent, value)));
            }
        }
        
        public event addSubTree2CompletedEventHandler addSubTree2Completed {
            add {
                this.addSubTree2CompletedEvent = ((addSubTree2CompletedEventHandler)(System.Delegate.Combine(this.addSubTree2CompletedEvent, value)));
            }
            remove {
                this.addSubTree2CompletedEvent = ((addSubTree2CompletedEventHandler)(System.Delegate.Remove(this.addSubTree2CompletedEvent, value)));
            }
        }
        
        public event AddDataBaseInfoByDataSetCompletedEventHandler AddDataBaseInfoByDataSetCompleted {
            // Combine of two null delegates returns null, so adding null to an empty field keeps
            // the field null.
            add {
                this.AddDataBaseInfoByDataSetCompletedEvent = ((AddDataBaseInfoByDataSetCompletedEventHandler)(System.Delegate.Combine(this.AddDataBaseInfoByDataSetCompletedEvent, value)));
            }
            remove {
                this.AddDataBaseInfoByDataSetCompletedEvent = ((AddDataBaseInfoByDataSetCompletedEventHandler)(System.Delegate.Remove(this.AddDataBaseInfoByDataSetCompletedEvent, value)));
            }
        }
        
        public event ReflshPlanMLTimeCompletedEventHandler ReflshPlanMLTimeCompleted {
            // A handler stored here keeps its target object reachable for as long as this client
            // instance holds the field. Removing the handler releases that reference.
            add {
                this.ReflshPlanMLTimeCompletedEvent = ((ReflshPlanMLTimeCompletedEventHandler)(System.Delegate.Combine(this.ReflshPlanMLTimeCompletedEvent, value)));
            }
            remove {
                this.ReflshPlanMLTimeCompletedEvent = ((ReflshPlanMLTimeCompletedEventHandler)(System.Delegate.Remove(this.ReflshPlanMLTimeCompletedEvent, value)));
            }
        }
        
        public event GetDistinctDataInfoSCompletedEventHandler GetDistinctDataInfoSCompleted {
            add {
                this.GetDistinctDataInfoSCompletedEvent = ((GetDistinctDataInfoSCompletedEventHandler)(System.Delegate.Combine(this.GetDistinctDataInfoSCompletedEvent, value)));
            }
            remove {
                this.GetDistinctDataInfoSCompletedEvent = ((GetDistinctDataInfoSCompletedEventHandler)(System.Delegate.Remove(this.GetDistinctDataInfoSCompletedEvent, value)));
            }
        }
        
        public event GetTopDataInfoCompletedEventHandler GetTopDataInfoCompleted {
            add {
                this.GetTopDataInfoCompletedEvent = ((GetTopDataInfoCompletedEventHandler)(System.Delegate.Combine(this.GetTopDataInfoCompletedEvent, value)));
            }
            remove {
                this.GetTopDataInfoCompletedEvent = ((GetTopDataInfoCompletedEventHandler)(System.Delegate.Remove(this.GetTopDataInfoCompletedEvent, value)));
            }
        }
        
        public event GetOrDataInfoCompletedEventHandler GetOrDataInfoCompleted {
            add {
                this.GetOrDataInfoCompletedEvent = ((GetOrDataInfoCompletedEventHandler)(System.Delegate.Combine(this.GetOrDataInfoCompletedEvent, value)));
            }
            remove {
                this.GetOrDataInfoCompletedEvent = ((GetOrDataInfoCompletedEventHandler)(System.Delegate.Remove(this.GetOrDataInfoCompletedEvent, value)));
            }
        }
        
        public event DelOrDataInfoCompletedEventHandler DelOrDataInfoCompleted {
            // Because each event has its own handler type, a delegate built for another event's
            // handler type cannot be passed here; the compiler rejects it.
            add {
                this.DelOrDataInfoCompletedEvent = ((DelOrDataInfoCompletedEventHandler)(System.Delegate.Combine(this.DelOrDataInfoCompletedEvent, value)));
            }
            remove {
                this.DelOrDataInfoCompletedEvent = ((DelOrDataInfoCompletedEventHandler)(System.Delegate.Remove(this.DelOrDataInfoCompletedEvent, value)));
            }
        }
        
        public event DelOrDataInfoSCompletedEventHandler DelOrDataInfoSCompleted {
            add {
                this.DelOrDataInfoSCompletedEvent = ((DelOrDataInfoSCompletedEventHandler)(System.Delegate.Combine(this.DelOrDataInfoSCompletedEvent, value)));
            }
            remove {
                this.DelOrDataInfoSCompletedEvent = ((DelOrDataInfoSCompletedEventHandler)(System.Delegate.Remove(this.DelOrDataInfoSCompletedEvent, value)));
            }
        }
        
        public event AddParameterDataInfoCompletedEventHandler AddParameterDataInfoCompleted {
            add {
                this.AddParameterDataInfoCompletedEvent = ((AddParameterDataInfoCompletedEventHandler)(System.Delegate.Combine(this.AddParameterDataInfoCompletedEvent, value)));
            }
            remove {
                this.AddParameterDataInfoCompletedEvent = ((AddParameterDataInfoCompletedEventHandler)(System.Delegate.Remove(this.AddParameterDataInfoCompletedEvent, value)));
            }
        }
        
        public event GetParameterDataInfoSCompletedEventHandler GetParameterDataInfoSCompleted {
            add {
                // Removing from a field that is already null returns null, so a -= before any +=
                // has no effect.
                this.GetParameterDataInfoSCompletedEvent = ((GetParameterDataInfoSCompletedEventHandler)(System.Delegate.Combine(this.GetParameterDataInfoSCompletedEvent, value)));
            }
            remove {
                this.GetParameterDataInfoSCompletedEvent = ((GetParameterDataInfoSCompletedEventHandler)(System.Delegate.Remove(this.GetParameterDataInfoSCompletedEvent, value)));
            }
        }
        
        public event GetParameterDataInfoCompletedEventHandler GetParameterDataInfoCompleted {
            add {
                this.GetParameterDataInfoCompletedEvent = ((GetParameterDataInfoCompletedEventHandler)(System.Delegate.Combine(this.GetParameterDataInfoCompletedEvent, value)));
            }
            remove {
                this.GetParameterDataInfoCompletedEvent = ((GetParameterDataInfoCompletedEventHandler)(System.Delegate.Remove(this.GetParameterDataInfoCompletedEvent, value)));
            }
        }
        
        public event DelOldDLAX_DatasCompletedEventHandler DelOldDLAX_DatasCompleted {
            add {
                this.DelOldDLAX_DatasCompletedEvent = ((DelOldDLAX_DatasCompletedEventHandler)(System.Delegate.Combine(this.DelOldDLAX_DatasCompletedEvent, value)));
            }
            remove {
                this.DelOldDLAX_DatasCompletedEvent = ((DelOldDLAX_DatasCompletedEventHandler)(System.Delegate.Remove(this.DelOldDLAX_DatasCompletedEvent, value)));
            }
        }
        
        public event AddFristnodeCompletedEventHandler AddFristnodeCompleted {
            add {
                this.AddFristnodeCompletedEvent = ((AddFristnodeCompletedEventHandler)(System.Delegate.Combine(this.AddFristnodeCompletedEvent, value)));
            }
            remove {
                this.AddFristnodeCompletedEvent = ((AddFristnodeCompletedEventHandler)(System.Delegate.Remove(this.AddFristnodeCompletedEvent, value)));
            }
        }
        
        public event IsArchiveMLCompletedEventHandler IsArchiveMLCompleted {
            add {
                // These accessors only build and store delegate lists and never invoke them, so a
                // failing handler cannot throw from a subscription or unsubscription.
                this.IsArchiveMLCompletedEvent = ((IsArchiveMLCompletedEventHandler)(System.Delegate.Combine(this.IsArchiveMLCompletedEvent, value)));
            }
            remove {
                this.IsArchiveMLCompletedEvent = ((IsArchiveMLCompletedEventHandler)(System.Delegate.Remove(this.IsArchiveMLCompletedEvent, value)));
            }
        }
        
        public event GetDWDMFatherID_TreeCompletedEventHandler GetDWDMFatherID_TreeCompleted {
            add {
                this.GetDWDMFatherID_TreeCompletedEvent = ((GetDWDMFatherID_TreeCompletedEventHandler)(System.Delegate.Combine(this.GetDWDMFatherID_TreeCompletedEvent, value)));
            }
            remove {
                this.GetDWDMFatherID_TreeCompletedEvent = ((GetDWDMFatherID_TreeCompletedEventHandler)(System.Delegate.Remove(this.GetDWDMFatherID_TreeCompletedEvent, value)));
            }
        }
        
        public event DelPlanAllNode_GCCompletedEventHandler DelPlanAllNode_GCCompleted {
            add {
                // If a handler subscribes or unsubscribes while a notification runs, only the
                // field changes. The delegate already being invoked keeps its own list, because
                // each change produces a new delegate object.
                this.DelPlanAllNode_GCCompletedEvent = ((DelPlanAllNode_GCCompletedEventHandler)(System.Delegate.Combine(this.DelPlanAllNode_GCCompletedEvent, value)));
            }
            remove {
                // Removing a value equal to the whole current list, such as [A, B] from [A, B],
                // empties it and stores null.
                this.DelPlanAllNode_GCCompletedEvent = ((DelPlanAllNode_GCCompletedEventHandler)(System.Delegate.Remove(this.DelPlanAllNode_GCCompletedEvent, value)));
            }
        }
    }
}
