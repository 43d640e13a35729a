/*
 * Defines the add and remove accessors for twenty-six public events on the Dangan class, a
 * SoapHttpClientProtocol subclass, and keeps each event's handlers in its own delegate backing
 * field without taking a lock. Every accessor reads the field once, builds a new invocation list
 * with Delegate.Combine or Delegate.Remove, and tries to publish it with
 * Interlocked.CompareExchange. When another thread has changed the field in between, it retries
 * from the value the exchange returned. The accessors share no state: each event touches only its
 * own field, so traffic on one event never makes another retry. Nothing here raises the events,
 * and because each field is only ever replaced by a whole new delegate, a copy of the field taken
 * at any moment is a complete list.
 */
using System;
using System.Web.Services.Protocols;

namespace GallaVan.dangan
{
    public partial class Dangan : SoapHttpClientProtocol
    {
        /// <summary>
        /// Every event in this class uses the same lock-free pattern: take a snapshot of the
        /// backing field, build a new delegate from it, and publish that delegate with
        /// Interlocked.CompareExchange. If another thread changed the field in between, retry. No
        /// lock is taken, so a subscriber running on another thread cannot block this one. Under
        /// contention the loop can spin, but each failed pass means some other add or remove
        /// succeeded.
        /// </summary>
        public event UpdateMLInsertSernumCompletedEventHandler UpdateMLInsertSernumCompleted
        {

            // The add accessor runs for each += on UpdateMLInsertSernumCompleted. It returns only
            // after one CompareExchange has stored a list that ends with value, so the handler is
            // in the field when += returns, unless a remove running at the same time takes it out
            // again.
            add
            {

                // This is a plain read, and it may be stale. A stale value costs only one extra
                // pass, because the CompareExchange below rejects it and returns the current value
                // for the next try.
                UpdateMLInsertSernumCompletedEventHandler UpdateMLInsertSernumCompleted3 = UpdateMLInsertSernumCompletedEvent;

                // This local is declared outside the do block because the while condition after
                // the block reads it. The block always runs once, so the local is assigned before
                // that test. In this style the local ending in 3 carries the field's latest value,
                // and the one ending in 2 is the snapshot the exchange expects.
                UpdateMLInsertSernumCompletedEventHandler UpdateMLInsertSernumCompleted2;

                // The loop exits on the first pass when no other thread touched UpdateMLInsertSernumCompletedEvent. Each retry
                // starts from the value CompareExchange returned, so there is no extra re-read.
                do
                {

                    // The snapshot is both the input to Combine and the value expected in UpdateMLInsertSernumCompletedEvent. It
                    // has to be the same reference for both, or the swap could succeed against a
                    // list that Combine never saw.
                    UpdateMLInsertSernumCompleted2 = UpdateMLInsertSernumCompleted3;

                    // CompareExchange writes the combined list into UpdateMLInsertSernumCompletedEvent only if UpdateMLInsertSernumCompletedEvent still holds the
                    // snapshot taken one line up, and it returns whatever UpdateMLInsertSernumCompletedEvent held at that moment.
                    // Delegates are immutable, so Combine builds a new list and leaves the
                    // snapshot untouched. A concurrent add or remove therefore makes this write
                    // fail instead of being overwritten and lost.
                    UpdateMLInsertSernumCompleted3 = System.Threading.Interlocked.CompareExchange(ref UpdateMLInsertSernumCompletedEvent, (UpdateMLInsertSernumCompletedEventHandler)System.Delegate.Combine(UpdateMLInsertSernumCompleted2, value), UpdateMLInsertSernumCompleted2);

                } while ((object)UpdateMLInsertSernumCompleted3 != UpdateMLInsertSernumCompleted2);
            }
            // Remove finds handlers by delegate equality, meaning the same method and the same
            // target, not by reference. A new delegate built from the same instance method on the
            // same object therefore unsubscribes the earlier one. A different method or a
            // different target object leaves the list as it was.
            remove
            {

                // The same snapshot-and-swap as in add, with Delegate.Remove in place of Combine.
                UpdateMLInsertSernumCompletedEventHandler UpdateMLInsertSernumCompleted3 = UpdateMLInsertSernumCompletedEvent;

                // As in add, this local is assigned only inside the do block. Each pass overwrites
                // it with the value the previous exchange returned.
                UpdateMLInsertSernumCompletedEventHandler UpdateMLInsertSernumCompleted2;

                // The while test casts to object so that != compares references, which is exactly
                // what CompareExchange compares. The delegate != operator compares invocation
                // lists by value. If the field held an equal list in a different instance, that
                // operator would end the loop although the exchange wrote nothing, and the change
                // would be lost.
                do
                {

                    // Worked race: the field holds [A, B], and thread 1 removes B while thread 2
                    // adds C. Both take the snapshot [A, B], and thread 2 stores [A, B, C] first.
                    // Thread 1's exchange then finds [A, B, C] rather than its snapshot, so it
                    // writes nothing and returns [A, B, C]. Its next pass removes B from that list
                    // and stores [A, C].
                    UpdateMLInsertSernumCompleted2 = UpdateMLInsertSernumCompleted3;

                    // Delegate.Remove drops the last occurrence of value's invocation list and
                    // returns a new delegate. If value is not subscribed, it returns the snapshot
                    // itself, so the swap stores the same reference and the loop ends after one
                    // pass. Removing the only handler yields null, which leaves UpdateMLInsertSernumCompletedEvent empty again.
                    UpdateMLInsertSernumCompleted3 = System.Threading.Interlocked.CompareExchange(ref UpdateMLInsertSernumCompletedEvent, (UpdateMLInsertSernumCompletedEventHandler)System.Delegate.Remove(UpdateMLInsertSernumCompleted2, value), UpdateMLInsertSernumCompleted2);

                } while ((object)UpdateMLInsertSernumCompleted3 != UpdateMLInsertSernumCompleted2);
            }
        }

        /// <summary>
        /// This is the same compare-and-swap subscription as UpdateMLInsertSernumCompleted, here
        /// over GetFilesTreeSCompletedEvent.
        /// </summary>
        public event GetFilesTreeSCompletedEventHandler GetFilesTreeSCompleted
        {

            // Worked race for add: the field holds [A], and threads 1 and 2 add B and C at once.
            // Both take the snapshot [A] and build [A, B] and [A, C]. Thread 2's exchange lands
            // first and stores [A, C]. Thread 1's exchange returns [A, C], which differs from [A],
            // so thread 1 retries from [A, C] and stores [A, C, B]. No handler is lost, and the
            // order follows who won each exchange.
            add
            {

                // The field is null until the first handler is added, and null again after the
                // last one is removed. A null snapshot is a normal starting point for the loop,
                // not an error.
                GetFilesTreeSCompletedEventHandler GetFilesTreeSCompleted3 = GetFilesTreeSCompletedEvent;

                // This local holds the snapshot the exchange compares against. It does not change
                // within a pass, so the list that is built and the value that is checked always
                // match.
                GetFilesTreeSCompletedEventHandler GetFilesTreeSCompleted2;

                // Each pass allocates a new delegate through Combine, and a pass that loses the
                // exchange throws that delegate away. Combine copies the whole invocation list, so
                // one add costs time in proportion to the number of handlers already subscribed.
                do
                {

                    GetFilesTreeSCompleted2 = GetFilesTreeSCompleted3;

                    // Combine(null, value) returns value, and Combine(list, null) returns list. An
                    // empty field or a null handler therefore needs no special case. A null
                    // handler still runs one swap that stores an unchanged reference.
                    GetFilesTreeSCompleted3 = System.Threading.Interlocked.CompareExchange(ref GetFilesTreeSCompletedEvent, (GetFilesTreeSCompletedEventHandler)System.Delegate.Combine(GetFilesTreeSCompleted2, value), GetFilesTreeSCompleted2);

                } while ((object)GetFilesTreeSCompleted3 != GetFilesTreeSCompleted2);
            }
            // When the handler is not in the list, removal from GetFilesTreeSCompleted costs a
            // single exchange that writes back the same reference, and then it returns.
            remove
            {

                // If this snapshot is null there is nothing to remove: Remove(null, value) returns
                // null, and the exchange of null for null ends the loop on the first pass.
                GetFilesTreeSCompletedEventHandler GetFilesTreeSCompleted3 = GetFilesTreeSCompletedEvent;

                GetFilesTreeSCompletedEventHandler GetFilesTreeSCompleted2;

                // Which copy goes: with [A, B, A] in the field, removing A leaves [A, B], because
                // the last occurrence is taken. The first A keeps its place ahead of B.
                do
                {

                    // When value is itself a multicast list, Remove looks for it as a contiguous
                    // run. Removing [B, C] from [A, B, C] leaves [A]. Removing [A, C] from the
                    // same list finds no such run and changes nothing.
                    GetFilesTreeSCompleted2 = GetFilesTreeSCompleted3;

                    // If the same handler was added twice, one removal takes out only one copy,
                    // and it still runs once per remaining copy. Callers that subscribe in a loop
                    // must unsubscribe as many times.
                    GetFilesTreeSCompleted3 = System.Threading.Interlocked.CompareExchange(ref GetFilesTreeSCompletedEvent, (GetFilesTreeSCompletedEventHandler)System.Delegate.Remove(GetFilesTreeSCompleted2, value), GetFilesTreeSCompleted2);

                } while ((object)GetFilesTreeSCompleted3 != GetFilesTreeSCompleted2);
            }
        }

