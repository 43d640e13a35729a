using System;
using System.Threading;
using System.Web.Services.Protocols;

namespace GallaVan.dangan
{
	public partial class Dangan : SoapHttpClientProtocol
	{
		/// <summary>
		/// Subscribes to GetSetArchivePopem1 completion notices. It uses explicit accessors over
		/// the field GetSetArchivePopem1CompletedEvent so that subscribing and unsubscribing can run on any thread without a lock:
		/// each change is a compare-and-swap loop that retries until it wins.
		/// </summary>
		public event GetSetArchivePopem1CompletedEventHandler GetSetArchivePopem1Completed
		{
			// Adding to GetSetArchivePopem1CompletedEvent follows the lock-free pattern described above for each event in this
			// class.
			add
			{
				GetSetArchivePopem1CompletedEventHandler getSetArchivePopem1CompletedEventHandler;
				// Takes a single read of the backing field as the first snapshot. Every later read
				// comes from the CompareExchange result, so the field is never read outside the
				// atomic step.
				GetSetArchivePopem1CompletedEventHandler getSetArchivePopem1CompletedEventHandler2 = GetSetArchivePopem1CompletedEvent;
				do
				{
					// The snapshot has to be refreshed at the top of each pass. Otherwise the
					// comparison below would test against a stale list and could loop forever or
					// overwrite a newer list.
					getSetArchivePopem1CompletedEventHandler = getSetArchivePopem1CompletedEventHandler2;
					// Delegates are immutable, so Combine always builds a new list and never
					// changes the snapshot that other threads may be invoking. A null value gives
					// back the snapshot itself, and the CompareExchange then stores the same
					// reference. Adding one handler twice puts two entries in the list, and it
					// runs twice per completion.
					GetSetArchivePopem1CompletedEventHandler value2 = (GetSetArchivePopem1CompletedEventHandler)Delegate.Combine(getSetArchivePopem1CompletedEventHandler, value);
					// Publishes the combined list only if GetSetArchivePopem1CompletedEvent still holds the snapshot read above.
					// If another thread added or removed a handler in the meantime,
					// CompareExchange leaves GetSetArchivePopem1CompletedEvent alone and returns the newer list. The loop then
					// rebuilds from that list, so neither change is lost.
					getSetArchivePopem1CompletedEventHandler2 = Interlocked.CompareExchange(ref GetSetArchivePopem1CompletedEvent, value2, getSetArchivePopem1CompletedEventHandler);
				}
				while ((object)getSetArchivePopem1CompletedEventHandler2 != (object)getSetArchivePopem1CompletedEventHandler);
			}
			// Removing from GetSetArchivePopem1CompletedEvent uses the same retry loop as add. Only the Combine call becomes
			// Remove.
			remove
			{
				GetSetArchivePopem1CompletedEventHandler getSetArchivePopem1CompletedEventHandler;
				// Reads GetSetArchivePopem1CompletedEvent once. Later passes reuse the value returned by CompareExchange.
				GetSetArchivePopem1CompletedEventHandler getSetArchivePopem1CompletedEventHandler2 = GetSetArchivePopem1CompletedEvent;
				do
				{
					getSetArchivePopem1CompletedEventHandler = getSetArchivePopem1CompletedEventHandler2;
					// Remove takes out only the last occurrence of value. If a handler was added
					// twice, one removal leaves one entry. If value is not in the list, or is
					// null, the snapshot comes back unchanged and the loop still ends after one
					// pass. Removing the only handler leaves GetSetArchivePopem1CompletedEvent null.
					GetSetArchivePopem1CompletedEventHandler value2 = (GetSetArchivePopem1CompletedEventHandler)Delegate.Remove(getSetArchivePopem1CompletedEventHandler, value);
					// Swaps in the shortened list only if GetSetArchivePopem1CompletedEvent still equals the snapshot. A
					// concurrent add is kept, because the retry removes from the newer list.
					getSetArchivePopem1CompletedEventHandler2 = Interlocked.CompareExchange(ref GetSetArchivePopem1CompletedEvent, value2, getSetArchivePopem1CompletedEventHandler);
				}
				while ((object)getSetArchivePopem1CompletedEventHandler2 != (object)getSetArchivePopem1CompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to IsPrintHandOutDepartment2 completion notices. It uses the same lock-free
		/// add and remove loops over the field IsPrintHandOutDepartment2CompletedEvent.
		/// </summary>
		public event IsPrintHandOutDepartment2CompletedEventHandler IsPrintHandOutDepartment2Completed
		{
			add
			{
				IsPrintHandOutDepartment2CompletedEventHandler isPrintHandOutDepartment2CompletedEventHandler;
				IsPrintHandOutDepartment2CompletedEventHandler isPrintHandOutDepartment2CompletedEventHandler2 = IsPrintHandOutDepartment2CompletedEvent;
				do
				{
					isPrintHandOutDepartment2CompletedEventHandler = isPrintHandOutDepartment2CompletedEventHandler2;
					IsPrintHandOutDepartment2CompletedEventHandler value2 = (IsPrintHandOutDepartment2CompletedEventHandler)Delegate.Combine(isPrintHandOutDepartment2CompletedEventHandler, value);
					// Stores into IsPrintHandOutDepartment2CompletedEvent only if IsPrintHandOutDepartment2CompletedEvent is unchanged since the snapshot. Otherwise the
					// loop retries.
					isPrintHandOutDepartment2CompletedEventHandler2 = Interlocked.CompareExchange(ref IsPrintHandOutDepartment2CompletedEvent, value2, isPrintHandOutDepartment2CompletedEventHandler);
				}
				while ((object)isPrintHandOutDepartment2CompletedEventHandler2 != (object)isPrintHandOutDepartment2CompletedEventHandler);
			}
			remove
			{
				IsPrintHandOutDepartment2CompletedEventHandler isPrintHandOutDepartment2CompletedEventHandler;
				IsPrintHandOutDepartment2CompletedEventHandler isPrintHandOutDepartment2CompletedEventHandler2 = IsPrintHandOutDepartment2CompletedEvent;
				do
				{
					isPrintHandOutDepartment2CompletedEventHandler = isPrintHandOutDepartment2CompletedEventHandler2;
					IsPrintHandOutDepartment2CompletedEventHandler value2 = (IsPrintHandOutDepartment2CompletedEventHandler)Delegate.Remove(isPrintHandOutDepartment2CompletedEventHandler, value);
					// Removal from IsPrintHandOutDepartment2CompletedEvent retries the same way, so a handler added concurrently is not
					// dropped.
					isPrintHandOutDepartment2CompletedEventHandler2 = Interlocked.CompareExchange(ref IsPrintHandOutDepartment2CompletedEvent, value2, isPrintHandOutDepartment2CompletedEventHandler);
				}
				while ((object)isPrintHandOutDepartment2CompletedEventHandler2 != (object)isPrintHandOutDepartment2CompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to AddSUM_AJ_JNMLInfo54 completion notices through a compare-and-swap loop on
		/// the field AddSUM_AJ_JNMLInfo54CompletedEvent.
		/// </summary>
		public event AddSUM_AJ_JNMLInfo54CompletedEventHandler AddSUM_AJ_JNMLInfo54Completed
		{
			add
			{
				AddSUM_AJ_JNMLInfo54CompletedEventHandler addSUM_AJ_JNMLInfo54CompletedEventHandler;
				AddSUM_AJ_JNMLInfo54CompletedEventHandler addSUM_AJ_JNMLInfo54CompletedEventHandler2 = AddSUM_AJ_JNMLInfo54CompletedEvent;
				do
				{
					addSUM_AJ_JNMLInfo54CompletedEventHandler = addSUM_AJ_JNMLInfo54CompletedEventHandler2;
					AddSUM_AJ_JNMLInfo54CompletedEventHandler value2 = (AddSUM_AJ_JNMLInfo54CompletedEventHandler)Delegate.Combine(addSUM_AJ_JNMLInfo54CompletedEventHandler, value);
					// Stores into AddSUM_AJ_JNMLInfo54CompletedEvent only when no other thread changed it first.
					addSUM_AJ_JNMLInfo54CompletedEventHandler2 = Interlocked.CompareExchange(ref AddSUM_AJ_JNMLInfo54CompletedEvent, value2, addSUM_AJ_JNMLInfo54CompletedEventHandler);
				}
				while ((object)addSUM_AJ_JNMLInfo54CompletedEventHandler2 != (object)addSUM_AJ_JNMLInfo54CompletedEventHandler);
			}
			remove
			{
				AddSUM_AJ_JNMLInfo54CompletedEventHandler addSUM_AJ_JNMLInfo54CompletedEventHandler;
				AddSUM_AJ_JNMLInfo54CompletedEventHandler addSUM_AJ_JNMLInfo54CompletedEventHandler2 = AddSUM_AJ_JNMLInfo54CompletedEvent;
				do
				{
					addSUM_AJ_JNMLInfo54CompletedEventHandler = addSUM_AJ_JNMLInfo54CompletedEventHandler2;
					AddSUM_AJ_JNMLInfo54CompletedEventHandler value2 = (AddSUM_AJ_JNMLInfo54CompletedEventHandler)Delegate.Remove(addSUM_AJ_JNMLInfo54CompletedEventHandler, value);
					// Removes the last matching entry from AddSUM_AJ_JNMLInfo54CompletedEvent. A handler that is missing leaves
					// the list as it was.
					addSUM_AJ_JNMLInfo54CompletedEventHandler2 = Interlocked.CompareExchange(ref AddSUM_AJ_JNMLInfo54CompletedEvent, value2, addSUM_AJ_JNMLInfo54CompletedEventHandler);
				}
				while ((object)addSUM_AJ_JNMLInfo54CompletedEventHandler2 != (object)addSUM_AJ_JNMLInfo54CompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to AddTZml54 completion notices. Its backing field is AddTZml54CompletedEvent.
		/// </summary>
		public event AddTZml54CompletedEventHandler AddTZml54Completed
		{
			add
			{
				AddTZml54CompletedEventHandler addTZml54CompletedEventHandler;
				AddTZml54CompletedEventHandler addTZml54CompletedEventHandler2 = AddTZml54CompletedEvent;
				do
				{
					addTZml54CompletedEventHandler = addTZml54CompletedEventHandler2;
					AddTZml54CompletedEventHandler value2 = (AddTZml54CompletedEventHandler)Delegate.Combine(addTZml54CompletedEventHandler, value);
					// Stores into AddTZml54CompletedEvent only if it still holds the snapshot.
					addTZml54CompletedEventHandler2 = Interlocked.CompareExchange(ref AddTZml54CompletedEvent, value2, addTZml54CompletedEventHandler);
				}
				while ((object)addTZml54CompletedEventHandler2 != (object)addTZml54CompletedEventHandler);
			}
			remove
			{
				AddTZml54CompletedEventHandler addTZml54CompletedEventHandler;
				AddTZml54CompletedEventHandler addTZml54CompletedEventHandler2 = AddTZml54CompletedEvent;
				do
				{
					addTZml54CompletedEventHandler = addTZml54CompletedEventHandler2;
					AddTZml54CompletedEventHandler value2 = (AddTZml54CompletedEventHandler)Delegate.Remove(addTZml54CompletedEventHandler, value);
					// The removal loop on AddTZml54CompletedEvent ends after one pass when there is no contention.
					addTZml54CompletedEventHandler2 = Interlocked.CompareExchange(ref AddTZml54CompletedEvent, value2, addTZml54CompletedEventHandler);
				}
				while ((object)addTZml54CompletedEventHandler2 != (object)addTZml54CompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to InsertTZml54 completion notices. It uses the same lock-free accessors over
		/// InsertTZml54CompletedEvent.
		/// </summary>
		public event InsertTZml54CompletedEventHandler InsertTZml54Completed
		{
			add
			{
				InsertTZml54CompletedEventHandler insertTZml54CompletedEventHandler;
				InsertTZml54CompletedEventHandler insertTZml54CompletedEventHandler2 = InsertTZml54CompletedEvent;
				do
				{
					insertTZml54CompletedEventHandler = insertTZml54CompletedEventHandler2;
					InsertTZml54CompletedEventHandler value2 = (InsertTZml54CompletedEventHandler)Delegate.Combine(insertTZml54CompletedEventHandler, value);
					// Stores into InsertTZml54CompletedEvent with a compare-and-swap. A lost race causes a retry, not a
					// lost handler.
					insertTZml54CompletedEventHandler2 = Interlocked.CompareExchange(ref InsertTZml54CompletedEvent, value2, insertTZml54CompletedEventHandler);
				}
				while ((object)insertTZml54CompletedEventHandler2 != (object)insertTZml54CompletedEventHandler);
			}
			remove
			{
				InsertTZml54CompletedEventHandler insertTZml54CompletedEventHandler;
				InsertTZml54CompletedEventHandler insertTZml54CompletedEventHandler2 = InsertTZml54CompletedEvent;
				do
				{
					insertTZml54CompletedEventHandler = insertTZml54CompletedEventHandler2;
					InsertTZml54CompletedEventHandler value2 = (InsertTZml54CompletedEventHandler)Delegate.Remove(insertTZml54CompletedEventHandler, value);
					// Removal from InsertTZml54CompletedEvent follows the same rules as add.
					insertTZml54CompletedEventHandler2 = Interlocked.CompareExchange(ref InsertTZml54CompletedEvent, value2, insertTZml54CompletedEventHandler);
				}
				while ((object)insertTZml54CompletedEventHandler2 != (object)insertTZml54CompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to UpdateSortSave completion notices. Its backing field is UpdateSortSaveCompletedEvent.
		/// </summary>
		public event UpdateSortSaveCompletedEventHandler UpdateSortSaveCompleted
		{
			add
			{
				UpdateSortSaveCompletedEventHandler updateSortSaveCompletedEventHandler;
				UpdateSortSaveCompletedEventHandler updateSortSaveCompletedEventHandler2 = UpdateSortSaveCompletedEvent;
				do
				{
					updateSortSaveCompletedEventHandler = updateSortSaveCompletedEventHandler2;
					UpdateSortSaveCompletedEventHandler value2 = (UpdateSortSaveCompletedEventHandler)Delegate.Combine(updateSortSaveCompletedEventHandler, value);
					// Stores into UpdateSortSaveCompletedEvent only when the field is unchanged since it was read.
					updateSortSaveCompletedEventHandler2 = Interlocked.CompareExchange(ref UpdateSortSaveCompletedEvent, value2, updateSortSaveCompletedEventHandler);
				}
				while ((object)updateSortSaveCompletedEventHandler2 != (object)updateSortSaveCompletedEventHandler);
			}
			remove
			{
				UpdateSortSaveCompletedEventHandler updateSortSaveCompletedEventHandler;
				UpdateSortSaveCompletedEventHandler updateSortSaveCompletedEventHandler2 = UpdateSortSaveCompletedEvent;
				do
				{
					updateSortSaveCompletedEventHandler = updateSortSaveCompletedEventHandler2;
					UpdateSortSaveCompletedEventHandler value2 = (UpdateSortSaveCompletedEventHandler)Delegate.Remove(updateSortSaveCompletedEventHandler, value);
					// Removes one occurrence from UpdateSortSaveCompletedEvent. Removing the only handler leaves UpdateSortSaveCompletedEvent null.
					updateSortSaveCompletedEventHandler2 = Interlocked.CompareExchange(ref UpdateSortSaveCompletedEvent, value2, updateSortSaveCompletedEventHandler);
				}
				while ((object)updateSortSaveCompletedEventHandler2 != (object)updateSortSaveCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetStsClassNodes completion notices through a lock-free loop on GetStsClassNodesCompletedEvent.
		/// </summary>
		public event GetStsClassNodesCompletedEventHandler GetStsClassNodesCompleted
		{
			add
			{
				GetStsClassNodesCompletedEventHandler getStsClassNodesCompletedEventHandler;
				GetStsClassNodesCompletedEventHandler getStsClassNodesCompletedEventHandler2 = GetStsClassNodesCompletedEvent;
				do
				{
					getStsClassNodesCompletedEventHandler = getStsClassNodesCompletedEventHandler2;
					GetStsClassNodesCompletedEventHandler value2 = (GetStsClassNodesCompletedEventHandler)Delegate.Combine(getStsClassNodesCompletedEventHandler, value);
					// Stores into GetStsClassNodesCompletedEvent only when no concurrent change occurred.
					getStsClassNodesCompletedEventHandler2 = Interlocked.CompareExchange(ref GetStsClassNodesCompletedEvent, value2, getStsClassNodesCompletedEventHandler);
				}
				while ((object)getStsClassNodesCompletedEventHandler2 != (object)getStsClassNodesCompletedEventHandler);
			}
			remove
			{
				GetStsClassNodesCompletedEventHandler getStsClassNodesCompletedEventHandler;
				GetStsClassNodesCompletedEventHandler getStsClassNodesCompletedEventHandler2 = GetStsClassNodesCompletedEvent;
				do
				{
					getStsClassNodesCompletedEventHandler = getStsClassNodesCompletedEventHandler2;
					GetStsClassNodesCompletedEventHandler value2 = (GetStsClassNodesCompletedEventHandler)Delegate.Remove(getStsClassNodesCompletedEventHandler, value);
					// Removal from GetStsClassNodesCompletedEvent retries under contention like add.
					getStsClassNodesCompletedEventHandler2 = Interlocked.CompareExchange(ref GetStsClassNodesCompletedEvent, value2, getStsClassNodesCompletedEventHandler);
				}
				while ((object)getStsClassNodesCompletedEventHandler2 != (object)getStsClassNodesCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to AddStsNode completion notices. Its backing field is AddStsNodeCompletedEvent.
		/// </summary>
		public event AddStsNodeCompletedEventHandler AddStsNodeCompleted
		{
			add
			{
				AddStsNodeCompletedEventHandler addStsNodeCompletedEventHandler;
				AddStsNodeCompletedEventHandler addStsNodeCompletedEventHandler2 = AddStsNodeCompletedEvent;
				do
				{
					addStsNodeCompletedEventHandler = addStsNodeCompletedEventHandler2;
					AddStsNodeCompletedEventHandler value2 = (AddStsNodeCompletedEventHandler)Delegate.Combine(addStsNodeCompletedEventHandler, value);
					// Stores into AddStsNodeCompletedEvent with a compare-and-swap and retries if another thread got
					// there first.
					addStsNodeCompletedEventHandler2 = Interlocked.CompareExchange(ref AddStsNodeCompletedEvent, value2, addStsNodeCompletedEventHandler);
				}
				while ((object)addStsNodeCompletedEventHandler2 != (object)addStsNodeCompletedEventHandler);
			}
			remove
			{
				AddStsNodeCompletedEventHandler addStsNodeCompletedEventHandler;
				AddStsNodeCompletedEventHandler addStsNodeCompletedEventHandler2 = AddStsNodeCompletedEvent;
				do
				{
					addStsNodeCompletedEventHandler = addStsNodeCompletedEventHandler2;
					AddStsNodeCompletedEventHandler value2 = (AddStsNodeCompletedEventHandler)Delegate.Remove(addStsNodeCompletedEventHandler, value);
					// Removes the last matching entry from AddStsNodeCompletedEvent, or leaves it unchanged if the
					// handler is absent.
					addStsNodeCompletedEventHandler2 = Interlocked.CompareExchange(ref AddStsNodeCompletedEvent, value2, addStsNodeCompletedEventHandler);
				}
				while ((object)addStsNodeCompletedEventHandler2 != (object)addStsNodeCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetStsFatherID1 completion notices. It uses the same accessors over GetStsFatherID1CompletedEvent.
		/// </summary>
		public event GetStsFatherID1CompletedEventHandler GetStsFatherID1Completed
		{
			add
			{
				GetStsFatherID1CompletedEventHandler getStsFatherID1CompletedEventHandler;
				GetStsFatherID1CompletedEventHandler getStsFatherID1CompletedEventHandler2 = GetStsFatherID1CompletedEvent;
				do
				{
					getStsFatherID1CompletedEventHandler = getStsFatherID1CompletedEventHandler2;
					GetStsFatherID1CompletedEventHandler value2 = (GetStsFatherID1CompletedEventHandler)Delegate.Combine(getStsFatherID1CompletedEventHandler, value);
					// Stores into GetStsFatherID1CompletedEvent only when it still equals the snapshot.
					getStsFatherID1CompletedEventHandler2 = Interlocked.CompareExchange(ref GetStsFatherID1CompletedEvent, value2, getStsFatherID1CompletedEventHandler);
				}
				while ((object)getStsFatherID1CompletedEventHandler2 != (object)getStsFatherID1CompletedEventHandler);
			}
			remove
			{
				GetStsFatherID1CompletedEventHandler getStsFatherID1CompletedEventHandler;
				GetStsFatherID1CompletedEventHandler getStsFatherID1CompletedEventHandler2 = GetStsFatherID1CompletedEvent;
				do
				{
					getStsFatherID1CompletedEventHandler = getStsFatherID1CompletedEventHandler2;
					GetStsFatherID1CompletedEventHandler value2 = (GetStsFatherID1CompletedEventHandler)Delegate.Remove(getStsFatherID1CompletedEventHandler, value);
					// The removal from GetStsFatherID1CompletedEvent keeps any handler added concurrently.
					getStsFatherID1CompletedEventHandler2 = Interlocked.CompareExchange(ref GetStsFatherID1CompletedEvent, value2, getStsFatherID1CompletedEventHandler);
				}
				while ((object)getStsFatherID1CompletedEventHandler2 != (object)getStsFatherID1CompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to AddStsDangAn completion notices through a compare-and-swap loop on AddStsDangAnCompletedEvent.
		/// </summary>
		public event AddStsDangAnCompletedEventHandler AddStsDangAnCompleted
		{
			add
			{
				AddStsDangAnCompletedEventHandler addStsDangAnCompletedEventHandler;
				AddStsDangAnCompletedEventHandler addStsDangAnCompletedEventHandler2 = AddStsDangAnCompletedEvent;
				do
				{
					addStsDangAnCompletedEventHandler = addStsDangAnCompletedEventHandler2;
					AddStsDangAnCompletedEventHandler value2 = (AddStsDangAnCompletedEventHandler)Delegate.Combine(addStsDangAnCompletedEventHandler, value);
					// Stores into AddStsDangAnCompletedEvent only if no other thread changed it.
					addStsDangAnCompletedEventHandler2 = Interlocked.CompareExchange(ref AddStsDangAnCompletedEvent, value2, addStsDangAnCompletedEventHandler);
				}
				while ((object)addStsDangAnCompletedEventHandler2 != (object)addStsDangAnCompletedEventHandler);
			}
			remove
			{
				AddStsDangAnCompletedEventHandler addStsDangAnCompletedEventHandler;
				AddStsDangAnCompletedEventHandler addStsDangAnCompletedEventHandler2 = AddStsDangAnCompletedEvent;
				do
				{
					addStsDangAnCompletedEventHandler = addStsDangAnCompletedEventHandler2;
					AddStsDangAnCompletedEventHandler value2 = (AddStsDangAnCompletedEventHandler)Delegate.Remove(addStsDangAnCompletedEventHandler, value);
					// Removal from AddStsDangAnCompletedEvent follows the add pattern, with Remove in place of Combine.
					addStsDangAnCompletedEventHandler2 = Interlocked.CompareExchange(ref AddStsDangAnCompletedEvent, value2, addStsDangAnCompletedEventHandler);
				}
				while ((object)addStsDangAnCompletedEventHandler2 != (object)addStsDangAnCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to Del_stsClass completion notices. Its backing field is Del_stsClassCompletedEvent.
		/// </summary>
		public event Del_stsClassCompletedEventHandler Del_stsClassCompleted
		{
			add
			{
				Del_stsClassCompletedEventHandler del_stsClassCompletedEventHandler;
				Del_stsClassCompletedEventHandler del_stsClassCompletedEventHandler2 = Del_stsClassCompletedEvent;
				do
				{
					del_stsClassCompletedEventHandler = del_stsClassCompletedEventHandler2;
					Del_stsClassCompletedEventHandler value2 = (Del_stsClassCompletedEventHandler)Delegate.Combine(del_stsClassCompletedEventHandler, value);
					// Stores into Del_stsClassCompletedEvent with a compare-and-swap and retries on conflict.
					del_stsClassCompletedEventHandler2 = Interlocked.CompareExchange(ref Del_stsClassCompletedEvent, value2, del_stsClassCompletedEventHandler);
				}
				while ((object)del_stsClassCompletedEventHandler2 != (object)del_stsClassCompletedEventHandler);
			}
			remove
			{
				Del_stsClassCompletedEventHandler del_stsClassCompletedEventHandler;
				Del_stsClassCompletedEventHandler del_stsClassCompletedEventHandler2 = Del_stsClassCompletedEvent;
				do
				{
					del_stsClassCompletedEventHandler = del_stsClassCompletedEventHandler2;
					Del_stsClassCompletedEventHandler value2 = (Del_stsClassCompletedEventHandler)Delegate.Remove(del_stsClassCompletedEventHandler, value);
					// Removes one occurrence of the handler from Del_stsClassCompletedEvent.
					del_stsClassCompletedEventHandler2 = Interlocked.CompareExchange(ref Del_stsClassCompletedEvent, value2, del_stsClassCompletedEventHandler);
				}
				while ((object)del_stsClassCompletedEventHandler2 != (object)del_stsClassCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to AddStsPreNode completion notices. It uses the same lock-free accessors
		/// over AddStsPreNodeCompletedEvent.
		/// </summary>
		public event AddStsPreNodeCompletedEventHandler AddStsPreNodeCompleted
		{
			add
			{
				AddStsPreNodeCompletedEventHandler addStsPreNodeCompletedEventHandler;
				AddStsPreNodeCompletedEventHandler addStsPreNodeCompletedEventHandler2 = AddStsPreNodeCompletedEvent;
				do
				{
					addStsPreNodeCompletedEventHandler = addStsPreNodeCompletedEventHandler2;
					AddStsPreNodeCompletedEventHandler value2 = (AddStsPreNodeCompletedEventHandler)Delegate.Combine(addStsPreNodeCompletedEventHandler, value);
					// Stores into AddStsPreNodeCompletedEvent only when the field still holds the snapshot.
					addStsPreNodeCompletedEventHandler2 = Interlocked.CompareExchange(ref AddStsPreNodeCompletedEvent, value2, addStsPreNodeCompletedEventHandler);
				}
				while ((object)addStsPreNodeCompletedEventHandler2 != (object)addStsPreNodeCompletedEventHandler);
			}
			remove
			{
				AddStsPreNodeCompletedEventHandler addStsPreNodeCompletedEventHandler;
				AddStsPreNodeCompletedEventHandler addStsPreNodeCompletedEventHandler2 = AddStsPreNodeCompletedEvent;
				do
				{
					addStsPreNodeCompletedEventHandler = addStsPreNodeCompletedEventHandler2;
					AddStsPreNodeCompletedEventHandler value2 = (AddStsPreNodeCompletedEventHandler)Delegate.Remove(addStsPreNodeCompletedEventHandler, value);
					// Removal from AddStsPreNodeCompletedEvent ends after one pass when there is no contention.
					addStsPreNodeCompletedEventHandler2 = Interlocked.CompareExchange(ref AddStsPreNodeCompletedEvent, value2, addStsPreNodeCompletedEventHandler);
				}
				while ((object)addStsPreNodeCompletedEventHandler2 != (object)addStsPreNodeCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to getstsNodeMaxSernum completion notices. Its backing field is getstsNodeMaxSernumCompletedEvent.
		/// </summary>
		public event getstsNodeMaxSernumCompletedEventHandler getstsNodeMaxSernumCompleted
		{
			add
			{
				getstsNodeMaxSernumCompletedEventHandler getstsNodeMaxSernumCompletedEventHandler;
				getstsNodeMaxSernumCompletedEventHandler getstsNodeMaxSernumCompletedEventHandler2 = getstsNodeMaxSernumCompletedEvent;
				do
				{
					getstsNodeMaxSernumCompletedEventHandler = getstsNodeMaxSernumCompletedEventHandler2;
					getstsNodeMaxSernumCompletedEventHandler value2 = (getstsNodeMaxSernumCompletedEventHandler)Delegate.Combine(getstsNodeMaxSernumCompletedEventHandler, value);
					// Stores into getstsNodeMaxSernumCompletedEvent only if it is unchanged since the read.
					getstsNodeMaxSernumCompletedEventHandler2 = Interlocked.CompareExchange(ref getstsNodeMaxSernumCompletedEvent, value2, getstsNodeMaxSernumCompletedEventHandler);
				}
				while ((object)getstsNodeMaxSernumCompletedEventHandler2 != (object)getstsNodeMaxSernumCompletedEventHandler);
			}
			remove
			{
				getstsNodeMaxSernumCompletedEventHandler getstsNodeMaxSernumCompletedEventHandler;
				getstsNodeMaxSernumCompletedEventHandler getstsNodeMaxSernumCompletedEventHandler2 = getstsNodeMaxSernumCompletedEvent;
				do
				{
					getstsNodeMaxSernumCompletedEventHandler = getstsNodeMaxSernumCompletedEventHandler2;
					getstsNodeMaxSernumCompletedEventHandler value2 = (getstsNodeMaxSernumCompletedEventHandler)Delegate.Remove(getstsNodeMaxSernumCompletedEventHandler, value);
					// Removes the last matching entry from getstsNodeMaxSernumCompletedEvent.
					getstsNodeMaxSernumCompletedEventHandler2 = Interlocked.CompareExchange(ref getstsNodeMaxSernumCompletedEvent, value2, getstsNodeMaxSernumCompletedEventHandler);
				}
				while ((object)getstsNodeMaxSernumCompletedEventHandler2 != (object)getstsNodeMaxSernumCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to sortstsNodeSernum completion notices through a lock-free loop on sortstsNodeSernumCompletedEvent.
		/// </summary>
		public event sortstsNodeSernumCompletedEventHandler sortstsNodeSernumCompleted
		{
			add
			{
				sortstsNodeSernumCompletedEventHandler sortstsNodeSernumCompletedEventHandler;
				sortstsNodeSernumCompletedEventHandler sortstsNodeSernumCompletedEventHandler2 = sortstsNodeSernumCompletedEvent;
				do
				{
					sortstsNodeSernumCompletedEventHandler = sortstsNodeSernumCompletedEventHandler2;
					sortstsNodeSernumCompletedEventHandler value2 = (sortstsNodeSernumCompletedEventHandler)Delegate.Combine(sortstsNodeSernumCompletedEventHandler, value);
					// Stores into sortstsNodeSernumCompletedEvent with a compare-and-swap and retries if it loses a race.
					sortstsNodeSernumCompletedEventHandler2 = Interlocked.CompareExchange(ref sortstsNodeSernumCompletedEvent, value2, sortstsNodeSernumCompletedEventHandler);
				}
				while ((object)sortstsNodeSernumCompletedEventHandler2 != (object)sortstsNodeSernumCompletedEventHandler);
			}
			remove
			{
				sortstsNodeSernumCompletedEventHandler sortstsNodeSernumCompletedEventHandler;
				sortstsNodeSernumCompletedEventHandler sortstsNodeSernumCompletedEventHandler2 = sortstsNodeSernumCompletedEvent;
				do
				{
					sortstsNodeSernumCompletedEventHandler = sortstsNodeSernumCompletedEventHandler2;
					sortstsNodeSernumCompletedEventHandler value2 = (sortstsNodeSernumCompletedEventHandler)Delegate.Remove(sortstsNodeSernumCompletedEventHandler, value);
					// Removal from sortstsNodeSernumCompletedEvent retries the same way as add.
					sortstsNodeSernumCompletedEventHandler2 = Interlocked.CompareExchange(ref sortstsNodeSernumCompletedEvent, value2, sortstsNodeSernumCompletedEventHandler);
				}
				while ((object)sortstsNodeSernumCompletedEventHandler2 != (object)sortstsNodeSernumCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetstsSubTreeNodes completion notices. Its backing field is GetstsSubTreeNodesCompletedEvent.
		/// </summary>
		public event GetstsSubTreeNodesCompletedEventHandler GetstsSubTreeNodesCompleted
		{
			add
			{
				GetstsSubTreeNodesCompletedEventHandler getstsSubTreeNodesCompletedEventHandler;
				GetstsSubTreeNodesCompletedEventHandler getstsSubTreeNodesCompletedEventHandler2 = GetstsSubTreeNodesCompletedEvent;
				do
				{
					getstsSubTreeNodesCompletedEventHandler = getstsSubTreeNodesCompletedEventHandler2;
					GetstsSubTreeNodesCompletedEventHandler value2 = (GetstsSubTreeNodesCompletedEventHandler)Delegate.Combine(getstsSubTreeNodesCompletedEventHandler, value);
					// Stores into GetstsSubTreeNodesCompletedEvent only when no concurrent change happened.
					getstsSubTreeNodesCompletedEventHandler2 = Interlocked.CompareExchange(ref GetstsSubTreeNodesCompletedEvent, value2, getstsSubTreeNodesCompletedEventHandler);
				}
				while ((object)getstsSubTreeNodesCompletedEventHandler2 != (object)getstsSubTreeNodesCompletedEventHandler);
			}
			remove
			{
				GetstsSubTreeNodesCompletedEventHandler getstsSubTreeNodesCompletedEventHandler;
				GetstsSubTreeNodesCompletedEventHandler getstsSubTreeNodesCompletedEventHandler2 = GetstsSubTreeNodesCompletedEvent;
				do
				{
					getstsSubTreeNodesCompletedEventHandler = getstsSubTreeNodesCompletedEventHandler2;
					GetstsSubTreeNodesCompletedEventHandler value2 = (GetstsSubTreeNodesCompletedEventHandler)Delegate.Remove(getstsSubTreeNodesCompletedEventHandler, value);
					// Removes one occurrence from GetstsSubTreeNodesCompletedEvent. An absent handler leaves it unchanged.
					getstsSubTreeNodesCompletedEventHandler2 = Interlocked.CompareExchange(ref GetstsSubTreeNodesCompletedEvent, value2, getstsSubTreeNodesCompletedEventHandler);
				}
				while ((object)getstsSubTreeNodesCompletedEventHandler2 != (object)getstsSubTreeNodesCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetSTSSubNodes completion notices. It uses the same accessors over GetSTSSubNodesCompletedEvent.
		/// </summary>
		public event GetSTSSubNodesCompletedEventHandler GetSTSSubNodesCompleted
		{
			add
			{
				GetSTSSubNodesCompletedEventHandler gETSSubNodesCompletedEventHandler;
				GetSTSSubNodesCompletedEventHandler gETSSubNodesCompletedEventHandler2 = GetSTSSubNodesCompletedEvent;
				do
				{
					gETSSubNodesCompletedEventHandler = gETSSubNodesCompletedEventHandler2;
					GetSTSSubNodesCompletedEventHandler value2 = (GetSTSSubNodesCompletedEventHandler)Delegate.Combine(gETSSubNodesCompletedEventHandler, value);
					// Stores into GetSTSSubNodesCompletedEvent only if it still equals the snapshot.
					gETSSubNodesCompletedEventHandler2 = Interlocked.CompareExchange(ref GetSTSSubNodesCompletedEvent, value2, gETSSubNodesCompletedEventHandler);
				}
				while ((object)gETSSubNodesCompletedEventHandler2 != (object)gETSSubNodesCompletedEventHandler);
			}
			remove
			{
				GetSTSSubNodesCompletedEventHandler gETSSubNodesCompletedEventHandler;
				GetSTSSubNodesCompletedEventHandler gETSSubNodesCompletedEventHandler2 = GetSTSSubNodesCompletedEvent;
				do
				{
					gETSSubNodesCompletedEventHandler = gETSSubNodesCompletedEventHandler2;
					GetSTSSubNodesCompletedEventHandler value2 = (GetSTSSubNodesCompletedEventHandler)Delegate.Remove(gETSSubNodesCompletedEventHandler, value);
					// Removal from GetSTSSubNodesCompletedEvent keeps handlers added by other threads meanwhile.
					gETSSubNodesCompletedEventHandler2 = Interlocked.CompareExchange(ref GetSTSSubNodesCompletedEvent, value2, gETSSubNodesCompletedEventHandler);
				}
				while ((object)gETSSubNodesCompletedEventHandler2 != (object)gETSSubNodesCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to addstsSubTree2 completion notices. Its backing field is addstsSubTree2CompletedEvent.
		/// </summary>
		public event addstsSubTree2CompletedEventHandler addstsSubTree2Completed
		{
			add
			{
				addstsSubTree2CompletedEventHandler addstsSubTree2CompletedEventHandler;
				addstsSubTree2CompletedEventHandler addstsSubTree2CompletedEventHandler2 = addstsSubTree2CompletedEvent;
				do
				{
					addstsSubTree2CompletedEventHandler = addstsSubTree2CompletedEventHandler2;
					addstsSubTree2CompletedEventHandler value2 = (addstsSubTree2CompletedEventHandler)Delegate.Combine(addstsSubTree2CompletedEventHandler, value);
					// Stores into addstsSubTree2CompletedEvent with a compare-and-swap and retries on conflict.
					addstsSubTree2CompletedEventHandler2 = Interlocked.CompareExchange(ref addstsSubTree2CompletedEvent, value2, addstsSubTree2CompletedEventHandler);
				}
				while ((object)addstsSubTree2CompletedEventHandler2 != (object)addstsSubTree2CompletedEventHandler);
			}
			remove
			{
				addstsSubTree2CompletedEventHandler addstsSubTree2CompletedEventHandler;
				addstsSubTree2CompletedEventHandler addstsSubTree2CompletedEventHandler2 = addstsSubTree2CompletedEvent;
				do
				{
					addstsSubTree2CompletedEventHandler = addstsSubTree2CompletedEventHandler2;
					addstsSubTree2CompletedEventHandler value2 = (addstsSubTree2CompletedEventHandler)Delegate.Remove(addstsSubTree2CompletedEventHandler, value);
					// Removes the last matching entry from addstsSubTree2CompletedEvent.
					addstsSubTree2CompletedEventHandler2 = Interlocked.CompareExchange(ref addstsSubTree2CompletedEvent, value2, addstsSubTree2CompletedEventHandler);
				}
				while ((object)addstsSubTree2CompletedEventHandler2 != (object)addstsSubTree2CompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to StsEditNode completion notices through a lock-free loop on StsEditNodeCompletedEvent.
		/// </summary>
		public event StsEditNodeCompletedEventHandler StsEditNodeCompleted
		{
			add
			{
				StsEditNodeCompletedEventHandler stsEditNodeCompletedEventHandler;
				StsEditNodeCompletedEventHandler stsEditNodeCompletedEventHandler2 = StsEditNodeCompletedEvent;
				do
				{
					stsEditNodeCompletedEventHandler = stsEditNodeCompletedEventHandler2;
					StsEditNodeCompletedEventHandler value2 = (StsEditNodeCompletedEventHandler)Delegate.Combine(stsEditNodeCompletedEventHandler, value);
					// Stores into StsEditNodeCompletedEvent only when it is unchanged since the snapshot.
					stsEditNodeCompletedEventHandler2 = Interlocked.CompareExchange(ref StsEditNodeCompletedEvent, value2, stsEditNodeCompletedEventHandler);
				}
				while ((object)stsEditNodeCompletedEventHandler2 != (object)stsEditNodeCompletedEventHandler);
			}
			remove
			{
				StsEditNodeCompletedEventHandler stsEditNodeCompletedEventHandler;
				StsEditNodeCompletedEventHandler stsEditNodeCompletedEventHandler2 = StsEditNodeCompletedEvent;
				do
				{
					stsEditNodeCompletedEventHandler = stsEditNodeCompletedEventHandler2;
					StsEditNodeCompletedEventHandler value2 = (StsEditNodeCompletedEventHandler)Delegate.Remove(stsEditNodeCompletedEventHandler, value);
					// Removal from StsEditNodeCompletedEvent follows the same rules as add.
					stsEditNodeCompletedEventHandler2 = Interlocked.CompareExchange(ref StsEditNodeCompletedEvent, value2, stsEditNodeCompletedEventHandler);
				}
				while ((object)stsEditNodeCompletedEventHandler2 != (object)stsEditNodeCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetThInfo completion notices. Its backing field is GetThInfoCompletedEvent.
		/// </summary>
		public event GetThInfoCompletedEventHandler GetThInfoCompleted
		{
			add
			{
				GetThInfoCompletedEventHandler getThInfoCompletedEventHandler;
				GetThInfoCompletedEventHandler getThInfoCompletedEventHandler2 = GetThInfoCompletedEvent;
				do
				{
					getThInfoCompletedEventHandler = getThInfoCompletedEventHandler2;
					GetThInfoCompletedEventHandler value2 = (GetThInfoCompletedEventHandler)Delegate.Combine(getThInfoCompletedEventHandler, value);
					// Stores into GetThInfoCompletedEvent only if no other thread changed it first.
					getThInfoCompletedEventHandler2 = Interlocked.CompareExchange(ref GetThInfoCompletedEvent, value2, getThInfoCompletedEventHandler);
				}
				while ((object)getThInfoCompletedEventHandler2 != (object)getThInfoCompletedEventHandler);
			}
			remove
			{
				GetThInfoCompletedEventHandler getThInfoCompletedEventHandler;
				GetThInfoCompletedEventHandler getThInfoCompletedEventHandler2 = GetThInfoCompletedEvent;
				do
				{
					getThInfoCompletedEventHandler = getThInfoCompletedEventHandler2;
					GetThInfoCompletedEventHandler value2 = (GetThInfoCompletedEventHandler)Delegate.Remove(getThInfoCompletedEventHandler, value);
					// Removes one occurrence from GetThInfoCompletedEvent. Removing the only handler leaves GetThInfoCompletedEvent null.
					getThInfoCompletedEventHandler2 = Interlocked.CompareExchange(ref GetThInfoCompletedEvent, value2, getThInfoCompletedEventHandler);
				}
				while ((object)getThInfoCompletedEventHandler2 != (object)getThInfoCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetListOfSts completion notices. It uses the same accessors over GetListOfStsCompletedEvent.
		/// </summary>
		public event GetListOfStsCompletedEventHandler GetListOfStsCompleted
		{
			add
			{
				GetListOfStsCompletedEventHandler getListOfStsCompletedEventHandler;
				GetListOfStsCompletedEventHandler getListOfStsCompletedEventHandler2 = GetListOfStsCompletedEvent;
				do
				{
					getListOfStsCompletedEventHandler = getListOfStsCompletedEventHandler2;
					GetListOfStsCompletedEventHandler value2 = (GetListOfStsCompletedEventHandler)Delegate.Combine(getListOfStsCompletedEventHandler, value);
					// Stores into GetListOfStsCompletedEvent with a compare-and-swap and retries when it loses.
					getListOfStsCompletedEventHandler2 = Interlocked.CompareExchange(ref GetListOfStsCompletedEvent, value2, getListOfStsCompletedEventHandler);
				}
				while ((object)getListOfStsCompletedEventHandler2 != (object)getListOfStsCompletedEventHandler);
			}
			remove
			{
				GetListOfStsCompletedEventHandler getListOfStsCompletedEventHandler;
				GetListOfStsCompletedEventHandler getListOfStsCompletedEventHandler2 = GetListOfStsCompletedEvent;
				do
				{
					getListOfStsCompletedEventHandler = getListOfStsCompletedEventHandler2;
					GetListOfStsCompletedEventHandler value2 = (GetListOfStsCompletedEventHandler)Delegate.Remove(getListOfStsCompletedEventHandler, value);
					// Removal from GetListOfStsCompletedEvent retries under contention.
					getListOfStsCompletedEventHandler2 = Interlocked.CompareExchange(ref GetListOfStsCompletedEvent, value2, getListOfStsCompletedEventHandler);
				}
				while ((object)getListOfStsCompletedEventHandler2 != (object)getListOfStsCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetSysSet completion notices. Its backing field is GetSysSetCompletedEvent.
		/// </summary>
		public event GetSysSetCompletedEventHandler GetSysSetCompleted
		{
			add
			{
				GetSysSetCompletedEventHandler getSysSetCompletedEventHandler;
				GetSysSetCompletedEventHandler getSysSetCompletedEventHandler2 = GetSysSetCompletedEvent;
				do
				{
					getSysSetCompletedEventHandler = getSysSetCompletedEventHandler2;
					GetSysSetCompletedEventHandler value2 = (GetSysSetCompletedEventHandler)Delegate.Combine(getSysSetCompletedEventHandler, value);
					// Stores into GetSysSetCompletedEvent only when it still holds the snapshot.
					getSysSetCompletedEventHandler2 = Interlocked.CompareExchange(ref GetSysSetCompletedEvent, value2, getSysSetCompletedEventHandler);
				}
				while ((object)getSysSetCompletedEventHandler2 != (object)getSysSetCompletedEventHandler);
			}
			remove
			{
				GetSysSetCompletedEventHandler getSysSetCompletedEventHandler;
				GetSysSetCompletedEventHandler getSysSetCompletedEventHandler2 = GetSysSetCompletedEvent;
				do
				{
					getSysSetCompletedEventHandler = getSysSetCompletedEventHandler2;
					GetSysSetCompletedEventHandler value2 = (GetSysSetCompletedEventHandler)Delegate.Remove(getSysSetCompletedEventHandler, value);
					// Removes the last matching entry from GetSysSetCompletedEvent.
					getSysSetCompletedEventHandler2 = Interlocked.CompareExchange(ref GetSysSetCompletedEvent, value2, getSysSetCompletedEventHandler);
				}
				while ((object)getSysSetCompletedEventHandler2 != (object)getSysSetCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetAJZD completion notices through a lock-free loop on GetAJZDCompletedEvent.
		/// </summary>
		public event GetAJZDCompletedEventHandler GetAJZDCompleted
		{
			add
			{
				GetAJZDCompletedEventHandler getAJZDCompletedEventHandler;
				GetAJZDCompletedEventHandler getAJZDCompletedEventHandler2 = GetAJZDCompletedEvent;
				do
				{
					getAJZDCompletedEventHandler = getAJZDCompletedEventHandler2;
					GetAJZDCompletedEventHandler value2 = (GetAJZDCompletedEventHandler)Delegate.Combine(getAJZDCompletedEventHandler, value);
					// Stores into GetAJZDCompletedEvent only if it is unchanged since it was read.
					getAJZDCompletedEventHandler2 = Interlocked.CompareExchange(ref GetAJZDCompletedEvent, value2, getAJZDCompletedEventHandler);
				}
				while ((object)getAJZDCompletedEventHandler2 != (object)getAJZDCompletedEventHandler);
			}
			remove
			{
				GetAJZDCompletedEventHandler getAJZDCompletedEventHandler;
				GetAJZDCompletedEventHandler getAJZDCompletedEventHandler2 = GetAJZDCompletedEvent;
				do
				{
					getAJZDCompletedEventHandler = getAJZDCompletedEventHandler2;
					GetAJZDCompletedEventHandler value2 = (GetAJZDCompletedEventHandler)Delegate.Remove(getAJZDCompletedEventHandler, value);
					// Removal from GetAJZDCompletedEvent leaves the list as it was when the handler is absent.
					getAJZDCompletedEventHandler2 = Interlocked.CompareExchange(ref GetAJZDCompletedEvent, value2, getAJZDCompletedEventHandler);
				}
				while ((object)getAJZDCompletedEventHandler2 != (object)getAJZDCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetJNZD completion notices. Its backing field is GetJNZDCompletedEvent.
		/// </summary>
		public event GetJNZDCompletedEventHandler GetJNZDCompleted
		{
			add
			{
				GetJNZDCompletedEventHandler getJNZDCompletedEventHandler;
				GetJNZDCompletedEventHandler getJNZDCompletedEventHandler2 = GetJNZDCompletedEvent;
				do
				{
					getJNZDCompletedEventHandler = getJNZDCompletedEventHandler2;
					GetJNZDCompletedEventHandler value2 = (GetJNZDCompletedEventHandler)Delegate.Combine(getJNZDCompletedEventHandler, value);
					// Stores into GetJNZDCompletedEvent with a compare-and-swap and retries on conflict.
					getJNZDCompletedEventHandler2 = Interlocked.CompareExchange(ref GetJNZDCompletedEvent, value2, getJNZDCompletedEventHandler);
				}
				while ((object)getJNZDCompletedEventHandler2 != (object)getJNZDCompletedEventHandler);
			}
			remove
			{
				GetJNZDCompletedEventHandler getJNZDCompletedEventHandler;
				GetJNZDCompletedEventHandler getJNZDCompletedEventHandler2 = GetJNZDCompletedEvent;
				do
				{
					getJNZDCompletedEventHandler = getJNZDCompletedEventHandler2;
					GetJNZDCompletedEventHandler value2 = (GetJNZDCompletedEventHandler)Delegate.Remove(getJNZDCompletedEventHandler, value);
					// Removes one occurrence from GetJNZDCompletedEvent.
					getJNZDCompletedEventHandler2 = Interlocked.CompareExchange(ref GetJNZDCompletedEvent, value2, getJNZDCompletedEventHandler);
				}
				while ((object)getJNZDCompletedEventHandler2 != (object)getJNZDCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetTHZt completion notices. It uses the same accessors over GetTHZtCompletedEvent.
		/// </summary>
		public event GetTHZtCompletedEventHandler GetTHZtCompleted
		{
			add
			{
				GetTHZtCompletedEventHandler getTHZtCompletedEventHandler;
				GetTHZtCompletedEventHandler getTHZtCompletedEventHandler2 = GetTHZtCompletedEvent;
				do
				{
					getTHZtCompletedEventHandler = getTHZtCompletedEventHandler2;
					GetTHZtCompletedEventHandler value2 = (GetTHZtCompletedEventHandler)Delegate.Combine(getTHZtCompletedEventHandler, value);
					// Stores into GetTHZtCompletedEvent only when no concurrent change occurred.
					getTHZtCompletedEventHandler2 = Interlocked.CompareExchange(ref GetTHZtCompletedEvent, value2, getTHZtCompletedEventHandler);
				}
				while ((object)getTHZtCompletedEventHandler2 != (object)getTHZtCompletedEventHandler);
			}
			remove
			{
				GetTHZtCompletedEventHandler getTHZtCompletedEventHandler;
				GetTHZtCompletedEventHandler getTHZtCompletedEventHandler2 = GetTHZtCompletedEvent;
				do
				{
					getTHZtCompletedEventHandler = getTHZtCompletedEventHandler2;
					GetTHZtCompletedEventHandler value2 = (GetTHZtCompletedEventHandler)Delegate.Remove(getTHZtCompletedEventHandler, value);
					// Removal from GetTHZtCompletedEvent keeps concurrently added handlers.
					getTHZtCompletedEventHandler2 = Interlocked.CompareExchange(ref GetTHZtCompletedEvent, value2, getTHZtCompletedEventHandler);
				}
				while ((object)getTHZtCompletedEventHandler2 != (object)getTHZtCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to UpdateStsTree completion notices. Its backing field is UpdateStsTreeCompletedEvent.
		/// </summary>
		public event UpdateStsTreeCompletedEventHandler UpdateStsTreeCompleted
		{
			add
			{
				UpdateStsTreeCompletedEventHandler updateStsTreeCompletedEventHandler;
				UpdateStsTreeCompletedEventHandler updateStsTreeCompletedEventHandler2 = UpdateStsTreeCompletedEvent;
				do
				{
					updateStsTreeCompletedEventHandler = updateStsTreeCompletedEventHandler2;
					UpdateStsTreeCompletedEventHandler value2 = (UpdateStsTreeCompletedEventHandler)Delegate.Combine(updateStsTreeCompletedEventHandler, value);
					// Stores into UpdateStsTreeCompletedEvent only if it still equals the snapshot.
					updateStsTreeCompletedEventHandler2 = Interlocked.CompareExchange(ref UpdateStsTreeCompletedEvent, value2, updateStsTreeCompletedEventHandler);
				}
				while ((object)updateStsTreeCompletedEventHandler2 != (object)updateStsTreeCompletedEventHandler);
			}
			remove
			{
				UpdateStsTreeCompletedEventHandler updateStsTreeCompletedEventHandler;
				UpdateStsTreeCompletedEventHandler updateStsTreeCompletedEventHandler2 = UpdateStsTreeCompletedEvent;
				do
				{
					updateStsTreeCompletedEventHandler = updateStsTreeCompletedEventHandler2;
					UpdateStsTreeCompletedEventHandler value2 = (UpdateStsTreeCompletedEventHandler)Delegate.Remove(updateStsTreeCompletedEventHandler, value);
					// Removes the last matching entry from UpdateStsTreeCompletedEvent.
					updateStsTreeCompletedEventHandler2 = Interlocked.CompareExchange(ref UpdateStsTreeCompletedEvent, value2, updateStsTreeCompletedEventHandler);
				}
				while ((object)updateStsTreeCompletedEventHandler2 != (object)updateStsTreeCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to AddPlan_WorkFlwoSJTOPlan completion notices through a lock-free loop on
		/// AddPlan_WorkFlwoSJTOPlanCompletedEvent.
		/// </summary>
		public event AddPlan_WorkFlwoSJTOPlanCompletedEventHandler AddPlan_WorkFlwoSJTOPlanCompleted
		{
			add
			{
				AddPlan_WorkFlwoSJTOPlanCompletedEventHandler addPlan_WorkFlwoSJTOPlanCompletedEventHandler;
				AddPlan_WorkFlwoSJTOPlanCompletedEventHandler addPlan_WorkFlwoSJTOPlanCompletedEventHandler2 = AddPlan_WorkFlwoSJTOPlanCompletedEvent;
				do
				{
					addPlan_WorkFlwoSJTOPlanCompletedEventHandler = addPlan_WorkFlwoSJTOPlanCompletedEventHandler2;
					AddPlan_WorkFlwoSJTOPlanCompletedEventHandler value2 = (AddPlan_WorkFlwoSJTOPlanCompletedEventHandler)Delegate.Combine(addPlan_WorkFlwoSJTOPlanCompletedEventHandler, value);
					// Stores into AddPlan_WorkFlwoSJTOPlanCompletedEvent with a compare-and-swap and retries if another thread changed
					// it.
					addPlan_WorkFlwoSJTOPlanCompletedEventHandler2 = Interlocked.CompareExchange(ref AddPlan_WorkFlwoSJTOPlanCompletedEvent, value2, addPlan_WorkFlwoSJTOPlanCompletedEventHandler);
				}
				while ((object)addPlan_WorkFlwoSJTOPlanCompletedEventHandler2 != (object)addPlan_WorkFlwoSJTOPlanCompletedEventHandler);
			}
			remove
			{
				AddPlan_WorkFlwoSJTOPlanCompletedEventHandler addPlan_WorkFlwoSJTOPlanCompletedEventHandler;
				AddPlan_WorkFlwoSJTOPlanCompletedEventHandler addPlan_WorkFlwoSJTOPlanCompletedEventHandler2 = AddPlan_WorkFlwoSJTOPlanCompletedEvent;
				do
				{
					addPlan_WorkFlwoSJTOPlanCompletedEventHandler = addPlan_WorkFlwoSJTOPlanCompletedEventHandler2;
					AddPlan_WorkFlwoSJTOPlanCompletedEventHandler value2 = (AddPlan_WorkFlwoSJTOPlanCompletedEventHandler)Delegate.Remove(addPlan_WorkFlwoSJTOPlanCompletedEventHandler, value);
					// Removal from AddPlan_WorkFlwoSJTOPlanCompletedEvent follows the same rules as add.
					addPlan_WorkFlwoSJTOPlanCompletedEventHandler2 = Interlocked.CompareExchange(ref AddPlan_WorkFlwoSJTOPlanCompletedEvent, value2, addPlan_WorkFlwoSJTOPlanCompletedEventHandler);
				}
				while ((object)addPlan_WorkFlwoSJTOPlanCompletedEventHandler2 != (object)addPlan_WorkFlwoSJTOPlanCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to CopyPlan_WorkFlowDes completion notices. Its backing field is CopyPlan_WorkFlowDesCompletedEvent.
		/// </summary>
		public event CopyPlan_WorkFlowDesCompletedEventHandler CopyPlan_WorkFlowDesCompleted
		{
			add
			{
				CopyPlan_WorkFlowDesCompletedEventHandler copyPlan_WorkFlowDesCompletedEventHandler;
				CopyPlan_WorkFlowDesCompletedEventHandler copyPlan_WorkFlowDesCompletedEventHandler2 = CopyPlan_WorkFlowDesCompletedEvent;
				do
				{
					copyPlan_WorkFlowDesCompletedEventHandler = copyPlan_WorkFlowDesCompletedEventHandler2;
					CopyPlan_WorkFlowDesCompletedEventHandler value2 = (CopyPlan_WorkFlowDesCompletedEventHandler)Delegate.Combine(copyPlan_WorkFlowDesCompletedEventHandler, value);
					// Stores into CopyPlan_WorkFlowDesCompletedEvent only when it is unchanged since the snapshot.
					copyPlan_WorkFlowDesCompletedEventHandler2 = Interlocked.CompareExchange(ref CopyPlan_WorkFlowDesCompletedEvent, value2, copyPlan_WorkFlowDesCompletedEventHandler);
				}
				while ((object)copyPlan_WorkFlowDesCompletedEventHandler2 != (object)copyPlan_WorkFlowDesCompletedEventHandler);
			}
			remove
			{
				CopyPlan_WorkFlowDesCompletedEventHandler copyPlan_WorkFlowDesCompletedEventHandler;
				CopyPlan_WorkFlowDesCompletedEventHandler copyPlan_WorkFlowDesCompletedEventHandler2 = CopyPlan_WorkFlowDesCompletedEvent;
				do
				{
					copyPlan_WorkFlowDesCompletedEventHandler = copyPlan_WorkFlowDesCompletedEventHandler2;
					CopyPlan_WorkFlowDesCompletedEventHandler value2 = (CopyPlan_WorkFlowDesCompletedEventHandler)Delegate.Remove(copyPlan_WorkFlowDesCompletedEventHandler, value);
					// Removes one occurrence from CopyPlan_WorkFlowDesCompletedEvent. Removing the only handler leaves CopyPlan_WorkFlowDesCompletedEvent null.
					copyPlan_WorkFlowDesCompletedEventHandler2 = Interlocked.CompareExchange(ref CopyPlan_WorkFlowDesCompletedEvent, value2, copyPlan_WorkFlowDesCompletedEventHandler);
				}
				while ((object)copyPlan_WorkFlowDesCompletedEventHandler2 != (object)copyPlan_WorkFlowDesCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to PlanTzComparetByData completion notices. It uses the same accessors over
		/// PlanTzComparetByDataCompletedEvent.
		/// </summary>
		public event PlanTzComparetByDataCompletedEventHandler PlanTzComparetByDataCompleted
		{
			add
			{
				PlanTzComparetByDataCompletedEventHandler planTzComparetByDataCompletedEventHandler;
				PlanTzComparetByDataCompletedEventHandler planTzComparetByDataCompletedEventHandler2 = PlanTzComparetByDataCompletedEvent;
				do
				{
					planTzComparetByDataCompletedEventHandler = planTzComparetByDataCompletedEventHandler2;
					PlanTzComparetByDataCompletedEventHandler value2 = (PlanTzComparetByDataCompletedEventHandler)Delegate.Combine(planTzComparetByDataCompletedEventHandler, value);
					// Stores into PlanTzComparetByDataCompletedEvent only if no other thread changed it first.
					planTzComparetByDataCompletedEventHandler2 = Interlocked.CompareExchange(ref PlanTzComparetByDataCompletedEvent, value2, planTzComparetByDataCompletedEventHandler);
				}
				while ((object)planTzComparetByDataCompletedEventHandler2 != (object)planTzComparetByDataCompletedEventHandler);
			}
			remove
			{
				PlanTzComparetByDataCompletedEventHandler planTzComparetByDataCompletedEventHandler;
				PlanTzComparetByDataCompletedEventHandler planTzComparetByDataCompletedEventHandler2 = PlanTzComparetByDataCompletedEvent;
				do
				{
					planTzComparetByDataCompletedEventHandler = planTzComparetByDataCompletedEventHandler2;
					PlanTzComparetByDataCompletedEventHandler value2 = (PlanTzComparetByDataCompletedEventHandler)Delegate.Remove(planTzComparetByDataCompletedEventHandler, value);
					// Removal from PlanTzComparetByDataCompletedEvent retries under contention and ends after one pass otherwise.
					planTzComparetByDataCompletedEventHandler2 = Interlocked.CompareExchange(ref PlanTzComparetByDataCompletedEvent, value2, planTzComparetByDataCompletedEventHandler);
				}
				while ((object)planTzComparetByDataCompletedEventHandler2 != (object)planTzComparetByDataCompletedEventHandler);
			}
		}
	}
}
