/*
 * Declares public events on the Dangan SOAP client class, each stored in its own private delegate
 * field with explicit add and remove accessors in place of the default ones. Every accessor reads
 * its field and builds a new combined or reduced delegate from that snapshot. It then publishes
 * the result with Interlocked.CompareExchange, retrying until no other thread has changed the
 * field in between. The accessor pairs share no state: each touches only its own field, so
 * subscribing to one event never delays another. Subscribers may be added and removed from any
 * thread in any order, and the field holds either null or a delegate that was fully built before
 * it became visible.
 */
namespace GallaVan.dangan
{
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        #region ISetFeildNameSelectCompleted 事件的实现
        /// <summary>
        /// Holds the current subscribers of ISetFeildNameSelectCompleted as one multicast delegate,
        /// or null when there are none. The accessors below never modify that delegate in place;
        /// they replace the whole field reference, so anyone who has already read the field keeps a
        /// stable invocation list even if subscriptions change afterwards.
        /// </summary>
        private ISetFeildNameSelectCompletedEventHandler ISetFeildNameSelectCompletedEvent;
        /// <summary>
        /// With explicit accessors, outside code can only subscribe and unsubscribe; reading or
        /// assigning the backing field directly is possible only from inside the class.
        /// </summary>
        public event ISetFeildNameSelectCompletedEventHandler ISetFeildNameSelectCompleted
        {
            add
            {
                // Unsynchronised first read of the field. It may already be out of date by the
                // time the new delegate is built; the compare-and-swap below detects that, and the
                // loop starts again from the fresh value.
                ISetFeildNameSelectCompletedEventHandler oldHandler = ISetFeildNameSelectCompletedEvent;
                ISetFeildNameSelectCompletedEventHandler comparand;
                // Retry loop, traced with two concurrent subscribers: the field holds A, one
                // thread adds B and another adds C. Both read A. The first builds A+B and its swap
                // succeeds. The second built A+C, but CompareExchange returns A+B, which differs
                // from its comparand A. So it loops, builds A+B+C from A+B and succeeds, and
                // neither subscription is lost.
                do
                {
                    // comparand fixes the exact reference this pass builds on; the exchange
                    // succeeds only if the field still holds that same reference.
                    comparand = oldHandler;
                    // Delegate.Combine appends value's invocation list after the existing one, so
                    // handlers run in subscription order. When the field is null the result is
                    // value itself. The cast is needed because Combine returns the base Delegate
                    // type.
                    ISetFeildNameSelectCompletedEventHandler newHandler = (ISetFeildNameSelectCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    // CompareExchange writes newHandler only if the field still refers to
                    // comparand, and in every case returns what the field held. The loop stops
                    // when that returned reference is comparand, meaning the write took place;
                    // otherwise oldHandler now carries the newer value for the next pass.
                    oldHandler = System.Threading.Interlocked.CompareExchange<ISetFeildNameSelectCompletedEventHandler>(
                        ref ISetFeildNameSelectCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                // Removal starts from the same kind of unsynchronised snapshot as adding, and
                // relies on the same retry to catch concurrent changes.
                ISetFeildNameSelectCompletedEventHandler oldHandler = ISetFeildNameSelectCompletedEvent;
                ISetFeildNameSelectCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // Delegate.Remove drops the last occurrence of value's invocation list. If
                    // value is not subscribed, the original delegate comes back unchanged.
                    // Removing the only remaining handler gives null, which returns the event to
                    // its empty state.
                    ISetFeildNameSelectCompletedEventHandler newHandler = (ISetFeildNameSelectCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    // Even when Remove changed nothing, the exchange still runs and writes back
                    // the same reference, so the loop ends after one pass unless another thread
                    // interfered.
                    oldHandler = System.Threading.Interlocked.CompareExchange<ISetFeildNameSelectCompletedEventHandler>(
                        ref ISetFeildNameSelectCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region GetDataFiledByDALXCompleted 事件的实现
        /// <summary>
        /// Backing field for GetDataFiledByDALXCompleted. It is independent of every other field in
        /// this class, so contention on one event never forces retries on another.
        /// </summary>
        private GetDataFiledByDALXCompletedEventHandler GetDataFiledByDALXCompletedEvent;
        public event GetDataFiledByDALXCompletedEventHandler GetDataFiledByDALXCompleted
        {
            // Subscribing a null handler is harmless: Combine(comparand, null) returns comparand,
            // the exchange writes back the same reference, and the subscriber list is unchanged.
            add
            {
                GetDataFiledByDALXCompletedEventHandler oldHandler = GetDataFiledByDALXCompletedEvent;
                GetDataFiledByDALXCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // Adding the same handler twice is not filtered out. For example, subscribing
                    // H twice to an empty event gives the list H, H, and H runs twice per
                    // invocation until it has been removed twice.
                    GetDataFiledByDALXCompletedEventHandler newHandler = (GetDataFiledByDALXCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<GetDataFiledByDALXCompletedEventHandler>(
                        ref GetDataFiledByDALXCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            // Unsubscribing from an event with no subscribers leaves the field null: Remove(null,
            // value) yields null, and the exchange confirms it on the first pass.
            remove
            {
                GetDataFiledByDALXCompletedEventHandler oldHandler = GetDataFiledByDALXCompletedEvent;
                GetDataFiledByDALXCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // With duplicates, only one copy is removed per call. For example, from the
                    // list A, H, B, H, removing H takes off the last H and leaves A, H, B.
                    GetDataFiledByDALXCompletedEventHandler newHandler = (GetDataFiledByDALXCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    // The loop test casts both sides to object because delegate equality compares
                    // invocation lists, not references. Without the cast, a different delegate
                    // with an equal list would look like a successful exchange, ending the loop
                    // while the new handler was never stored.
                    oldHandler = System.Threading.Interlocked.CompareExchange<GetDataFiledByDALXCompletedEventHandler>(
                        ref GetDataFiledByDALXCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region GetFilesTreeCompleted 事件的实现
        /// <summary>
        /// Backing field for GetFilesTreeCompleted. It is null until the first subscription, and
        /// null again once every handler has been removed.
        /// </summary>
        private GetFilesTreeCompletedEventHandler GetFilesTreeCompletedEvent;
        public event GetFilesTreeCompletedEventHandler GetFilesTreeCompleted
        {
            add
            {
                // The field is read only once, outside the loop; later passes reuse the value
                // CompareExchange returned instead of reading the field again.
                GetFilesTreeCompletedEventHandler oldHandler = GetFilesTreeCompletedEvent;
                GetFilesTreeCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // Combining with a multicast value appends all of its handlers as a block. For
                    // example, list A plus value B+C gives A+B+C.
                    GetFilesTreeCompletedEventHandler newHandler = (GetFilesTreeCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<GetFilesTreeCompletedEventHandler>(
                        ref GetFilesTreeCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                GetFilesTreeCompletedEventHandler oldHandler = GetFilesTreeCompletedEvent;
                GetFilesTreeCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // Removing a multicast value only matches a contiguous run in the same order.
                    // For example, from A+B+C, removing B+C leaves A, but removing C+B finds no
                    // match and leaves A+B+C.
                    GetFilesTreeCompletedEventHandler newHandler = (GetFilesTreeCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<GetFilesTreeCompletedEventHandler>(
                        ref GetFilesTreeCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion



        #region Add_SUM_AJ_AJMLCompleted 事件的实现
        /// <summary>
        /// Backing field for Add_SUM_AJ_AJMLCompleted. In this file it is written only through the
        /// compare-and-swap in its accessors, never by plain assignment.
        /// </summary>
        private Add_SUM_AJ_AJMLCompletedEventHandler Add_SUM_AJ_AJMLCompletedEvent;
        public event Add_SUM_AJ_AJMLCompletedEventHandler Add_SUM_AJ_AJMLCompleted
        {
            add
            {
                Add_SUM_AJ_AJMLCompletedEventHandler oldHandler = Add_SUM_AJ_AJMLCompletedEvent;
                Add_SUM_AJ_AJMLCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // Each pass builds a fresh delegate. If the exchange then fails, that delegate
                    // is discarded, and nothing from this pass reaches the field.
                    Add_SUM_AJ_AJMLCompletedEventHandler newHandler = (Add_SUM_AJ_AJMLCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Add_SUM_AJ_AJMLCompletedEventHandler>(
                        ref Add_SUM_AJ_AJMLCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                Add_SUM_AJ_AJMLCompletedEventHandler oldHandler = Add_SUM_AJ_AJMLCompletedEvent;
                Add_SUM_AJ_AJMLCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // If two threads remove the same single handler at once, one exchange wins.
                    // The other retries on a list that no longer contains it, so Remove returns
                    // comparand unchanged and that call completes without effect.
                    Add_SUM_AJ_AJMLCompletedEventHandler newHandler = (Add_SUM_AJ_AJMLCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Add_SUM_AJ_AJMLCompletedEventHandler>(
                        ref Add_SUM_AJ_AJMLCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region Add_SUM_AJ_JNMLCompleted 事件的实现
        /// <summary>
        /// Backing field for Add_SUM_AJ_JNMLCompleted, holding null or the combined subscriber
        /// delegate.
        /// </summary>
        private Add_SUM_AJ_JNMLCompletedEventHandler Add_SUM_AJ_JNMLCompletedEvent;
        public event Add_SUM_AJ_JNMLCompletedEventHandler Add_SUM_AJ_JNMLCompleted
        {
            add
            {
                Add_SUM_AJ_JNMLCompletedEventHandler oldHandler = Add_SUM_AJ_JNMLCompletedEvent;
                Add_SUM_AJ_JNMLCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Add_SUM_AJ_JNMLCompletedEventHandler newHandler = (Add_SUM_AJ_JNMLCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    // CompareExchange<T> accepts only reference types. Delegate types qualify, so
                    // the whole reference is swapped in one atomic step, and no reader can see a
                    // half-built list.
                    oldHandler = System.Threading.Interlocked.CompareExchange<Add_SUM_AJ_JNMLCompletedEventHandler>(
                        ref Add_SUM_AJ_JNMLCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                Add_SUM_AJ_JNMLCompletedEventHandler oldHandler = Add_SUM_AJ_JNMLCompletedEvent;
                Add_SUM_AJ_JNMLCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Add_SUM_AJ_JNMLCompletedEventHandler newHandler = (Add_SUM_AJ_JNMLCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Add_SUM_AJ_JNMLCompletedEventHandler>(
                        ref Add_SUM_AJ_JNMLCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region Add_SUM_JNML_ZYCompleted 事件的实现
        /// <summary>
        /// Backing field for Add_SUM_JNML_ZYCompleted, updated only through the retry loops below.
        /// </summary>
        private Add_SUM_JNML_ZYCompletedEventHandler Add_SUM_JNML_ZYCompletedEvent;
        public event Add_SUM_JNML_ZYCompletedEventHandler Add_SUM_JNML_ZYCompleted
        {
            add
            {
                // No lock is taken here, so a subscriber on another thread cannot block this one;
                // it can only cause an extra pass of the loop.
                Add_SUM_JNML_ZYCompletedEventHandler oldHandler = Add_SUM_JNML_ZYCompletedEvent;
                Add_SUM_JNML_ZYCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Add_SUM_JNML_ZYCompletedEventHandler newHandler = (Add_SUM_JNML_ZYCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Add_SUM_JNML_ZYCompletedEventHandler>(
                        ref Add_SUM_JNML_ZYCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                Add_SUM_JNML_ZYCompletedEventHandler oldHandler = Add_SUM_JNML_ZYCompletedEvent;
                Add_SUM_JNML_ZYCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // The handlers left after Remove keep their original relative order. For
                    // example, removing B from A+B+C gives A+C.
                    Add_SUM_JNML_ZYCompletedEventHandler newHandler = (Add_SUM_JNML_ZYCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Add_SUM_JNML_ZYCompletedEventHandler>(
                        ref Add_SUM_JNML_ZYCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region Update_SUM_AJ_AJML_TreeCompleted 事件的实现
        /// <summary>
        /// Backing field for Update_SUM_AJ_AJML_TreeCompleted.
        /// </summary>
        private Update_SUM_AJ_AJML_TreeCompletedEventHandler Update_SUM_AJ_AJML_TreeCompletedEvent;
        public event Update_SUM_AJ_AJML_TreeCompletedEventHandler Update_SUM_AJ_AJML_TreeCompleted
        {
            add
            {
                Update_SUM_AJ_AJML_TreeCompletedEventHandler oldHandler = Update_SUM_AJ_AJML_TreeCompletedEvent;
                Update_SUM_AJ_AJML_TreeCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // The number of retries has no limit. Under steady contention a thread keeps
                    // looping until one of its exchanges lands.
                    Update_SUM_AJ_AJML_TreeCompletedEventHandler newHandler = (Update_SUM_AJ_AJML_TreeCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Update_SUM_AJ_AJML_TreeCompletedEventHandler>(
                        ref Update_SUM_AJ_AJML_TreeCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                Update_SUM_AJ_AJML_TreeCompletedEventHandler oldHandler = Update_SUM_AJ_AJML_TreeCompletedEvent;
                Update_SUM_AJ_AJML_TreeCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Update_SUM_AJ_AJML_TreeCompletedEventHandler newHandler = (Update_SUM_AJ_AJML_TreeCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Update_SUM_AJ_AJML_TreeCompletedEventHandler>(
                        ref Update_SUM_AJ_AJML_TreeCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region Update_SUM_AJ_AJML_Tree1Completed 事件的实现
        /// <summary>
        /// Backing field for Update_SUM_AJ_AJML_Tree1Completed, separate from the
        /// Update_SUM_AJ_AJML_TreeCompleted field above even though the two follow the same
        /// pattern.
        /// </summary>
        private Update_SUM_AJ_AJML_Tree1CompletedEventHandler Update_SUM_AJ_AJML_Tree1CompletedEvent;
        public event Update_SUM_AJ_AJML_Tree1CompletedEventHandler Update_SUM_AJ_AJML_Tree1Completed
        {
            add
            {
                Update_SUM_AJ_AJML_Tree1CompletedEventHandler oldHandler = Update_SUM_AJ_AJML_Tree1CompletedEvent;
                Update_SUM_AJ_AJML_Tree1CompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Update_SUM_AJ_AJML_Tree1CompletedEventHandler newHandler = (Update_SUM_AJ_AJML_Tree1CompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Update_SUM_AJ_AJML_Tree1CompletedEventHandler>(
                        ref Update_SUM_AJ_AJML_Tree1CompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                Update_SUM_AJ_AJML_Tree1CompletedEventHandler oldHandler = Update_SUM_AJ_AJML_Tree1CompletedEvent;
                Update_SUM_AJ_AJML_Tree1CompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // Subscribing and then unsubscribing the same handler restores an equal
                    // invocation list, but not necessarily the same delegate reference that was
                    // there before.
                    Update_SUM_AJ_AJML_Tree1CompletedEventHandler newHandler = (Update_SUM_AJ_AJML_Tree1CompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Update_SUM_AJ_AJML_Tree1CompletedEventHandler>(
                        ref Update_SUM_AJ_AJML_Tree1CompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region Update_SUM_AJ_AJML_ajIDCompleted 事件的实现
        /// <summary>
        /// Backing field for Update_SUM_AJ_AJML_ajIDCompleted.
        /// </summary>
        private Update_SUM_AJ_AJML_ajIDCompletedEventHandler Update_SUM_AJ_AJML_ajIDCompletedEvent;
        public event Update_SUM_AJ_AJML_ajIDCompletedEventHandler Update_SUM_AJ_AJML_ajIDCompleted
        {
            add
            {
                Update_SUM_AJ_AJML_ajIDCompletedEventHandler oldHandler = Update_SUM_AJ_AJML_ajIDCompletedEvent;
                Update_SUM_AJ_AJML_ajIDCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Update_SUM_AJ_AJML_ajIDCompletedEventHandler newHandler = (Update_SUM_AJ_AJML_ajIDCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    // A successful exchange publishes newHandler fully built, because Combine
                    // returns a complete new delegate before CompareExchange is called.
                    oldHandler = System.Threading.Interlocked.CompareExchange<Update_SUM_AJ_AJML_ajIDCompletedEventHandler>(
                        ref Update_SUM_AJ_AJML_ajIDCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                Update_SUM_AJ_AJML_ajIDCompletedEventHandler oldHandler = Update_SUM_AJ_AJML_ajIDCompletedEvent;
                Update_SUM_AJ_AJML_ajIDCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Update_SUM_AJ_AJML_ajIDCompletedEventHandler newHandler = (Update_SUM_AJ_AJML_ajIDCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Update_SUM_AJ_AJML_ajIDCompletedEventHandler>(
                        ref Update_SUM_AJ_AJML_ajIDCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region Update_SUM_AJ_AJML_ajID1Completed 事件的实现
        /// <summary>
        /// Backing field for Update_SUM_AJ_AJML_ajID1Completed, separate from the
        /// Update_SUM_AJ_AJML_ajIDCompleted field.
        /// </summary>
        private Update_SUM_AJ_AJML_ajID1CompletedEventHandler Update_SUM_AJ_AJML_ajID1CompletedEvent;
        public event Update_SUM_AJ_AJML_ajID1CompletedEventHandler Update_SUM_AJ_AJML_ajID1Completed
        {
            add
            {
                Update_SUM_AJ_AJML_ajID1CompletedEventHandler oldHandler = Update_SUM_AJ_AJML_ajID1CompletedEvent;
                Update_SUM_AJ_AJML_ajID1CompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Update_SUM_AJ_AJML_ajID1CompletedEventHandler newHandler = (Update_SUM_AJ_AJML_ajID1CompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Update_SUM_AJ_AJML_ajID1CompletedEventHandler>(
                        ref Update_SUM_AJ_AJML_ajID1CompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            // Add and remove on the same event contend for this one field. For example, with the
            // field empty, if a remove of H lands before a concurrent add of H, the remove finds
            // nothing, and H stays subscribed afterwards.
            remove
            {
                Update_SUM_AJ_AJML_ajID1CompletedEventHandler oldHandler = Update_SUM_AJ_AJML_ajID1CompletedEvent;
                Update_SUM_AJ_AJML_ajID1CompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Update_SUM_AJ_AJML_ajID1CompletedEventHandler newHandler = (Update_SUM_AJ_AJML_ajID1CompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Update_SUM_AJ_AJML_ajID1CompletedEventHandler>(
                        ref Update_SUM_AJ_AJML_ajID1CompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region Update_SUM_AJ_JNMLCompleted 事件的实现
        /// <summary>
        /// Backing field for Update_SUM_AJ_JNMLCompleted.
        /// </summary>
        private Update_SUM_AJ_JNMLCompletedEventHandler Update_SUM_AJ_JNMLCompletedEvent;
        public event Update_SUM_AJ_JNMLCompletedEventHandler Update_SUM_AJ_JNMLCompleted
        {
            add
            {
                Update_SUM_AJ_JNMLCompletedEventHandler oldHandler = Update_SUM_AJ_JNMLCompletedEvent;
                Update_SUM_AJ_JNMLCompletedEventHandler comparand;
                do
                {
                    // comparand is declared outside the loop because the while condition, which
                    // sits after the loop body, must still see it.
                    comparand = oldHandler;
                    Update_SUM_AJ_JNMLCompletedEventHandler newHandler = (Update_SUM_AJ_JNMLCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Update_SUM_AJ_JNMLCompletedEventHandler>(
                        ref Update_SUM_AJ_JNMLCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                Update_SUM_AJ_JNMLCompletedEventHandler oldHandler = Update_SUM_AJ_JNMLCompletedEvent;
                Update_SUM_AJ_JNMLCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Update_SUM_AJ_JNMLCompletedEventHandler newHandler = (Update_SUM_AJ_JNMLCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Update_SUM_AJ_JNMLCompletedEventHandler>(
                        ref Update_SUM_AJ_JNMLCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region Update_SUM_AJ_JNML_JYCompleted 事件的实现
        /// <summary>
        /// Backing field for Update_SUM_AJ_JNML_JYCompleted.
        /// </summary>
        private Update_SUM_AJ_JNML_JYCompletedEventHandler Update_SUM_AJ_JNML_JYCompletedEvent;
        public event Update_SUM_AJ_JNML_JYCompletedEventHandler Update_SUM_AJ_JNML_JYCompleted
        {
            add
            {
                Update_SUM_AJ_JNML_JYCompletedEventHandler oldHandler = Update_SUM_AJ_JNML_JYCompletedEvent;
                Update_SUM_AJ_JNML_JYCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Update_SUM_AJ_JNML_JYCompletedEventHandler newHandler = (Update_SUM_AJ_JNML_JYCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Update_SUM_AJ_JNML_JYCompletedEventHandler>(
                        ref Update_SUM_AJ_JNML_JYCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                Update_SUM_AJ_JNML_JYCompletedEventHandler oldHandler = Update_SUM_AJ_JNML_JYCompletedEvent;
                Update_SUM_AJ_JNML_JYCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // Removing a null value leaves the list as it is: Remove(comparand, null)
                    // returns comparand.
                    Update_SUM_AJ_JNML_JYCompletedEventHandler newHandler = (Update_SUM_AJ_JNML_JYCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Update_SUM_AJ_JNML_JYCompletedEventHandler>(
                        ref Update_SUM_AJ_JNML_JYCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region Del_SUM_AJ_AJML_TreeCompleted 事件的实现
        /// <summary>
        /// Backing field for Del_SUM_AJ_AJML_TreeCompleted.
        /// </summary>
        private Del_SUM_AJ_AJML_TreeCompletedEventHandler Del_SUM_AJ_AJML_TreeCompletedEvent;
        public event Del_SUM_AJ_AJML_TreeCompletedEventHandler Del_SUM_AJ_AJML_TreeCompleted
        {
            add
            {
                Del_SUM_AJ_AJML_TreeCompletedEventHandler oldHandler = Del_SUM_AJ_AJML_TreeCompletedEvent;
                Del_SUM_AJ_AJML_TreeCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Del_SUM_AJ_AJML_TreeCompletedEventHandler newHandler = (Del_SUM_AJ_AJML_TreeCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    // After a failed exchange, oldHandler holds the value that beat this pass, and
                    // the next pass combines onto it rather than onto the stale snapshot.
                    oldHandler = System.Threading.Interlocked.CompareExchange<Del_SUM_AJ_AJML_TreeCompletedEventHandler>(
                        ref Del_SUM_AJ_AJML_TreeCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                Del_SUM_AJ_AJML_TreeCompletedEventHandler oldHandler = Del_SUM_AJ_AJML_TreeCompletedEvent;
                Del_SUM_AJ_AJML_TreeCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Del_SUM_AJ_AJML_TreeCompletedEventHandler newHandler = (Del_SUM_AJ_AJML_TreeCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Del_SUM_AJ_AJML_TreeCompletedEventHandler>(
                        ref Del_SUM_AJ_AJML_TreeCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region Del_SUM_AJ_AJML_ajIDCompleted 事件的实现
        /// <summary>
        /// Backing field for Del_SUM_AJ_AJML_ajIDCompleted.
        /// </summary>
        private Del_SUM_AJ_AJML_ajIDCompletedEventHandler Del_SUM_AJ_AJML_ajIDCompletedEvent;
        public event Del_SUM_AJ_AJML_ajIDCompletedEventHandler Del_SUM_AJ_AJML_ajIDCompleted
        {
            add
            {
                Del_SUM_AJ_AJML_ajIDCompletedEventHandler oldHandler = Del_SUM_AJ_AJML_ajIDCompletedEvent;
                Del_SUM_AJ_AJML_ajIDCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Del_SUM_AJ_AJML_ajIDCompletedEventHandler newHandler = (Del_SUM_AJ_AJML_ajIDCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Del_SUM_AJ_AJML_ajIDCompletedEventHandler>(
                        ref Del_SUM_AJ_AJML_ajIDCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                Del_SUM_AJ_AJML_ajIDCompletedEventHandler oldHandler = Del_SUM_AJ_AJML_ajIDCompletedEvent;
                Del_SUM_AJ_AJML_ajIDCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // Only an exact match of target and method counts as a match for Remove. A
                    // handler built from the same method on a different object instance is treated
                    // as a different subscriber and is left in place.
                    Del_SUM_AJ_AJML_ajIDCompletedEventHandler newHandler = (Del_SUM_AJ_AJML_ajIDCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Del_SUM_AJ_AJML_ajIDCompletedEventHandler>(
                        ref Del_SUM_AJ_AJML_ajIDCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region Del_SUM_AJ_JNMLCompleted 事件的实现
        /// <summary>
        /// Backing field for Del_SUM_AJ_JNMLCompleted.
        /// </summary>
        private Del_SUM_AJ_JNMLCompletedEventHandler Del_SUM_AJ_JNMLCompletedEvent;
        public event Del_SUM_AJ_JNMLCompletedEventHandler Del_SUM_AJ_JNMLCompleted
        {
            add
            {
                Del_SUM_AJ_JNMLCompletedEventHandler oldHandler = Del_SUM_AJ_JNMLCompletedEvent;
                Del_SUM_AJ_JNMLCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // Each add grows the list by value's handler count. For example, three single
                    // subscriptions give a list of three, whatever their order across threads.
                    Del_SUM_AJ_JNMLCompletedEventHandler newHandler = (Del_SUM_AJ_JNMLCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Del_SUM_AJ_JNMLCompletedEventHandler>(
                        ref Del_SUM_AJ_JNMLCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                Del_SUM_AJ_JNMLCompletedEventHandler oldHandler = Del_SUM_AJ_JNMLCompletedEvent;
                Del_SUM_AJ_JNMLCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Del_SUM_AJ_JNMLCompletedEventHandler newHandler = (Del_SUM_AJ_JNMLCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Del_SUM_AJ_JNMLCompletedEventHandler>(
                        ref Del_SUM_AJ_JNMLCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region Del_SUM_JNML_ZYCompleted 事件的实现
        /// <summary>
        /// Backing field for Del_SUM_JNML_ZYCompleted.
        /// </summary>
        private Del_SUM_JNML_ZYCompletedEventHandler Del_SUM_JNML_ZYCompletedEvent;
        public event Del_SUM_JNML_ZYCompletedEventHandler Del_SUM_JNML_ZYCompleted
        {
            add
            {
                Del_SUM_JNML_ZYCompletedEventHandler oldHandler = Del_SUM_JNML_ZYCompletedEvent;
                Del_SUM_JNML_ZYCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Del_SUM_JNML_ZYCompletedEventHandler newHandler = (Del_SUM_JNML_ZYCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Del_SUM_JNML_ZYCompletedEventHandler>(
                        ref Del_SUM_JNML_ZYCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            // The remove accessor mirrors add, with Remove in place of Combine. The same field,
            // snapshot and exchange rules apply.
            remove
            {
                Del_SUM_JNML_ZYCompletedEventHandler oldHandler = Del_SUM_JNML_ZYCompletedEvent;
                Del_SUM_JNML_ZYCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Del_SUM_JNML_ZYCompletedEventHandler newHandler = (Del_SUM_JNML_ZYCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Del_SUM_JNML_ZYCompletedEventHandler>(
                        ref Del_SUM_JNML_ZYCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region Get_AJInfoCompleted 事件的实现
        /// <summary>
        /// Backing field for Get_AJInfoCompleted.
        /// </summary>
        private Get_AJInfoCompletedEventHandler Get_AJInfoCompletedEvent;
        public event Get_AJInfoCompletedEventHandler Get_AJInfoCompleted
        {
            add
            {
                Get_AJInfoCompletedEventHandler oldHandler = Get_AJInfoCompletedEvent;
                Get_AJInfoCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Get_AJInfoCompletedEventHandler newHandler = (Get_AJInfoCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    // The generic type argument matches the field's own delegate type, so the
                    // exchange needs no cast and works on this event's field only.
                    oldHandler = System.Threading.Interlocked.CompareExchange<Get_AJInfoCompletedEventHandler>(
                        ref Get_AJInfoCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                Get_AJInfoCompletedEventHandler oldHandler = Get_AJInfoCompletedEvent;
                Get_AJInfoCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Get_AJInfoCompletedEventHandler newHandler = (Get_AJInfoCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Get_AJInfoCompletedEventHandler>(
                        ref Get_AJInfoCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region UpdateSUMDalxTreeCompleted 事件的实现
        /// <summary>
        /// Backing field for UpdateSUMDalxTreeCompleted.
        /// </summary>
        private UpdateSUMDalxTreeCompletedEventHandler UpdateSUMDalxTreeCompletedEvent;
        public event UpdateSUMDalxTreeCompletedEventHandler UpdateSUMDalxTreeCompleted
        {
            add
            {
                UpdateSUMDalxTreeCompletedEventHandler oldHandler = UpdateSUMDalxTreeCompletedEvent;
                UpdateSUMDalxTreeCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    UpdateSUMDalxTreeCompletedEventHandler newHandler = (UpdateSUMDalxTreeCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<UpdateSUMDalxTreeCompletedEventHandler>(
                        ref UpdateSUMDalxTreeCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                UpdateSUMDalxTreeCompletedEventHandler oldHandler = UpdateSUMDalxTreeCompletedEvent;
                UpdateSUMDalxTreeCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // If the handler being removed was added twice, one call leaves one copy
                    // behind, and a second remove is needed to clear it.
                    UpdateSUMDalxTreeCompletedEventHandler newHandler = (UpdateSUMDalxTreeCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<UpdateSUMDalxTreeCompletedEventHandler>(
                        ref UpdateSUMDalxTreeCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region AddTML_SUM_AJ_JNMLCompleted 事件的实现
        /// <summary>
        /// Backing field for AddTML_SUM_AJ_JNMLCompleted.
        /// </summary>
        private AddTML_SUM_AJ_JNMLCompletedEventHandler AddTML_SUM_AJ_JNMLCompletedEvent;
        public event AddTML_SUM_AJ_JNMLCompletedEventHandler AddTML_SUM_AJ_JNMLCompleted
        {
            add
            {
                AddTML_SUM_AJ_JNMLCompletedEventHandler oldHandler = AddTML_SUM_AJ_JNMLCompletedEvent;
                AddTML_SUM_AJ_JNMLCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // As with every add accessor here, value is appended after the current
                    // subscribers, and earlier handlers keep their positions.
                    AddTML_SUM_AJ_JNMLCompletedEventHandler newHandler = (AddTML_SUM_AJ_JNMLCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<AddTML_SUM_AJ_JNMLCompletedEventHandler>(
                        ref AddTML_SUM_AJ_JNMLCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                AddTML_SUM_AJ_JNMLCompletedEventHandler oldHandler = AddTML_SUM_AJ_JNMLCompletedEvent;
                AddTML_SUM_AJ_JNMLCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    AddTML_SUM_AJ_JNMLCompletedEventHandler newHandler = (AddTML_SUM_AJ_JNMLCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<AddTML_SUM_AJ_JNMLCompletedEventHandler>(
                        ref AddTML_SUM_AJ_JNMLCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region Cancel_SUM_AJ_JNML_JYCompleted 事件的实现
        /// <summary>
        /// Backing field for Cancel_SUM_AJ_JNML_JYCompleted.
        /// </summary>
        private Cancel_SUM_AJ_JNML_JYCompletedEventHandler Cancel_SUM_AJ_JNML_JYCompletedEvent;
        public event Cancel_SUM_AJ_JNML_JYCompletedEventHandler Cancel_SUM_AJ_JNML_JYCompleted
        {
            add
            {
                Cancel_SUM_AJ_JNML_JYCompletedEventHandler oldHandler = Cancel_SUM_AJ_JNML_JYCompletedEvent;
                Cancel_SUM_AJ_JNML_JYCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    Cancel_SUM_AJ_JNML_JYCompletedEventHandler newHandler = (Cancel_SUM_AJ_JNML_JYCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Cancel_SUM_AJ_JNML_JYCompletedEventHandler>(
                        ref Cancel_SUM_AJ_JNML_JYCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                Cancel_SUM_AJ_JNML_JYCompletedEventHandler oldHandler = Cancel_SUM_AJ_JNML_JYCompletedEvent;
                Cancel_SUM_AJ_JNML_JYCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // A thread that already read the field before this removal still holds the old
                    // list. It may call the removed handler once more, since the accessor replaces
                    // the reference and does not touch that list.
                    Cancel_SUM_AJ_JNML_JYCompletedEventHandler newHandler = (Cancel_SUM_AJ_JNML_JYCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<Cancel_SUM_AJ_JNML_JYCompletedEventHandler>(
                        ref Cancel_SUM_AJ_JNML_JYCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region SearchAllDataCompleted 事件的实现
        /// <summary>
        /// Backing field for SearchAllDataCompleted.
        /// </summary>
        private SearchAllDataCompletedEventHandler SearchAllDataCompletedEvent;
        public event SearchAllDataCompletedEventHandler SearchAllDataCompleted
        {
            add
            {
                SearchAllDataCompletedEventHandler oldHandler = SearchAllDataCompletedEvent;
                SearchAllDataCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    SearchAllDataCompletedEventHandler newHandler = (SearchAllDataCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    // A subscription is visible to other threads once this exchange succeeds;
                    // before that, the new handler exists only in newHandler.
                    oldHandler = System.Threading.Interlocked.CompareExchange<SearchAllDataCompletedEventHandler>(
                        ref SearchAllDataCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                SearchAllDataCompletedEventHandler oldHandler = SearchAllDataCompletedEvent;
                SearchAllDataCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    SearchAllDataCompletedEventHandler newHandler = (SearchAllDataCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<SearchAllDataCompletedEventHandler>(
                        ref SearchAllDataCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region GetFatherID_TreeCompleted 事件的实现
        /// <summary>
        /// Backing field for GetFatherID_TreeCompleted.
        /// </summary>
        private GetFatherID_TreeCompletedEventHandler GetFatherID_TreeCompletedEvent;
        public event GetFatherID_TreeCompletedEventHandler GetFatherID_TreeCompleted
        {
            add
            {
                GetFatherID_TreeCompletedEventHandler oldHandler = GetFatherID_TreeCompletedEvent;
                GetFatherID_TreeCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    GetFatherID_TreeCompletedEventHandler newHandler = (GetFatherID_TreeCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<GetFatherID_TreeCompletedEventHandler>(
                        ref GetFatherID_TreeCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                GetFatherID_TreeCompletedEventHandler oldHandler = GetFatherID_TreeCompletedEvent;
                GetFatherID_TreeCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // When the list shrinks to one handler, Remove returns that single delegate
                    // rather than a one-entry multicast, and later adds combine onto it as usual.
                    GetFatherID_TreeCompletedEventHandler newHandler = (GetFatherID_TreeCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<GetFatherID_TreeCompletedEventHandler>(
                        ref GetFatherID_TreeCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region AddSUM_AJ_JNMLInfoCompleted 事件的实现
        /// <summary>
        /// Backing field for AddSUM_AJ_JNMLInfoCompleted.
        /// </summary>
        private AddSUM_AJ_JNMLInfoCompletedEventHandler AddSUM_AJ_JNMLInfoCompletedEvent;
        public event AddSUM_AJ_JNMLInfoCompletedEventHandler AddSUM_AJ_JNMLInfoCompleted
        {
            add
            {
                AddSUM_AJ_JNMLInfoCompletedEventHandler oldHandler = AddSUM_AJ_JNMLInfoCompletedEvent;
                AddSUM_AJ_JNMLInfoCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // Combine(null, null) gives null. Subscribing null to an empty event therefore
                    // leaves the field null, and the loop ends after one pass.
                    AddSUM_AJ_JNMLInfoCompletedEventHandler newHandler = (AddSUM_AJ_JNMLInfoCompletedEventHandler)System.Delegate.Combine(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<AddSUM_AJ_JNMLInfoCompletedEventHandler>(
                        ref AddSUM_AJ_JNMLInfoCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                AddSUM_AJ_JNMLInfoCompletedEventHandler oldHandler = AddSUM_AJ_JNMLInfoCompletedEvent;
                AddSUM_AJ_JNMLInfoCompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    AddSUM_AJ_JNMLInfoCompletedEventHandler newHandler = (AddSUM_AJ_JNMLInfoCompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<AddSUM_AJ_JNMLInfoCompletedEventHandler>(
                        ref AddSUM_AJ_JNMLInfoCompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion

        #region AddSUM_AJ_JNMLInfo1Completed 事件的实现
        /// <summary>
        /// Backing field for AddSUM_AJ_JNMLInfo1Completed, separate from the
        /// AddSUM_AJ_JNMLInfoCompleted field just above.
        /// </summary>
        private AddSUM_AJ_JNMLInfo1CompletedEventHandler AddSUM_AJ_JNMLInfo1CompletedEvent;
        public event AddSUM_AJ_JNMLInfo1CompletedEventHandler AddSUM_AJ_JNMLInfo1Completed
        {
            add
            {
                AddSUM_AJ_JNMLInfo1CompletedEventHandler oldHandler = AddSUM_AJ_JNMLInfo1CompletedEvent;
                AddSUM_AJ_JNMLInfo1CompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    AddSUM_AJ_JNMLInfo1CompletedEventHandler newHandler = (AddSUM_AJ_JNMLInfo1CompletedEventHandler)System.Delegate.Combine(comparand, value);
                    // The same check as every other accessor here: the field is written only if it
                    // still refers to comparand, otherwise the pass repeats with the returned
                    // value.
                    oldHandler = System.Threading.Interlocked.CompareExchange<AddSUM_AJ_JNMLInfo1CompletedEventHandler>(
                        ref AddSUM_AJ_JNMLInfo1CompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }

            remove
            {
                AddSUM_AJ_JNMLInfo1CompletedEventHandler oldHandler = AddSUM_AJ_JNMLInfo1CompletedEvent;
                AddSUM_AJ_JNMLInfo1CompletedEventHandler comparand;
                do
                {
                    comparand = oldHandler;
                    // Removing from an empty event or removing an unknown handler both end with
                    // the field unchanged after a single pass, unless another thread wrote in
                    // between.
                    AddSUM_AJ_JNMLInfo1CompletedEventHandler newHandler = (AddSUM_AJ_JNMLInfo1CompletedEventHandler)System.Delegate.Remove(comparand, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<AddSUM_AJ_JNMLInfo1CompletedEventHandler>(
                        ref AddSUM_AJ_JNMLInfo1CompletedEvent, newHandler, comparand);
                } while ((object)oldHandler != (object)comparand);
            }
        }
        #endregion
    }
}