        /// <summary>
        /// This is the compare-and-swap subscription over GetDataMaxSerNumCompletedEvent. Handlers run in the order they were
        /// added, because Combine appends value after the snapshot's entries.
        /// </summary>
        public event GetDataMaxSerNumCompletedEventHandler GetDataMaxSerNumCompleted
        {

            // Adding a multicast delegate appends all of its entries, so adding [B, C] to [A]
            // stores [A, B, C]. Each entry can later be removed on its own: removing B alone then
            // leaves [A, C].
            add
            {

                // GetDataMaxSerNumCompletedEvent is read this way only once. Every later value
                // comes from CompareExchange, which reads the field atomically.
                GetDataMaxSerNumCompletedEventHandler GetDataMaxSerNumCompleted3 = GetDataMaxSerNumCompletedEvent;

                GetDataMaxSerNumCompletedEventHandler GetDataMaxSerNumCompleted2;

                // The loop has no retry limit. It ends as soon as one pass finds the field
                // unchanged since its snapshot, which needs a moment with no other add or remove
                // on this event.
                do
                {

                    GetDataMaxSerNumCompleted2 = GetDataMaxSerNumCompleted3;

                    // The cast is required because Delegate.Combine returns the base Delegate
                    // type, while GetDataMaxSerNumCompletedEvent is typed as the specific handler. Combining a delegate of a
                    // different type throws here, before any swap.
                    GetDataMaxSerNumCompleted3 = System.Threading.Interlocked.CompareExchange(ref GetDataMaxSerNumCompletedEvent, (GetDataMaxSerNumCompletedEventHandler)System.Delegate.Combine(GetDataMaxSerNumCompleted2, value), GetDataMaxSerNumCompleted2);

                } while ((object)GetDataMaxSerNumCompleted3 != GetDataMaxSerNumCompleted2);
            }
            // Removing a handler and adding it again moves it to the end. [A, B] with A removed
            // and added back becomes [B, A], so handler order follows the latest subscription, not
            // the first.
            remove
            {

                // This is a plain read of GetDataMaxSerNumCompletedEvent. The exchange below, not
                // this read, is what guards against a concurrent change.
                GetDataMaxSerNumCompletedEventHandler GetDataMaxSerNumCompleted3 = GetDataMaxSerNumCompletedEvent;

                GetDataMaxSerNumCompletedEventHandler GetDataMaxSerNumCompleted2;

                // Remove allocates a new list only when it finds value. When it finds nothing it
                // returns the snapshot, and no new delegate is created on that pass.
                do
                {

                    GetDataMaxSerNumCompleted2 = GetDataMaxSerNumCompleted3;

                    // Remove with a null value returns the snapshot unchanged, so unsubscribing
                    // null does nothing.
                    GetDataMaxSerNumCompleted3 = System.Threading.Interlocked.CompareExchange(ref GetDataMaxSerNumCompletedEvent, (GetDataMaxSerNumCompletedEventHandler)System.Delegate.Remove(GetDataMaxSerNumCompleted2, value), GetDataMaxSerNumCompleted2);

                } while ((object)GetDataMaxSerNumCompleted3 != GetDataMaxSerNumCompleted2);
            }
        }

        /// <summary>
        /// This is the compare-and-swap subscription over GetPlanGchInfoCompletedEvent, with the same retry rules as the
        /// events above.
        /// </summary>
        public event GetPlanGchInfoCompletedEventHandler GetPlanGchInfoCompleted
        {

            // The field keeps a reference to every handler's target object. An object that
            // subscribed with an instance method therefore stays reachable for as long as this
            // Dangan object is, until it is removed with -=.
            add
            {

                // This is the first snapshot of GetPlanGchInfoCompletedEvent. Later snapshots come
                // from the exchange's return value.
                GetPlanGchInfoCompletedEventHandler GetPlanGchInfoCompleted3 = GetPlanGchInfoCompletedEvent;

                GetPlanGchInfoCompletedEventHandler GetPlanGchInfoCompleted2;

                do
                {

                    GetPlanGchInfoCompleted2 = GetPlanGchInfoCompleted3;

                    // Combine with a null snapshot returns value itself, not a copy. After the
                    // first add, the field holds the very delegate instance the caller passed to
                    // +=.
                    GetPlanGchInfoCompleted3 = System.Threading.Interlocked.CompareExchange(ref GetPlanGchInfoCompletedEvent, (GetPlanGchInfoCompletedEventHandler)System.Delegate.Combine(GetPlanGchInfoCompleted2, value), GetPlanGchInfoCompleted2);

                } while ((object)GetPlanGchInfoCompleted3 != GetPlanGchInfoCompleted2);
            }
            // Removal loops the same way as add, so a handler added on one thread and removed on
            // another at the same moment is neither lost nor left behind.
            remove
            {

                // Remove can return null when value covers the whole list, for example removing
                // [A, B] from [A, B]. The exchange then stores null, and the event has no
                // subscribers.
                GetPlanGchInfoCompletedEventHandler GetPlanGchInfoCompleted3 = GetPlanGchInfoCompletedEvent;

                GetPlanGchInfoCompletedEventHandler GetPlanGchInfoCompleted2;

                do
                {

                    GetPlanGchInfoCompleted2 = GetPlanGchInfoCompleted3;

                    // Suppose a handler is removed on one thread while another thread adds it. If
                    // the add lands first, Remove finds the new entry and takes it out. If the
                    // remove lands first, it finds nothing and the add then stores the handler.
                    // The final list depends on which exchange wins.
                    GetPlanGchInfoCompleted3 = System.Threading.Interlocked.CompareExchange(ref GetPlanGchInfoCompletedEvent, (GetPlanGchInfoCompletedEventHandler)System.Delegate.Remove(GetPlanGchInfoCompleted2, value), GetPlanGchInfoCompleted2);

                } while ((object)GetPlanGchInfoCompleted3 != GetPlanGchInfoCompleted2);
            }
        }

        /// <summary>
        /// This is the compare-and-swap subscription over CopyPlan_HandOutDeptPutOutCompletedEvent.
        /// </summary>
        public event CopyPlan_HandOutDeptPutOutCompletedEventHandler CopyPlan_HandOutDeptPutOutCompleted
        {

            // Subscribing the same handler twice stores it twice, so [A] becomes [A, A]. Nothing
            // here checks for duplicates, and a caller whose handler must run once has to avoid
            // the second +=.
            add
            {

                // This is the single plain read of CopyPlan_HandOutDeptPutOutCompletedEvent. The
                // exchange's return value supplies every later snapshot.
                CopyPlan_HandOutDeptPutOutCompletedEventHandler CopyPlan_HandOutDeptPutOutCompleted3 = CopyPlan_HandOutDeptPutOutCompletedEvent;

                CopyPlan_HandOutDeptPutOutCompletedEventHandler CopyPlan_HandOutDeptPutOutCompleted2;

                // A failed pass leaves the field untouched, because CompareExchange writes only on
                // a match. No half-built list is ever visible to code that reads
                // CopyPlan_HandOutDeptPutOutCompletedEvent.
                do
                {

                    CopyPlan_HandOutDeptPutOutCompleted2 = CopyPlan_HandOutDeptPutOutCompleted3;

                    // C# evaluates all three arguments, including the Combine call, before
                    // CompareExchange runs. The new list is therefore complete before the atomic
                    // compare and write take place.
                    CopyPlan_HandOutDeptPutOutCompleted3 = System.Threading.Interlocked.CompareExchange(ref CopyPlan_HandOutDeptPutOutCompletedEvent, (CopyPlan_HandOutDeptPutOutCompletedEventHandler)System.Delegate.Combine(CopyPlan_HandOutDeptPutOutCompleted2, value), CopyPlan_HandOutDeptPutOutCompleted2);

                } while ((object)CopyPlan_HandOutDeptPutOutCompleted3 != CopyPlan_HandOutDeptPutOutCompleted2);
            }
            // Removal by CompareExchange over CopyPlan_HandOutDeptPutOutCompletedEvent. An unknown handler leaves the list as it was.
            remove
            {

                // Unsubscribing a lambda needs the same delegate instance, or one equal to it. A
                // second lambda written with the same body is a different method, so -= with it
                // leaves the list as it was.
                CopyPlan_HandOutDeptPutOutCompletedEventHandler CopyPlan_HandOutDeptPutOutCompleted3 = CopyPlan_HandOutDeptPutOutCompletedEvent;

                CopyPlan_HandOutDeptPutOutCompletedEventHandler CopyPlan_HandOutDeptPutOutCompleted2;

                do
                {

                    CopyPlan_HandOutDeptPutOutCompleted2 = CopyPlan_HandOutDeptPutOutCompleted3;

                    // Evaluation order puts Remove before the exchange, so the shorter list exists
                    // in full before the atomic compare on
                    // CopyPlan_HandOutDeptPutOutCompletedEvent happens.
                    CopyPlan_HandOutDeptPutOutCompleted3 = System.Threading.Interlocked.CompareExchange(ref CopyPlan_HandOutDeptPutOutCompletedEvent, (CopyPlan_HandOutDeptPutOutCompletedEventHandler)System.Delegate.Remove(CopyPlan_HandOutDeptPutOutCompleted2, value), CopyPlan_HandOutDeptPutOutCompleted2);

                } while ((object)CopyPlan_HandOutDeptPutOutCompleted3 != CopyPlan_HandOutDeptPutOutCompleted2);
            }
        }

