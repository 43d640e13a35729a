namespace GallaVan.dangan {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The event is backed by the delegate field cg rather than by a field-like event. Every
        /// accessor below follows the same combine-and-assign pattern, each with its own field.
        /// </summary>
        public event AddPreNode1CompletedEventHandler AddPreNode1Completed {
            // The same handler added twice is called twice on completion. It also has to be
            // removed twice before it stops firing.
            add {
                // Delegate.Combine returns the other operand when one side is null, so the first
                // subscriber becomes the field's value. Adding a null handler leaves the field
                // unchanged.
                this.cg = ((AddPreNode1CompletedEventHandler)(System.Delegate.Combine(this.cg, value)));
            }
            // Handlers are compared by target and method. A new lambda with the same body does not
            // match one added earlier, so it is not removed.
            remove {
                // Delegate.Remove drops the last matching entry in the invocation list. A handler
                // that was never added leaves the field unchanged. Removing the only handler sets
                // the field to null, so code that raises this event must check for null first.
                this.cg = ((AddPreNode1CompletedEventHandler)(System.Delegate.Remove(this.cg, value)));
            }
        }
        
        public event AddTopNode1CompletedEventHandler AddTopNode1Completed {
            // The cast is needed because Combine returns Delegate. Both operands must share one
            // delegate type, or Combine throws ArgumentException.
            add {
                // The field is read, combined and written back as separate steps without a lock.
                // Two threads subscribing at once can lose one handler, so subscribe and
                // unsubscribe from a single thread, such as the UI thread.
                this.ch = ((AddTopNode1CompletedEventHandler)(System.Delegate.Combine(this.ch, value)));
            }
            remove {
                this.ch = ((AddTopNode1CompletedEventHandler)(System.Delegate.Remove(this.ch, value)));
            }
        }
        
        /// <summary>
        /// The name's case and spelling match the server operation and its generated handler type.
        /// A renamed event no longer pairs with its handler type.
        /// </summary>
        public event Addjuannml2CompletedEventHandler Addjuannml2Completed {
            add {
                this.ci = ((Addjuannml2CompletedEventHandler)(System.Delegate.Combine(this.ci, value)));
            }
            remove {
                this.ci = ((Addjuannml2CompletedEventHandler)(System.Delegate.Remove(this.ci, value)));
            }
        }
        
        public event Insertjuannml3CompletedEventHandler Insertjuannml3Completed {
            add {
                this.cj = ((Insertjuannml3CompletedEventHandler)(System.Delegate.Combine(this.cj, value)));
            }
            remove {
                this.cj = ((Insertjuannml3CompletedEventHandler)(System.Delegate.Remove(this.cj, value)));
            }
        }
        
        public event AddTZml3CompletedEventHandler AddTZml3Completed {
            add {
                this.ck = ((AddTZml3CompletedEventHandler)(System.Delegate.Combine(this.ck, value)));
            }
            remove {
                this.ck = ((AddTZml3CompletedEventHandler)(System.Delegate.Remove(this.ck, value)));
            }
        }
        
        public event InsertTZml3CompletedEventHandler InsertTZml3Completed {
            add {
                this.cl = ((InsertTZml3CompletedEventHandler)(System.Delegate.Combine(this.cl, value)));
            }
            remove {
                this.cl = ((InsertTZml3CompletedEventHandler)(System.Delegate.Remove(this.cl, value)));
            }
        }
        
        public event AddNextNode1CompletedEventHandler AddNextNode1Completed {
            add {
                this.cm = ((AddNextNode1CompletedEventHandler)(System.Delegate.Combine(this.cm, value)));
            }
            remove {
                this.cm = ((AddNextNode1CompletedEventHandler)(System.Delegate.Remove(this.cm, value)));
            }
        }
        
        public event AddNodeDalx_TZ3CompletedEventHandler AddNodeDalx_TZ3Completed {
            add {
                this.cn = ((AddNodeDalx_TZ3CompletedEventHandler)(System.Delegate.Combine(this.cn, value)));
            }
            remove {
                this.cn = ((AddNodeDalx_TZ3CompletedEventHandler)(System.Delegate.Remove(this.cn, value)));
            }
        }
        
        public event Addanjuan_Tree2CompletedEventHandler Addanjuan_Tree2Completed {
            add {
                this.co = ((Addanjuan_Tree2CompletedEventHandler)(System.Delegate.Combine(this.co, value)));
            }
            remove {
                this.co = ((Addanjuan_Tree2CompletedEventHandler)(System.Delegate.Remove(this.co, value)));
            }
        }
        
        /// <summary>
        /// The lower-case initial follows the server operation name. Keep it so subscriber code
        /// still compiles.
        /// </summary>
        public event addSubTree1CompletedEventHandler addSubTree1Completed {
            add {
                this.cp = ((addSubTree1CompletedEventHandler)(System.Delegate.Combine(this.cp, value)));
            }
            remove {
                this.cp = ((addSubTree1CompletedEventHandler)(System.Delegate.Remove(this.cp, value)));
            }
        }
        
        /// <summary>
        /// This event and UpdateCutAJ1Completed each have their own field. A handler added to one
        /// never fires for the other.
        /// </summary>
        public event UpdateCancelAJ1CompletedEventHandler UpdateCancelAJ1Completed {
            add {
                this.cq = ((UpdateCancelAJ1CompletedEventHandler)(System.Delegate.Combine(this.cq, value)));
            }
            remove {
                this.cq = ((UpdateCancelAJ1CompletedEventHandler)(System.Delegate.Remove(this.cq, value)));
            }
        }
        
        public event UpdateCutAJ1CompletedEventHandler UpdateCutAJ1Completed {
            add {
                this.cr = ((UpdateCutAJ1CompletedEventHandler)(System.Delegate.Combine(this.cr, value)));
            }
            remove {
                this.cr = ((UpdateCutAJ1CompletedEventHandler)(System.Delegate.Remove(this.cr, value)));
            }
        }
        
        public event addSubTree2CompletedEventHandler addSubTree2Completed {
            add {
                this.cs = ((addSubTree2CompletedEventHandler)(System.Delegate.Combine(this.cs, value)));
            }
            remove {
                this.cs = ((addSubTree2CompletedEventHandler)(System.Delegate.Remove(this.cs, value)));
            }
        }
        
        /// <summary>
        /// Any number of handlers may be attached. They run in the order they were added, each on
        /// the same completion.
        /// </summary>
        public event AddDataBaseInfoByDataSetCompletedEventHandler AddDataBaseInfoByDataSetCompleted {
            add {
                this.ct = ((AddDataBaseInfoByDataSetCompletedEventHandler)(System.Delegate.Combine(this.ct, value)));
            }
            remove {
                this.ct = ((AddDataBaseInfoByDataSetCompletedEventHandler)(System.Delegate.Remove(this.ct, value)));
            }
        }
        
        /// <summary>
        /// The misspelling is part of the service contract. Keep it so the handler type and event
        /// still pair up.
        /// </summary>
        public event ReflshPlanMLTimeCompletedEventHandler ReflshPlanMLTimeCompleted {
            add {
                this.cu = ((ReflshPlanMLTimeCompletedEventHandler)(System.Delegate.Combine(this.cu, value)));
            }
            remove {
                this.cu = ((ReflshPlanMLTimeCompletedEventHandler)(System.Delegate.Remove(this.cu, value)));
            }
        }
        
        public event GetDistinctDataInfoSCompletedEventHandler GetDistinctDataInfoSCompleted {
            add {
                this.cv = ((GetDistinctDataInfoSCompletedEventHandler)(System.Delegate.Combine(this.cv, value)));
            }
            remove {
                this.cv = ((GetDistinctDataInfoSCompletedEventHandler)(System.Delegate.Remove(this.cv, value)));
            }
        }
        
        public event GetTopDataInfoCompletedEventHandler GetTopDataInfoCompleted {
            add {
                this.cw = ((GetTopDataInfoCompletedEventHandler)(System.Delegate.Combine(this.cw, value)));
            }
            remove {
                this.cw = ((GetTopDataInfoCompletedEventHandler)(System.Delegate.Remove(this.cw, value)));
            }
        }
        
        public event GetOrDataInfoCompletedEventHandler GetOrDataInfoCompleted {
            add {
                this.cz = ((GetOrDataInfoCompletedEventHandler)(System.Delegate.Combine(this.cz, value)));
            }
            remove {
                this.cz = ((GetOrDataInfoCompletedEventHandler)(System.Delegate.Remove(this.cz, value)));
            }
        }
        
        public event DelOrDataInfoCompletedEventHandler DelOrDataInfoCompleted {
            add {
                this.da = ((DelOrDataInfoCompletedEventHandler)(System.Delegate.Combine(this.da, value)));
            }
            remove {
                this.da = ((DelOrDataInfoCompletedEventHandler)(System.Delegate.Remove(this.da, value)));
            }
        }
        
        public event DelOrDataInfoSCompletedEventHandler DelOrDataInfoSCompleted {
            add {
                this.dc = ((DelOrDataInfoSCompletedEventHandler)(System.Delegate.Combine(this.dc, value)));
            }
            remove {
                this.dc = ((DelOrDataInfoSCompletedEventHandler)(System.Delegate.Remove(this.dc, value)));
            }
        }
        
        public event AddParameterDataInfoCompletedEventHandler AddParameterDataInfoCompleted {
            add {
                this.dd = ((AddParameterDataInfoCompletedEventHandler)(System.Delegate.Combine(this.dd, value)));
            }
            remove {
                this.dd = ((AddParameterDataInfoCompletedEventHandler)(System.Delegate.Remove(this.dd, value)));
            }
        }
        
        public event GetParameterDataInfoSCompletedEventHandler GetParameterDataInfoSCompleted {
            add {
                this.de = ((GetParameterDataInfoSCompletedEventHandler)(System.Delegate.Combine(this.de, value)));
            }
            remove {
                this.de = ((GetParameterDataInfoSCompletedEventHandler)(System.Delegate.Remove(this.de, value)));
            }
        }
        
        public event GetParameterDataInfoCompletedEventHandler GetParameterDataInfoCompleted {
            add {
                this.df = ((GetParameterDataInfoCompletedEventHandler)(System.Delegate.Combine(this.df, value)));
            }
            remove {
                this.df = ((GetParameterDataInfoCompletedEventHandler)(System.Delegate.Remove(this.df, value)));
            }
        }
        
        /// <summary>
        /// Unsubscribe when a form closes. The field holds a reference to each handler's target for
        /// as long as this client lives.
        /// </summary>
        public event DelOldDLAX_DatasCompletedEventHandler DelOldDLAX_DatasCompleted {
            add {
                this.dg = ((DelOldDLAX_DatasCompletedEventHandler)(System.Delegate.Combine(this.dg, value)));
            }
            remove {
                this.dg = ((DelOldDLAX_DatasCompletedEventHandler)(System.Delegate.Remove(this.dg, value)));
            }
        }
        
        /// <summary>
        /// The misspelling is part of the operation name. Keep it as it stands.
        /// </summary>
        public event AddFristnodeCompletedEventHandler AddFristnodeCompleted {
            add {
                this.dh = ((AddFristnodeCompletedEventHandler)(System.Delegate.Combine(this.dh, value)));
            }
            remove {
                this.dh = ((AddFristnodeCompletedEventHandler)(System.Delegate.Remove(this.dh, value)));
            }
        }
        
        public event IsArchiveMLCompletedEventHandler IsArchiveMLCompleted {
            add {
                this.di = ((IsArchiveMLCompletedEventHandler)(System.Delegate.Combine(this.di, value)));
            }
            remove {
                this.di = ((IsArchiveMLCompletedEventHandler)(System.Delegate.Remove(this.di, value)));
            }
        }
        
        public event GetDWDMFatherID_TreeCompletedEventHandler GetDWDMFatherID_TreeCompleted {
            add {
                this.dj = ((GetDWDMFatherID_TreeCompletedEventHandler)(System.Delegate.Combine(this.dj, value)));
            }
            remove {
                this.dj = ((GetDWDMFatherID_TreeCompletedEventHandler)(System.Delegate.Remove(this.dj, value)));
            }
        }
        
        /// <summary>
        /// After the last handler is removed the field is null again. A later add starts a fresh
        /// invocation list.
        /// </summary>
        public event DelPlanAllNode_GCCompletedEventHandler DelPlanAllNode_GCCompleted {
            add {
                this.dk = ((DelPlanAllNode_GCCompletedEventHandler)(System.Delegate.Combine(this.dk, value)));
            }
            remove {
                this.dk = ((DelPlanAllNode_GCCompletedEventHandler)(System.Delegate.Remove(this.dk, value)));
            }
        }
    }
}