        /// <summary>
        /// This is the compare-and-swap subscription over CopyPlan_WorkFlowCompletedEvent.
        /// </summary>
        public event CopyPlan_WorkFlowCompletedEventHandler CopyPlan_WorkFlowCompleted
        {

            // The accessors of CopyPlan_WorkFlowCompleted touch only
            // CopyPlan_WorkFlowCompletedEvent. Heavy subscription traffic on another event of this
            // class never makes this loop retry.
            add
            {

                CopyPlan_WorkFlowCompletedEventHandler CopyPlan_WorkFlowCompleted3 = CopyPlan_WorkFlowCompletedEvent;

                CopyPlan_WorkFlowCompletedEventHandler CopyPlan_WorkFlowCompleted2;

                // Uncontended example: the field is null and A is added. The snapshot is null, and
                // Combine(null, A) returns A. The exchange finds null as expected, stores A and
                // returns null. That equals the snapshot, so the loop stops after one pass.
                do
                {

                    CopyPlan_WorkFlowCompleted2 = CopyPlan_WorkFlowCompleted3;

                    CopyPlan_WorkFlowCompleted3 = System.Threading.Interlocked.CompareExchange(ref CopyPlan_WorkFlowCompletedEvent, (CopyPlan_WorkFlowCompletedEventHandler)System.Delegate.Combine(CopyPlan_WorkFlowCompleted2, value), CopyPlan_WorkFlowCompleted2);

                } while ((object)CopyPlan_WorkFlowCompleted3 != CopyPlan_WorkFlowCompleted2);
            }
            // Removal by CompareExchange over CopyPlan_WorkFlowCompletedEvent.
            remove
            {

                // Worked removal: the field holds [A, B, C] and B is removed. From the snapshot
                // [A, B, C], Remove gives a new [A, C]. The exchange stores it and returns [A, B,
                // C], which equals the snapshot, so the loop ends.
                CopyPlan_WorkFlowCompletedEventHandler CopyPlan_WorkFlowCompleted3 = CopyPlan_WorkFlowCompletedEvent;

                CopyPlan_WorkFlowCompletedEventHandler CopyPlan_WorkFlowCompleted2;

                do
                {

                    CopyPlan_WorkFlowCompleted2 = CopyPlan_WorkFlowCompleted3;

                    // The result of Remove is cast back to CopyPlan_WorkFlowCompletedEventHandler.
                    // Remove returns null, the snapshot, or a list built from the snapshot's
                    // entries, so the cast holds for each of them.
                    CopyPlan_WorkFlowCompleted3 = System.Threading.Interlocked.CompareExchange(ref CopyPlan_WorkFlowCompletedEvent, (CopyPlan_WorkFlowCompletedEventHandler)System.Delegate.Remove(CopyPlan_WorkFlowCompleted2, value), CopyPlan_WorkFlowCompleted2);

                } while ((object)CopyPlan_WorkFlowCompleted3 != CopyPlan_WorkFlowCompleted2);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over AddPlanFatherDataBaseInfoCompletedEvent.
        /// </summary>
        public event AddPlanFatherDataBaseInfoCompletedEventHandler AddPlanFatherDataBaseInfoCompleted
        {

            // Outside the class, += and -= are the only operations this event allows, but code
            // inside the class can reach the backing field directly. Any code that writes
            // AddPlanFatherDataBaseInfoCompletedEvent has to use the same exchange loop, or a
            // plain write can replace a list this loop has just published.
            add
            {

                AddPlanFatherDataBaseInfoCompletedEventHandler AddPlanFatherDataBaseInfoCompleted3 = AddPlanFatherDataBaseInfoCompletedEvent;

                AddPlanFatherDataBaseInfoCompletedEventHandler AddPlanFatherDataBaseInfoCompleted2;

                do
                {

                    AddPlanFatherDataBaseInfoCompleted2 = AddPlanFatherDataBaseInfoCompleted3;

                    AddPlanFatherDataBaseInfoCompleted3 = System.Threading.Interlocked.CompareExchange(ref AddPlanFatherDataBaseInfoCompletedEvent, (AddPlanFatherDataBaseInfoCompletedEventHandler)System.Delegate.Combine(AddPlanFatherDataBaseInfoCompleted2, value), AddPlanFatherDataBaseInfoCompleted2);

                } while ((object)AddPlanFatherDataBaseInfoCompleted3 != AddPlanFatherDataBaseInfoCompleted2);
            }
            // Removal by CompareExchange over AddPlanFatherDataBaseInfoCompletedEvent.
            remove
            {

                // Removing A from [A]: Remove returns null, and the exchange stores null and
                // returns [A]. That matches the snapshot, so the field is empty again after one
                // pass.
                AddPlanFatherDataBaseInfoCompletedEventHandler AddPlanFatherDataBaseInfoCompleted3 = AddPlanFatherDataBaseInfoCompletedEvent;

                AddPlanFatherDataBaseInfoCompletedEventHandler AddPlanFatherDataBaseInfoCompleted2;

                do
                {

                    AddPlanFatherDataBaseInfoCompleted2 = AddPlanFatherDataBaseInfoCompleted3;

                    AddPlanFatherDataBaseInfoCompleted3 = System.Threading.Interlocked.CompareExchange(ref AddPlanFatherDataBaseInfoCompletedEvent, (AddPlanFatherDataBaseInfoCompletedEventHandler)System.Delegate.Remove(AddPlanFatherDataBaseInfoCompleted2, value), AddPlanFatherDataBaseInfoCompleted2);

                } while ((object)AddPlanFatherDataBaseInfoCompleted3 != AddPlanFatherDataBaseInfoCompleted2);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over ReflshPlanTimeCompletedEvent. The event name is used as it stands.
        /// </summary>
        public event ReflshPlanTimeCompletedEventHandler ReflshPlanTimeCompleted
        {

            // Subscribing starts nothing and waits for nothing. The accessor only changes the list
            // in ReflshPlanTimeCompletedEvent, and the handlers run only when that delegate is
            // invoked.
            add
            {

                ReflshPlanTimeCompletedEventHandler ReflshPlanTimeCompleted3 = ReflshPlanTimeCompletedEvent;

                ReflshPlanTimeCompletedEventHandler ReflshPlanTimeCompleted2;

                // A copy of the field taken before this add does not contain value, because that
                // copy is a separate immutable list. A call made through such a copy skips the new
                // handler.
                do
                {

                    ReflshPlanTimeCompleted2 = ReflshPlanTimeCompleted3;

                    ReflshPlanTimeCompleted3 = System.Threading.Interlocked.CompareExchange(ref ReflshPlanTimeCompletedEvent, (ReflshPlanTimeCompletedEventHandler)System.Delegate.Combine(ReflshPlanTimeCompleted2, value), ReflshPlanTimeCompleted2);

                } while ((object)ReflshPlanTimeCompleted3 != ReflshPlanTimeCompleted2);
            }
            // Removal by CompareExchange over ReflshPlanTimeCompletedEvent.
            remove
            {

                // A copy of ReflshPlanTimeCompletedEvent taken before this removal still holds the
                // handler. If that copy is invoked later, the handler can run once more after -=
                // has returned.
                ReflshPlanTimeCompletedEventHandler ReflshPlanTimeCompleted3 = ReflshPlanTimeCompletedEvent;

                ReflshPlanTimeCompletedEventHandler ReflshPlanTimeCompleted2;

                do
                {

                    ReflshPlanTimeCompleted2 = ReflshPlanTimeCompleted3;

                    ReflshPlanTimeCompleted3 = System.Threading.Interlocked.CompareExchange(ref ReflshPlanTimeCompletedEvent, (ReflshPlanTimeCompletedEventHandler)System.Delegate.Remove(ReflshPlanTimeCompleted2, value), ReflshPlanTimeCompleted2);

                } while ((object)ReflshPlanTimeCompleted3 != ReflshPlanTimeCompleted2);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over DelPlan_HandOutDeptPutOutCompletedEvent.
        /// </summary>
        public event DelPlan_HandOutDeptPutOutCompletedEventHandler DelPlan_HandOutDeptPutOutCompleted
        {

            add
            {

                DelPlan_HandOutDeptPutOutCompletedEventHandler DelPlan_HandOutDeptPutOutCompleted3 = DelPlan_HandOutDeptPutOutCompletedEvent;

                DelPlan_HandOutDeptPutOutCompletedEventHandler DelPlan_HandOutDeptPutOutCompleted2;

                // Two adds of different handlers on different threads end with both present, in
                // either order, depending on which exchange succeeds first. Callers cannot rely on
                // the order of handlers added at the same moment.
                do
                {

                    DelPlan_HandOutDeptPutOutCompleted2 = DelPlan_HandOutDeptPutOutCompleted3;

                    // The generic Interlocked.CompareExchange used here compares by reference
                    // identity. It never calls Equals on the delegates, so only the exact snapshot
                    // object counts as unchanged.
                    DelPlan_HandOutDeptPutOutCompleted3 = System.Threading.Interlocked.CompareExchange(ref DelPlan_HandOutDeptPutOutCompletedEvent, (DelPlan_HandOutDeptPutOutCompletedEventHandler)System.Delegate.Combine(DelPlan_HandOutDeptPutOutCompleted2, value), DelPlan_HandOutDeptPutOutCompleted2);

                } while ((object)DelPlan_HandOutDeptPutOutCompleted3 != DelPlan_HandOutDeptPutOutCompleted2);
            }
            // Removal by CompareExchange over DelPlan_HandOutDeptPutOutCompletedEvent.
            remove
            {

                // Removing a handler needs only an equal delegate. Which thread added the handler
                // plays no part.
                DelPlan_HandOutDeptPutOutCompletedEventHandler DelPlan_HandOutDeptPutOutCompleted3 = DelPlan_HandOutDeptPutOutCompletedEvent;

                DelPlan_HandOutDeptPutOutCompletedEventHandler DelPlan_HandOutDeptPutOutCompleted2;

                do
                {

                    DelPlan_HandOutDeptPutOutCompleted2 = DelPlan_HandOutDeptPutOutCompleted3;

                    // Two threads removing B at once from [A, B]: one stores [A]. The other's
                    // exchange fails and returns [A]; its retry removes B from [A], finds nothing
                    // and writes [A] back. B is removed once and A stays.
                    DelPlan_HandOutDeptPutOutCompleted3 = System.Threading.Interlocked.CompareExchange(ref DelPlan_HandOutDeptPutOutCompletedEvent, (DelPlan_HandOutDeptPutOutCompletedEventHandler)System.Delegate.Remove(DelPlan_HandOutDeptPutOutCompleted2, value), DelPlan_HandOutDeptPutOutCompleted2);

                } while ((object)DelPlan_HandOutDeptPutOutCompleted3 != DelPlan_HandOutDeptPutOutCompleted2);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over GetDataInfoTreeCompletedEvent. Here the new list is built in value2
        /// before the swap. The behavior matches the inline form used by the events above.
        /// </summary>
        public event GetDataInfoTreeCompletedEventHandler GetDataInfoTreeCompleted
        {
            // This add behaves like the ones above. Only the names of the locals differ, and the
            // proposed list is kept in value2, a fresh local on every pass.
            add
            {
                // getDataInfoTreeCompletedEventHandler holds the last seen value of GetDataInfoTreeCompletedEvent.
                // getDataInfoTreeCompletedEventHandler3 is the snapshot expected by the current
                // attempt.
                GetDataInfoTreeCompletedEventHandler getDataInfoTreeCompletedEventHandler = GetDataInfoTreeCompletedEvent;
                GetDataInfoTreeCompletedEventHandler getDataInfoTreeCompletedEventHandler3;
                do
                {
                    getDataInfoTreeCompletedEventHandler3 = getDataInfoTreeCompletedEventHandler;
                    // value2 is built from the snapshot in getDataInfoTreeCompletedEventHandler3,
                    // never from GetDataInfoTreeCompletedEvent directly. If it were read again from GetDataInfoTreeCompletedEvent, the new list could
                    // include changes that the expected value in the swap does not, and those
                    // changes could be lost.
                    GetDataInfoTreeCompletedEventHandler value2 = (GetDataInfoTreeCompletedEventHandler)Delegate.Combine(getDataInfoTreeCompletedEventHandler3, value);
                    // The return value is the field's value at the moment of the attempt. It
                    // becomes the next snapshot if the loop has to retry.
                    getDataInfoTreeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetDataInfoTreeCompletedEvent, value2, getDataInfoTreeCompletedEventHandler3);
                }
                while ((object)getDataInfoTreeCompletedEventHandler != getDataInfoTreeCompletedEventHandler3);
            }
            // Removal by CompareExchange over GetDataInfoTreeCompletedEvent. Removing the last handler stores null.
            remove
            {
                // Removal uses the same three steps: snapshot, Remove into value2, exchange.
                // value2 is null when the last handler goes, and CompareExchange accepts null as
                // the new value.
                GetDataInfoTreeCompletedEventHandler getDataInfoTreeCompletedEventHandler = GetDataInfoTreeCompletedEvent;
                GetDataInfoTreeCompletedEventHandler getDataInfoTreeCompletedEventHandler3;
                do
                {
                    getDataInfoTreeCompletedEventHandler3 = getDataInfoTreeCompletedEventHandler;
                    // If value is not in the list, Remove gives back the snapshot itself, so the
                    // swap is a no-op write and the loop exits.
                    GetDataInfoTreeCompletedEventHandler value2 = (GetDataInfoTreeCompletedEventHandler)Delegate.Remove(getDataInfoTreeCompletedEventHandler3, value);
                    // value2 was built from getDataInfoTreeCompletedEventHandler3, and the
                    // exchange checks the field against that same local. A removal therefore never
                    // writes back a list that drops handlers another thread added in the meantime.
                    getDataInfoTreeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetDataInfoTreeCompletedEvent, value2, getDataInfoTreeCompletedEventHandler3);
                }
                while ((object)getDataInfoTreeCompletedEventHandler != getDataInfoTreeCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over GetDangAnClassSubNodeCompletedEvent.
        /// </summary>
        public event GetDangAnClassSubNodeCompletedEventHandler GetDangAnClassSubNodeCompleted
        {
            // Add with a retry: the field holds [A], and this thread adds B with snapshot [A].
            // Before its exchange, another thread removes A and stores null. The exchange finds
            // null, writes nothing and returns null. The next pass starts from null, Combine gives
            // B, and the exchange stores B, so the other thread's removal is kept.
            add
            {
                GetDangAnClassSubNodeCompletedEventHandler getDangAnClassSubNodeCompletedEventHandler = GetDangAnClassSubNodeCompletedEvent;
                GetDangAnClassSubNodeCompletedEventHandler getDangAnClassSubNodeCompletedEventHandler3;
                do
                {
                    getDangAnClassSubNodeCompletedEventHandler3 = getDangAnClassSubNodeCompletedEventHandler;
                    // value2 is the proposed list for this pass only. If the exchange fails, the
                    // list is discarded and rebuilt from the newer snapshot on the next pass.
                    GetDangAnClassSubNodeCompletedEventHandler value2 = (GetDangAnClassSubNodeCompletedEventHandler)Delegate.Combine(getDangAnClassSubNodeCompletedEventHandler3, value);
                    getDangAnClassSubNodeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetDangAnClassSubNodeCompletedEvent, value2, getDangAnClassSubNodeCompletedEventHandler3);
                }
                while ((object)getDangAnClassSubNodeCompletedEventHandler != getDangAnClassSubNodeCompletedEventHandler3);
            }
            // Removal by CompareExchange over GetDangAnClassSubNodeCompletedEvent.
            remove
            {
                // The loop exits when the exchange returns the snapshot, whether or not Remove
                // found value. A removal that finds nothing still counts as a completed pass.
                GetDangAnClassSubNodeCompletedEventHandler getDangAnClassSubNodeCompletedEventHandler = GetDangAnClassSubNodeCompletedEvent;
                GetDangAnClassSubNodeCompletedEventHandler getDangAnClassSubNodeCompletedEventHandler3;
                do
                {
                    getDangAnClassSubNodeCompletedEventHandler3 = getDangAnClassSubNodeCompletedEventHandler;
                    GetDangAnClassSubNodeCompletedEventHandler value2 = (GetDangAnClassSubNodeCompletedEventHandler)Delegate.Remove(getDangAnClassSubNodeCompletedEventHandler3, value);
                    getDangAnClassSubNodeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetDangAnClassSubNodeCompletedEvent, value2, getDangAnClassSubNodeCompletedEventHandler3);
                }
                while ((object)getDangAnClassSubNodeCompletedEventHandler != getDangAnClassSubNodeCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over UpdateAllML_SerNumCompletedEvent.
        /// </summary>
        public event UpdateAllML_SerNumCompletedEventHandler UpdateAllML_SerNumCompleted
        {
            // An invocation already in progress elsewhere works on the list it started with. A
            // handler added during that invocation joins only later calls.
            add
            {
                UpdateAllML_SerNumCompletedEventHandler updateAllML_SerNumCompletedEventHandler = UpdateAllML_SerNumCompletedEvent;
                UpdateAllML_SerNumCompletedEventHandler updateAllML_SerNumCompletedEventHandler3;
                do
                {
                    updateAllML_SerNumCompletedEventHandler3 = updateAllML_SerNumCompletedEventHandler;
                    UpdateAllML_SerNumCompletedEventHandler value2 = (UpdateAllML_SerNumCompletedEventHandler)Delegate.Combine(updateAllML_SerNumCompletedEventHandler3, value);
                    updateAllML_SerNumCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref UpdateAllML_SerNumCompletedEvent, value2, updateAllML_SerNumCompletedEventHandler3);
                }
                while ((object)updateAllML_SerNumCompletedEventHandler != updateAllML_SerNumCompletedEventHandler3);
            }
            // Removal by CompareExchange over UpdateAllML_SerNumCompletedEvent.
            remove
            {
                // Removals of different handlers reach the same final list in any order. From [A,
                // B, C], removing A and C one after the other, or at once on two threads, ends at
                // [B].
                UpdateAllML_SerNumCompletedEventHandler updateAllML_SerNumCompletedEventHandler = UpdateAllML_SerNumCompletedEvent;
                UpdateAllML_SerNumCompletedEventHandler updateAllML_SerNumCompletedEventHandler3;
                do
                {
                    updateAllML_SerNumCompletedEventHandler3 = updateAllML_SerNumCompletedEventHandler;
                    UpdateAllML_SerNumCompletedEventHandler value2 = (UpdateAllML_SerNumCompletedEventHandler)Delegate.Remove(updateAllML_SerNumCompletedEventHandler3, value);
                    updateAllML_SerNumCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref UpdateAllML_SerNumCompletedEvent, value2, updateAllML_SerNumCompletedEventHandler3);
                }
                while ((object)updateAllML_SerNumCompletedEventHandler != updateAllML_SerNumCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over AddPlanDanganSubTreeCompletedEvent.
        /// </summary>
        public event AddPlanDanganSubTreeCompletedEventHandler AddPlanDanganSubTreeCompleted
        {
            // Nothing here limits the number of handlers. Each add grows the invocation list by
            // the number of entries in value, and every invocation calls each entry in turn.
            add
            {
                AddPlanDanganSubTreeCompletedEventHandler addPlanDanganSubTreeCompletedEventHandler = AddPlanDanganSubTreeCompletedEvent;
                AddPlanDanganSubTreeCompletedEventHandler addPlanDanganSubTreeCompletedEventHandler3;
                do
                {
                    addPlanDanganSubTreeCompletedEventHandler3 = addPlanDanganSubTreeCompletedEventHandler;
                    AddPlanDanganSubTreeCompletedEventHandler value2 = (AddPlanDanganSubTreeCompletedEventHandler)Delegate.Combine(addPlanDanganSubTreeCompletedEventHandler3, value);
                    // With no other thread active, the exchange returns the snapshot and the loop
                    // ends. Each competing add or remove that lands in between costs at most one
                    // extra pass.
                    addPlanDanganSubTreeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref AddPlanDanganSubTreeCompletedEvent, value2, addPlanDanganSubTreeCompletedEventHandler3);
                }
                while ((object)addPlanDanganSubTreeCompletedEventHandler != addPlanDanganSubTreeCompletedEventHandler3);
            }
            // Removal by CompareExchange over AddPlanDanganSubTreeCompletedEvent.
            remove
            {
                // Remove and the exchange act on the same local snapshot. A += that another caller
                // completes after that snapshot makes this exchange fail and forces a fresh pass,
                // so this -= cannot undo it.
                AddPlanDanganSubTreeCompletedEventHandler addPlanDanganSubTreeCompletedEventHandler = AddPlanDanganSubTreeCompletedEvent;
                AddPlanDanganSubTreeCompletedEventHandler addPlanDanganSubTreeCompletedEventHandler3;
                do
                {
                    addPlanDanganSubTreeCompletedEventHandler3 = addPlanDanganSubTreeCompletedEventHandler;
                    AddPlanDanganSubTreeCompletedEventHandler value2 = (AddPlanDanganSubTreeCompletedEventHandler)Delegate.Remove(addPlanDanganSubTreeCompletedEventHandler3, value);
                    addPlanDanganSubTreeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref AddPlanDanganSubTreeCompletedEvent, value2, addPlanDanganSubTreeCompletedEventHandler3);
                }
                while ((object)addPlanDanganSubTreeCompletedEventHandler != addPlanDanganSubTreeCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over UpdateDrawFrontCodeDataInfoSCompletedEvent.
        /// </summary>
        public event UpdateDrawFrontCodeDataInfoSCompletedEventHandler UpdateDrawFrontCodeDataInfoSCompleted
        {
            // The accessor does not check value and raises nothing. Its only visible effect is the
            // new list it stores in UpdateDrawFrontCodeDataInfoSCompletedEvent.
            add
            {
                UpdateDrawFrontCodeDataInfoSCompletedEventHandler updateDrawFrontCodeDataInfoSCompletedEventHandler = UpdateDrawFrontCodeDataInfoSCompletedEvent;
                UpdateDrawFrontCodeDataInfoSCompletedEventHandler updateDrawFrontCodeDataInfoSCompletedEventHandler3;
                // Example: with [A, B] stored and value C, one uncontended pass stores a new list
                // [A, B, C]. The old [A, B] object is left unchanged for any code that still holds
                // it.
                do
                {
                    updateDrawFrontCodeDataInfoSCompletedEventHandler3 = updateDrawFrontCodeDataInfoSCompletedEventHandler;
                    UpdateDrawFrontCodeDataInfoSCompletedEventHandler value2 = (UpdateDrawFrontCodeDataInfoSCompletedEventHandler)Delegate.Combine(updateDrawFrontCodeDataInfoSCompletedEventHandler3, value);
                    updateDrawFrontCodeDataInfoSCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref UpdateDrawFrontCodeDataInfoSCompletedEvent, value2, updateDrawFrontCodeDataInfoSCompletedEventHandler3);
                }
                while ((object)updateDrawFrontCodeDataInfoSCompletedEventHandler != updateDrawFrontCodeDataInfoSCompletedEventHandler3);
            }
            // Removal by CompareExchange over UpdateDrawFrontCodeDataInfoSCompletedEvent.
            remove
            {
                // Removing a handler that was never added, from [A, B], leaves [A, B]. Remove
                // returns the snapshot, the exchange writes the same reference and returns it, and
                // the loop stops.
                UpdateDrawFrontCodeDataInfoSCompletedEventHandler updateDrawFrontCodeDataInfoSCompletedEventHandler = UpdateDrawFrontCodeDataInfoSCompletedEvent;
                UpdateDrawFrontCodeDataInfoSCompletedEventHandler updateDrawFrontCodeDataInfoSCompletedEventHandler3;
                do
                {
                    updateDrawFrontCodeDataInfoSCompletedEventHandler3 = updateDrawFrontCodeDataInfoSCompletedEventHandler;
                    // value2 is null when value was the only entry. It is a new, shorter list when
                    // value was found among other entries, and the snapshot itself when value was
                    // absent.
                    UpdateDrawFrontCodeDataInfoSCompletedEventHandler value2 = (UpdateDrawFrontCodeDataInfoSCompletedEventHandler)Delegate.Remove(updateDrawFrontCodeDataInfoSCompletedEventHandler3, value);
                    updateDrawFrontCodeDataInfoSCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref UpdateDrawFrontCodeDataInfoSCompletedEvent, value2, updateDrawFrontCodeDataInfoSCompletedEventHandler3);
                }
                while ((object)updateDrawFrontCodeDataInfoSCompletedEventHandler != updateDrawFrontCodeDataInfoSCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over GetDrawFrontCodeDataInfoSCompletedEvent.
        /// </summary>
        public event GetDrawFrontCodeDataInfoSCompletedEventHandler GetDrawFrontCodeDataInfoSCompleted
        {
            // Adding the same delegate on several threads at once yields one entry per add. Three
            // concurrent adds of A to an empty field end at [A, A, A] once the losing passes have
            // retried.
            add
            {
                GetDrawFrontCodeDataInfoSCompletedEventHandler getDrawFrontCodeDataInfoSCompletedEventHandler = GetDrawFrontCodeDataInfoSCompletedEvent;
                GetDrawFrontCodeDataInfoSCompletedEventHandler getDrawFrontCodeDataInfoSCompletedEventHandler3;
                do
                {
                    getDrawFrontCodeDataInfoSCompletedEventHandler3 = getDrawFrontCodeDataInfoSCompletedEventHandler;
                    GetDrawFrontCodeDataInfoSCompletedEventHandler value2 = (GetDrawFrontCodeDataInfoSCompletedEventHandler)Delegate.Combine(getDrawFrontCodeDataInfoSCompletedEventHandler3, value);
                    // The exchange writes value2 only while
                    // GetDrawFrontCodeDataInfoSCompletedEvent still holds the snapshot object. An
                    // equal but separate list does not count as a match.
                    getDrawFrontCodeDataInfoSCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetDrawFrontCodeDataInfoSCompletedEvent, value2, getDrawFrontCodeDataInfoSCompletedEventHandler3);
                }
                while ((object)getDrawFrontCodeDataInfoSCompletedEventHandler != getDrawFrontCodeDataInfoSCompletedEventHandler3);
            }
            // Removal by CompareExchange over GetDrawFrontCodeDataInfoSCompletedEvent.
            remove
            {
                // Each -= takes out one copy. After the three adds in the example above, three
                // removals are needed before the field returns to null.
                GetDrawFrontCodeDataInfoSCompletedEventHandler getDrawFrontCodeDataInfoSCompletedEventHandler = GetDrawFrontCodeDataInfoSCompletedEvent;
                GetDrawFrontCodeDataInfoSCompletedEventHandler getDrawFrontCodeDataInfoSCompletedEventHandler3;
                do
                {
                    getDrawFrontCodeDataInfoSCompletedEventHandler3 = getDrawFrontCodeDataInfoSCompletedEventHandler;
                    GetDrawFrontCodeDataInfoSCompletedEventHandler value2 = (GetDrawFrontCodeDataInfoSCompletedEventHandler)Delegate.Remove(getDrawFrontCodeDataInfoSCompletedEventHandler3, value);
                    getDrawFrontCodeDataInfoSCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetDrawFrontCodeDataInfoSCompletedEvent, value2, getDrawFrontCodeDataInfoSCompletedEventHandler3);
                }
                while ((object)getDrawFrontCodeDataInfoSCompletedEventHandler != getDrawFrontCodeDataInfoSCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over DelPlanMLInfoCompletedEvent.
        /// </summary>
        public event DelPlanMLInfoCompletedEventHandler DelPlanMLInfoCompleted
        {
            // The accessors of DelPlanMLInfoCompleted repeat the loop every other event in this
            // class uses, and no code is shared between them. A change to the loop has to be made
            // in each accessor.
            add
            {
                DelPlanMLInfoCompletedEventHandler delPlanMLInfoCompletedEventHandler = DelPlanMLInfoCompletedEvent;
                DelPlanMLInfoCompletedEventHandler delPlanMLInfoCompletedEventHandler3;
                do
                {
                    delPlanMLInfoCompletedEventHandler3 = delPlanMLInfoCompletedEventHandler;
                    DelPlanMLInfoCompletedEventHandler value2 = (DelPlanMLInfoCompletedEventHandler)Delegate.Combine(delPlanMLInfoCompletedEventHandler3, value);
                    delPlanMLInfoCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref DelPlanMLInfoCompletedEvent, value2, delPlanMLInfoCompletedEventHandler3);
                }
                while ((object)delPlanMLInfoCompletedEventHandler != delPlanMLInfoCompletedEventHandler3);
            }
            // Removal by CompareExchange over DelPlanMLInfoCompletedEvent.
            remove
            {
                DelPlanMLInfoCompletedEventHandler delPlanMLInfoCompletedEventHandler = DelPlanMLInfoCompletedEvent;
                DelPlanMLInfoCompletedEventHandler delPlanMLInfoCompletedEventHandler3;
                do
                {
                    delPlanMLInfoCompletedEventHandler3 = delPlanMLInfoCompletedEventHandler;
                    DelPlanMLInfoCompletedEventHandler value2 = (DelPlanMLInfoCompletedEventHandler)Delegate.Remove(delPlanMLInfoCompletedEventHandler3, value);
                    delPlanMLInfoCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref DelPlanMLInfoCompletedEvent, value2, delPlanMLInfoCompletedEventHandler3);
                }
                while ((object)delPlanMLInfoCompletedEventHandler != delPlanMLInfoCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over GetSubNodeCompletedEvent.
        /// </summary>
        public event GetSubNodeCompletedEventHandler GetSubNodeCompleted
        {
            // Trace: the field holds [A, B] and C is added. Between the snapshot and the exchange,
            // another thread adds D and stores [A, B, D]. The exchange returns [A, B, D], and the
            // next pass builds and stores [A, B, D, C].
            add
            {
                GetSubNodeCompletedEventHandler getSubNodeCompletedEventHandler = GetSubNodeCompletedEvent;
                GetSubNodeCompletedEventHandler getSubNodeCompletedEventHandler3;
                do
                {
                    getSubNodeCompletedEventHandler3 = getSubNodeCompletedEventHandler;
                    GetSubNodeCompletedEventHandler value2 = (GetSubNodeCompletedEventHandler)Delegate.Combine(getSubNodeCompletedEventHandler3, value);
                    getSubNodeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetSubNodeCompletedEvent, value2, getSubNodeCompletedEventHandler3);
                }
                while ((object)getSubNodeCompletedEventHandler != getSubNodeCompletedEventHandler3);
            }
            // Removal by CompareExchange over GetSubNodeCompletedEvent.
            remove
            {
                // Trace: the field holds [A, B, C] and A is removed, while another thread adds D
                // and stores [A, B, C, D] first. The failed exchange returns that list, and the
                // retry stores [B, C, D].
                GetSubNodeCompletedEventHandler getSubNodeCompletedEventHandler = GetSubNodeCompletedEvent;
                GetSubNodeCompletedEventHandler getSubNodeCompletedEventHandler3;
                do
                {
                    getSubNodeCompletedEventHandler3 = getSubNodeCompletedEventHandler;
                    GetSubNodeCompletedEventHandler value2 = (GetSubNodeCompletedEventHandler)Delegate.Remove(getSubNodeCompletedEventHandler3, value);
                    getSubNodeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetSubNodeCompletedEvent, value2, getSubNodeCompletedEventHandler3);
                }
                while ((object)getSubNodeCompletedEventHandler != getSubNodeCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over DelPlanNode_GCCompletedEvent.
        /// </summary>
        public event DelPlanNode_GCCompletedEventHandler DelPlanNode_GCCompleted
        {
            // If a handler subscribes itself again from inside its own invocation, only the field
            // changes. The invocation in progress keeps its list, so the new copy runs from the
            // next call on.
            add
            {
                DelPlanNode_GCCompletedEventHandler delPlanNode_GCCompletedEventHandler = DelPlanNode_GCCompletedEvent;
                DelPlanNode_GCCompletedEventHandler delPlanNode_GCCompletedEventHandler3;
                do
                {
                    delPlanNode_GCCompletedEventHandler3 = delPlanNode_GCCompletedEventHandler;
                    DelPlanNode_GCCompletedEventHandler value2 = (DelPlanNode_GCCompletedEventHandler)Delegate.Combine(delPlanNode_GCCompletedEventHandler3, value);
                    delPlanNode_GCCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref DelPlanNode_GCCompletedEvent, value2, delPlanNode_GCCompletedEventHandler3);
                }
                while ((object)delPlanNode_GCCompletedEventHandler != delPlanNode_GCCompletedEventHandler3);
            }
            // Removal by CompareExchange over DelPlanNode_GCCompletedEvent.
            remove
            {
                // A handler may unsubscribe itself while it runs. The field loses it at once, but
                // the current invocation list still contains it, and the remaining entries of that
                // list still run.
                DelPlanNode_GCCompletedEventHandler delPlanNode_GCCompletedEventHandler = DelPlanNode_GCCompletedEvent;
                DelPlanNode_GCCompletedEventHandler delPlanNode_GCCompletedEventHandler3;
                do
                {
                    delPlanNode_GCCompletedEventHandler3 = delPlanNode_GCCompletedEventHandler;
                    DelPlanNode_GCCompletedEventHandler value2 = (DelPlanNode_GCCompletedEventHandler)Delegate.Remove(delPlanNode_GCCompletedEventHandler3, value);
                    delPlanNode_GCCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref DelPlanNode_GCCompletedEvent, value2, delPlanNode_GCCompletedEventHandler3);
                }
                while ((object)delPlanNode_GCCompletedEventHandler != delPlanNode_GCCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over GetPlan_TMLCompletedEvent.
        /// </summary>
        public event GetPlan_TMLCompletedEventHandler GetPlan_TMLCompleted
        {
            add
            {
                GetPlan_TMLCompletedEventHandler getPlan_TMLCompletedEventHandler = GetPlan_TMLCompletedEvent;
                GetPlan_TMLCompletedEventHandler getPlan_TMLCompletedEventHandler3;
                do
                {
                    getPlan_TMLCompletedEventHandler3 = getPlan_TMLCompletedEventHandler;
                    GetPlan_TMLCompletedEventHandler value2 = (GetPlan_TMLCompletedEventHandler)Delegate.Combine(getPlan_TMLCompletedEventHandler3, value);
                    getPlan_TMLCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetPlan_TMLCompletedEvent, value2, getPlan_TMLCompletedEventHandler3);
                }
                while ((object)getPlan_TMLCompletedEventHandler != getPlan_TMLCompletedEventHandler3);
            }
            // Removal by CompareExchange over GetPlan_TMLCompletedEvent.
            remove
            {
                // Delegate.Remove compares entries with Equals. A handler bound to a static method
                // has no target, so any delegate to that same static method matches it.
                GetPlan_TMLCompletedEventHandler getPlan_TMLCompletedEventHandler = GetPlan_TMLCompletedEvent;
                GetPlan_TMLCompletedEventHandler getPlan_TMLCompletedEventHandler3;
                do
                {
                    getPlan_TMLCompletedEventHandler3 = getPlan_TMLCompletedEventHandler;
                    GetPlan_TMLCompletedEventHandler value2 = (GetPlan_TMLCompletedEventHandler)Delegate.Remove(getPlan_TMLCompletedEventHandler3, value);
                    getPlan_TMLCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetPlan_TMLCompletedEvent, value2, getPlan_TMLCompletedEventHandler3);
                }
                while ((object)getPlan_TMLCompletedEventHandler != getPlan_TMLCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over UpdataPlanArchiveTree_AJCompletedEvent. The event name is used as it stands.
        /// </summary>
        public event UpdataPlanArchiveTree_AJCompletedEventHandler UpdataPlanArchiveTree_AJCompleted
        {
            // A delegate to a static method and a delegate to an instance method of the same name
            // become two separate entries. Equality needs both the method and the target to match.
            add
            {
                UpdataPlanArchiveTree_AJCompletedEventHandler updataPlanArchiveTree_AJCompletedEventHandler = UpdataPlanArchiveTree_AJCompletedEvent;
                UpdataPlanArchiveTree_AJCompletedEventHandler updataPlanArchiveTree_AJCompletedEventHandler3;
                do
                {
                    updataPlanArchiveTree_AJCompletedEventHandler3 = updataPlanArchiveTree_AJCompletedEventHandler;
                    UpdataPlanArchiveTree_AJCompletedEventHandler value2 = (UpdataPlanArchiveTree_AJCompletedEventHandler)Delegate.Combine(updataPlanArchiveTree_AJCompletedEventHandler3, value);
                    updataPlanArchiveTree_AJCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref UpdataPlanArchiveTree_AJCompletedEvent, value2, updataPlanArchiveTree_AJCompletedEventHandler3);
                }
                while ((object)updataPlanArchiveTree_AJCompletedEventHandler != updataPlanArchiveTree_AJCompletedEventHandler3);
            }
            // Removal by CompareExchange over UpdataPlanArchiveTree_AJCompletedEvent.
            remove
            {
                // Removing an entry bound to an instance method needs a delegate with that same
                // target object. A delegate to the same method on another object of the same class
                // matches nothing.
                UpdataPlanArchiveTree_AJCompletedEventHandler updataPlanArchiveTree_AJCompletedEventHandler = UpdataPlanArchiveTree_AJCompletedEvent;
                UpdataPlanArchiveTree_AJCompletedEventHandler updataPlanArchiveTree_AJCompletedEventHandler3;
                do
                {
                    updataPlanArchiveTree_AJCompletedEventHandler3 = updataPlanArchiveTree_AJCompletedEventHandler;
                    UpdataPlanArchiveTree_AJCompletedEventHandler value2 = (UpdataPlanArchiveTree_AJCompletedEventHandler)Delegate.Remove(updataPlanArchiveTree_AJCompletedEventHandler3, value);
                    updataPlanArchiveTree_AJCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref UpdataPlanArchiveTree_AJCompletedEvent, value2, updataPlanArchiveTree_AJCompletedEventHandler3);
                }
                while ((object)updataPlanArchiveTree_AJCompletedEventHandler != updataPlanArchiveTree_AJCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over GetDataInfo_TreeCompletedEvent. It uses a different field from
        /// GetDataInfoTreeCompleted, so the two events keep separate handler lists.
        /// </summary>
        public event GetDataInfo_TreeCompletedEventHandler GetDataInfo_TreeCompleted
        {
            // Subscribing here does not subscribe to GetDataInfoTreeCompleted. A caller that wants
            // both has to add to each, and removing from one leaves the other as it was.
            add
            {
                GetDataInfo_TreeCompletedEventHandler getDataInfo_TreeCompletedEventHandler = GetDataInfo_TreeCompletedEvent;
                GetDataInfo_TreeCompletedEventHandler getDataInfo_TreeCompletedEventHandler3;
                do
                {
                    getDataInfo_TreeCompletedEventHandler3 = getDataInfo_TreeCompletedEventHandler;
                    GetDataInfo_TreeCompletedEventHandler value2 = (GetDataInfo_TreeCompletedEventHandler)Delegate.Combine(getDataInfo_TreeCompletedEventHandler3, value);
                    getDataInfo_TreeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetDataInfo_TreeCompletedEvent, value2, getDataInfo_TreeCompletedEventHandler3);
                }
                while ((object)getDataInfo_TreeCompletedEventHandler != getDataInfo_TreeCompletedEventHandler3);
            }
            // Removal by CompareExchange over GetDataInfo_TreeCompletedEvent.
            remove
            {
                GetDataInfo_TreeCompletedEventHandler getDataInfo_TreeCompletedEventHandler = GetDataInfo_TreeCompletedEvent;
                GetDataInfo_TreeCompletedEventHandler getDataInfo_TreeCompletedEventHandler3;
                do
                {
                    getDataInfo_TreeCompletedEventHandler3 = getDataInfo_TreeCompletedEventHandler;
                    GetDataInfo_TreeCompletedEventHandler value2 = (GetDataInfo_TreeCompletedEventHandler)Delegate.Remove(getDataInfo_TreeCompletedEventHandler3, value);
                    getDataInfo_TreeCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetDataInfo_TreeCompletedEvent, value2, getDataInfo_TreeCompletedEventHandler3);
                }
                while ((object)getDataInfo_TreeCompletedEventHandler != getDataInfo_TreeCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over GetDataInfo_CaptionCompletedEvent.
        /// </summary>
        public event GetDataInfo_CaptionCompletedEventHandler GetDataInfo_CaptionCompleted
        {
            // Every pass compares the returned value with the snapshot, not with value2. A
            // successful exchange returns the field's old value, never the list it has just
            // written.
            add
            {
                GetDataInfo_CaptionCompletedEventHandler getDataInfo_CaptionCompletedEventHandler = GetDataInfo_CaptionCompletedEvent;
                GetDataInfo_CaptionCompletedEventHandler getDataInfo_CaptionCompletedEventHandler3;
                do
                {
                    getDataInfo_CaptionCompletedEventHandler3 = getDataInfo_CaptionCompletedEventHandler;
                    GetDataInfo_CaptionCompletedEventHandler value2 = (GetDataInfo_CaptionCompletedEventHandler)Delegate.Combine(getDataInfo_CaptionCompletedEventHandler3, value);
                    getDataInfo_CaptionCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetDataInfo_CaptionCompletedEvent, value2, getDataInfo_CaptionCompletedEventHandler3);
                }
                while ((object)getDataInfo_CaptionCompletedEventHandler != getDataInfo_CaptionCompletedEventHandler3);
            }
            // Removal by CompareExchange over GetDataInfo_CaptionCompletedEvent.
            remove
            {
                // A failed pass returns the field's current list and writes nothing. A removal
                // never has to undo a partial change before it retries.
                GetDataInfo_CaptionCompletedEventHandler getDataInfo_CaptionCompletedEventHandler = GetDataInfo_CaptionCompletedEvent;
                GetDataInfo_CaptionCompletedEventHandler getDataInfo_CaptionCompletedEventHandler3;
                do
                {
                    getDataInfo_CaptionCompletedEventHandler3 = getDataInfo_CaptionCompletedEventHandler;
                    GetDataInfo_CaptionCompletedEventHandler value2 = (GetDataInfo_CaptionCompletedEventHandler)Delegate.Remove(getDataInfo_CaptionCompletedEventHandler3, value);
                    getDataInfo_CaptionCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetDataInfo_CaptionCompletedEvent, value2, getDataInfo_CaptionCompletedEventHandler3);
                }
                while ((object)getDataInfo_CaptionCompletedEventHandler != getDataInfo_CaptionCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over UpdataPlanArchiveTree_JN_SUMCompletedEvent.
        /// </summary>
        public event UpdataPlanArchiveTree_JN_SUMCompletedEventHandler UpdataPlanArchiveTree_JN_SUMCompleted
        {
            // If four other threads each complete an add between this pass's snapshot and its
            // exchange, this add can retry up to four times. Each retry starts from a list that
            // already holds their handlers, so the final list has all five.
            add
            {
                UpdataPlanArchiveTree_JN_SUMCompletedEventHandler updataPlanArchiveTree_JN_SUMCompletedEventHandler = UpdataPlanArchiveTree_JN_SUMCompletedEvent;
                UpdataPlanArchiveTree_JN_SUMCompletedEventHandler updataPlanArchiveTree_JN_SUMCompletedEventHandler3;
                do
                {
                    updataPlanArchiveTree_JN_SUMCompletedEventHandler3 = updataPlanArchiveTree_JN_SUMCompletedEventHandler;
                    UpdataPlanArchiveTree_JN_SUMCompletedEventHandler value2 = (UpdataPlanArchiveTree_JN_SUMCompletedEventHandler)Delegate.Combine(updataPlanArchiveTree_JN_SUMCompletedEventHandler3, value);
                    updataPlanArchiveTree_JN_SUMCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref UpdataPlanArchiveTree_JN_SUMCompletedEvent, value2, updataPlanArchiveTree_JN_SUMCompletedEventHandler3);
                }
                while ((object)updataPlanArchiveTree_JN_SUMCompletedEventHandler != updataPlanArchiveTree_JN_SUMCompletedEventHandler3);
            }
            // Removal by CompareExchange over UpdataPlanArchiveTree_JN_SUMCompletedEvent.
            remove
            {
                // A removal that retries looks for value again in the newest list. If another
                // thread removed value first, the retry finds nothing, and the loop ends with the
                // field as that thread left it.
                UpdataPlanArchiveTree_JN_SUMCompletedEventHandler updataPlanArchiveTree_JN_SUMCompletedEventHandler = UpdataPlanArchiveTree_JN_SUMCompletedEvent;
                UpdataPlanArchiveTree_JN_SUMCompletedEventHandler updataPlanArchiveTree_JN_SUMCompletedEventHandler3;
                do
                {
                    updataPlanArchiveTree_JN_SUMCompletedEventHandler3 = updataPlanArchiveTree_JN_SUMCompletedEventHandler;
                    UpdataPlanArchiveTree_JN_SUMCompletedEventHandler value2 = (UpdataPlanArchiveTree_JN_SUMCompletedEventHandler)Delegate.Remove(updataPlanArchiveTree_JN_SUMCompletedEventHandler3, value);
                    updataPlanArchiveTree_JN_SUMCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref UpdataPlanArchiveTree_JN_SUMCompletedEvent, value2, updataPlanArchiveTree_JN_SUMCompletedEventHandler3);
                }
                while ((object)updataPlanArchiveTree_JN_SUMCompletedEventHandler != updataPlanArchiveTree_JN_SUMCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over GetModeMLInfoCompletedEvent.
        /// </summary>
        public event GetModeMLInfoCompletedEventHandler GetModeMLInfoCompleted
        {
            // Any thread may add the handler. Where it later runs depends only on the code that
            // invokes GetModeMLInfoCompletedEvent.
            add
            {
                GetModeMLInfoCompletedEventHandler getModeMLInfoCompletedEventHandler = GetModeMLInfoCompletedEvent;
                GetModeMLInfoCompletedEventHandler getModeMLInfoCompletedEventHandler3;
                do
                {
                    getModeMLInfoCompletedEventHandler3 = getModeMLInfoCompletedEventHandler;
                    GetModeMLInfoCompletedEventHandler value2 = (GetModeMLInfoCompletedEventHandler)Delegate.Combine(getModeMLInfoCompletedEventHandler3, value);
                    getModeMLInfoCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetModeMLInfoCompletedEvent, value2, getModeMLInfoCompletedEventHandler3);
                }
                while ((object)getModeMLInfoCompletedEventHandler != getModeMLInfoCompletedEventHandler3);
            }
            // Removal by CompareExchange over GetModeMLInfoCompletedEvent.
            remove
            {
                // Pairing matters: one -= for each +=, each with an equal delegate, brings
                // GetModeMLInfoCompletedEvent back to null.
                GetModeMLInfoCompletedEventHandler getModeMLInfoCompletedEventHandler = GetModeMLInfoCompletedEvent;
                GetModeMLInfoCompletedEventHandler getModeMLInfoCompletedEventHandler3;
                do
                {
                    getModeMLInfoCompletedEventHandler3 = getModeMLInfoCompletedEventHandler;
                    GetModeMLInfoCompletedEventHandler value2 = (GetModeMLInfoCompletedEventHandler)Delegate.Remove(getModeMLInfoCompletedEventHandler3, value);
                    getModeMLInfoCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref GetModeMLInfoCompletedEvent, value2, getModeMLInfoCompletedEventHandler3);
                }
                while ((object)getModeMLInfoCompletedEventHandler != getModeMLInfoCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over UpdateDataInfo_NextCompletedEvent.
        /// </summary>
        public event UpdateDataInfo_NextCompletedEventHandler UpdateDataInfo_NextCompleted
        {
            // A pass that loses the race costs one Combine and one failed exchange. The field is
            // never locked, so a thread paused between its snapshot and its exchange holds up no
            // other thread.
            add
            {
                UpdateDataInfo_NextCompletedEventHandler updateDataInfo_NextCompletedEventHandler = UpdateDataInfo_NextCompletedEvent;
                UpdateDataInfo_NextCompletedEventHandler updateDataInfo_NextCompletedEventHandler3;
                do
                {
                    updateDataInfo_NextCompletedEventHandler3 = updateDataInfo_NextCompletedEventHandler;
                    UpdateDataInfo_NextCompletedEventHandler value2 = (UpdateDataInfo_NextCompletedEventHandler)Delegate.Combine(updateDataInfo_NextCompletedEventHandler3, value);
                    updateDataInfo_NextCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref UpdateDataInfo_NextCompletedEvent, value2, updateDataInfo_NextCompletedEventHandler3);
                }
                while ((object)updateDataInfo_NextCompletedEventHandler != updateDataInfo_NextCompletedEventHandler3);
            }
            // Removal by CompareExchange over UpdateDataInfo_NextCompletedEvent.
            remove
            {
                // Removing [A, B] from [A, B, A, B] takes the last such run and leaves [A, B].
                UpdateDataInfo_NextCompletedEventHandler updateDataInfo_NextCompletedEventHandler = UpdateDataInfo_NextCompletedEvent;
                UpdateDataInfo_NextCompletedEventHandler updateDataInfo_NextCompletedEventHandler3;
                do
                {
                    updateDataInfo_NextCompletedEventHandler3 = updateDataInfo_NextCompletedEventHandler;
                    UpdateDataInfo_NextCompletedEventHandler value2 = (UpdateDataInfo_NextCompletedEventHandler)Delegate.Remove(updateDataInfo_NextCompletedEventHandler3, value);
                    updateDataInfo_NextCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref UpdateDataInfo_NextCompletedEvent, value2, updateDataInfo_NextCompletedEventHandler3);
                }
                while ((object)updateDataInfo_NextCompletedEventHandler != updateDataInfo_NextCompletedEventHandler3);
            }
        }
        /// <summary>
        /// This is the compare-and-swap subscription over ClearDataInfo_NextCompletedEvent.
        /// </summary>
        public event ClearDataInfo_NextCompletedEventHandler ClearDataInfo_NextCompleted
        {
            // An add that runs during a concurrent removal of other handlers keeps both effects.
            // Whichever exchange comes second retries from the first one's result and applies its
            // own change on top.
            add
            {
                ClearDataInfo_NextCompletedEventHandler clearDataInfo_NextCompletedEventHandler = ClearDataInfo_NextCompletedEvent;
                ClearDataInfo_NextCompletedEventHandler clearDataInfo_NextCompletedEventHandler3;
                do
                {
                    clearDataInfo_NextCompletedEventHandler3 = clearDataInfo_NextCompletedEventHandler;
                    ClearDataInfo_NextCompletedEventHandler value2 = (ClearDataInfo_NextCompletedEventHandler)Delegate.Combine(clearDataInfo_NextCompletedEventHandler3, value);
                    clearDataInfo_NextCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref ClearDataInfo_NextCompletedEvent, value2, clearDataInfo_NextCompletedEventHandler3);
                }
                while ((object)clearDataInfo_NextCompletedEventHandler != clearDataInfo_NextCompletedEventHandler3);
            }
            // Removal by CompareExchange over ClearDataInfo_NextCompletedEvent.
            remove
            {
                // When the loop ends, ClearDataInfo_NextCompletedEvent holds the list this pass
                // wrote, or a later list another thread wrote after this exchange. -= guarantees
                // nothing about the field beyond that moment.
                ClearDataInfo_NextCompletedEventHandler clearDataInfo_NextCompletedEventHandler = ClearDataInfo_NextCompletedEvent;
                ClearDataInfo_NextCompletedEventHandler clearDataInfo_NextCompletedEventHandler3;
                do
                {
                    clearDataInfo_NextCompletedEventHandler3 = clearDataInfo_NextCompletedEventHandler;
                    // The cast applies to null as well as to a list: when value was the last
                    // entry, value2 is null, and storing it leaves the event with no handlers.
                    ClearDataInfo_NextCompletedEventHandler value2 = (ClearDataInfo_NextCompletedEventHandler)Delegate.Remove(clearDataInfo_NextCompletedEventHandler3, value);
                    clearDataInfo_NextCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref ClearDataInfo_NextCompletedEvent, value2, clearDataInfo_NextCompletedEventHandler3);
                }
                while ((object)clearDataInfo_NextCompletedEventHandler != clearDataInfo_NextCompletedEventHandler3);
            }
        }
    }
}
