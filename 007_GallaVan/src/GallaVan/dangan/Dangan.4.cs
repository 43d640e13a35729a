using System;
using System.Threading;
using System.Web.Services.Protocols;

namespace GallaVan.dangan
{
	public partial class Dangan : SoapHttpClientProtocol
	{
		/// <summary>
		/// Subscribes to GetSetArchivePopem1 completion notices. It uses explicit accessors over
		/// the field dl so that subscribing and unsubscribing can run on any thread without a lock:
		/// each change is a compare-and-swap loop that retries until it wins.
		/// </summary>
		public event GetSetArchivePopem1CompletedEventHandler GetSetArchivePopem1Completed
		{
			// Adding to dl follows the lock-free pattern described above for each event in this
			// class.
			add
			{
				GetSetArchivePopem1CompletedEventHandler getSetArchivePopem1CompletedEventHandler;
				// Takes a single read of the backing field as the first snapshot. Every later read
				// comes from the CompareExchange result, so the field is never read outside the
				// atomic step.
				GetSetArchivePopem1CompletedEventHandler getSetArchivePopem1CompletedEventHandler2 = dl;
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
					// Publishes the combined list only if dl still holds the snapshot read above.
					// If another thread added or removed a handler in the meantime,
					// CompareExchange leaves dl alone and returns the newer list. The loop then
					// rebuilds from that list, so neither change is lost.
					getSetArchivePopem1CompletedEventHandler2 = Interlocked.CompareExchange(ref dl, value2, getSetArchivePopem1CompletedEventHandler);
				}
				while ((object)getSetArchivePopem1CompletedEventHandler2 != (object)getSetArchivePopem1CompletedEventHandler);
			}
			// Removing from dl uses the same retry loop as add. Only the Combine call becomes
			// Remove.
			remove
			{
				GetSetArchivePopem1CompletedEventHandler getSetArchivePopem1CompletedEventHandler;
				// Reads dl once. Later passes reuse the value returned by CompareExchange.
				GetSetArchivePopem1CompletedEventHandler getSetArchivePopem1CompletedEventHandler2 = dl;
				do
				{
					getSetArchivePopem1CompletedEventHandler = getSetArchivePopem1CompletedEventHandler2;
					// Remove takes out only the last occurrence of value. If a handler was added
					// twice, one removal leaves one entry. If value is not in the list, or is
					// null, the snapshot comes back unchanged and the loop still ends after one
					// pass. Removing the only handler leaves dl null.
					GetSetArchivePopem1CompletedEventHandler value2 = (GetSetArchivePopem1CompletedEventHandler)Delegate.Remove(getSetArchivePopem1CompletedEventHandler, value);
					// Swaps in the shortened list only if dl still equals the snapshot. A
					// concurrent add is kept, because the retry removes from the newer list.
					getSetArchivePopem1CompletedEventHandler2 = Interlocked.CompareExchange(ref dl, value2, getSetArchivePopem1CompletedEventHandler);
				}
				while ((object)getSetArchivePopem1CompletedEventHandler2 != (object)getSetArchivePopem1CompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to IsPrintHandOutDepartment2 completion notices. It uses the same lock-free
		/// add and remove loops over the field dm.
		/// </summary>
		public event IsPrintHandOutDepartment2CompletedEventHandler IsPrintHandOutDepartment2Completed
		{
			add
			{
				IsPrintHandOutDepartment2CompletedEventHandler isPrintHandOutDepartment2CompletedEventHandler;
				IsPrintHandOutDepartment2CompletedEventHandler isPrintHandOutDepartment2CompletedEventHandler2 = dm;
				do
				{
					isPrintHandOutDepartment2CompletedEventHandler = isPrintHandOutDepartment2CompletedEventHandler2;
					IsPrintHandOutDepartment2CompletedEventHandler value2 = (IsPrintHandOutDepartment2CompletedEventHandler)Delegate.Combine(isPrintHandOutDepartment2CompletedEventHandler, value);
					// Stores into dm only if dm is unchanged since the snapshot. Otherwise the
					// loop retries.
					isPrintHandOutDepartment2CompletedEventHandler2 = Interlocked.CompareExchange(ref dm, value2, isPrintHandOutDepartment2CompletedEventHandler);
				}
				while ((object)isPrintHandOutDepartment2CompletedEventHandler2 != (object)isPrintHandOutDepartment2CompletedEventHandler);
			}
			remove
			{
				IsPrintHandOutDepartment2CompletedEventHandler isPrintHandOutDepartment2CompletedEventHandler;
				IsPrintHandOutDepartment2CompletedEventHandler isPrintHandOutDepartment2CompletedEventHandler2 = dm;
				do
				{
					isPrintHandOutDepartment2CompletedEventHandler = isPrintHandOutDepartment2CompletedEventHandler2;
					IsPrintHandOutDepartment2CompletedEventHandler value2 = (IsPrintHandOutDepartment2CompletedEventHandler)Delegate.Remove(isPrintHandOutDepartment2CompletedEventHandler, value);
					// Removal from dm retries the same way, so a handler added concurrently is not
					// dropped.
					isPrintHandOutDepartment2CompletedEventHandler2 = Interlocked.CompareExchange(ref dm, value2, isPrintHandOutDepartment2CompletedEventHandler);
				}
				while ((object)isPrintHandOutDepartment2CompletedEventHandler2 != (object)isPrintHandOutDepartment2CompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to AddSUM_AJ_JNMLInfo54 completion notices through a compare-and-swap loop on
		/// the field dn.
		/// </summary>
		public event AddSUM_AJ_JNMLInfo54CompletedEventHandler AddSUM_AJ_JNMLInfo54Completed
		{
			add
			{
				AddSUM_AJ_JNMLInfo54CompletedEventHandler addSUM_AJ_JNMLInfo54CompletedEventHandler;
				AddSUM_AJ_JNMLInfo54CompletedEventHandler addSUM_AJ_JNMLInfo54CompletedEventHandler2 = dn;
				do
				{
					addSUM_AJ_JNMLInfo54CompletedEventHandler = addSUM_AJ_JNMLInfo54CompletedEventHandler2;
					AddSUM_AJ_JNMLInfo54CompletedEventHandler value2 = (AddSUM_AJ_JNMLInfo54CompletedEventHandler)Delegate.Combine(addSUM_AJ_JNMLInfo54CompletedEventHandler, value);
					// Stores into dn only when no other thread changed it first.
					addSUM_AJ_JNMLInfo54CompletedEventHandler2 = Interlocked.CompareExchange(ref dn, value2, addSUM_AJ_JNMLInfo54CompletedEventHandler);
				}
				while ((object)addSUM_AJ_JNMLInfo54CompletedEventHandler2 != (object)addSUM_AJ_JNMLInfo54CompletedEventHandler);
			}
			remove
			{
				AddSUM_AJ_JNMLInfo54CompletedEventHandler addSUM_AJ_JNMLInfo54CompletedEventHandler;
				AddSUM_AJ_JNMLInfo54CompletedEventHandler addSUM_AJ_JNMLInfo54CompletedEventHandler2 = dn;
				do
				{
					addSUM_AJ_JNMLInfo54CompletedEventHandler = addSUM_AJ_JNMLInfo54CompletedEventHandler2;
					AddSUM_AJ_JNMLInfo54CompletedEventHandler value2 = (AddSUM_AJ_JNMLInfo54CompletedEventHandler)Delegate.Remove(addSUM_AJ_JNMLInfo54CompletedEventHandler, value);
					// Removes the last matching entry from dn. A handler that is missing leaves
					// the list as it was.
					addSUM_AJ_JNMLInfo54CompletedEventHandler2 = Interlocked.CompareExchange(ref dn, value2, addSUM_AJ_JNMLInfo54CompletedEventHandler);
				}
				while ((object)addSUM_AJ_JNMLInfo54CompletedEventHandler2 != (object)addSUM_AJ_JNMLInfo54CompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to AddTZml54 completion notices. Its backing field is dp.
		/// </summary>
		public event AddTZml54CompletedEventHandler AddTZml54Completed
		{
			add
			{
				AddTZml54CompletedEventHandler addTZml54CompletedEventHandler;
				AddTZml54CompletedEventHandler addTZml54CompletedEventHandler2 = dp;
				do
				{
					addTZml54CompletedEventHandler = addTZml54CompletedEventHandler2;
					AddTZml54CompletedEventHandler value2 = (AddTZml54CompletedEventHandler)Delegate.Combine(addTZml54CompletedEventHandler, value);
					// Stores into dp only if it still holds the snapshot.
					addTZml54CompletedEventHandler2 = Interlocked.CompareExchange(ref dp, value2, addTZml54CompletedEventHandler);
				}
				while ((object)addTZml54CompletedEventHandler2 != (object)addTZml54CompletedEventHandler);
			}
			remove
			{
				AddTZml54CompletedEventHandler addTZml54CompletedEventHandler;
				AddTZml54CompletedEventHandler addTZml54CompletedEventHandler2 = dp;
				do
				{
					addTZml54CompletedEventHandler = addTZml54CompletedEventHandler2;
					AddTZml54CompletedEventHandler value2 = (AddTZml54CompletedEventHandler)Delegate.Remove(addTZml54CompletedEventHandler, value);
					// The removal loop on dp ends after one pass when there is no contention.
					addTZml54CompletedEventHandler2 = Interlocked.CompareExchange(ref dp, value2, addTZml54CompletedEventHandler);
				}
				while ((object)addTZml54CompletedEventHandler2 != (object)addTZml54CompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to InsertTZml54 completion notices. It uses the same lock-free accessors over
		/// dq.
		/// </summary>
		public event InsertTZml54CompletedEventHandler InsertTZml54Completed
		{
			add
			{
				InsertTZml54CompletedEventHandler insertTZml54CompletedEventHandler;
				InsertTZml54CompletedEventHandler insertTZml54CompletedEventHandler2 = dq;
				do
				{
					insertTZml54CompletedEventHandler = insertTZml54CompletedEventHandler2;
					InsertTZml54CompletedEventHandler value2 = (InsertTZml54CompletedEventHandler)Delegate.Combine(insertTZml54CompletedEventHandler, value);
					// Stores into dq with a compare-and-swap. A lost race causes a retry, not a
					// lost handler.
					insertTZml54CompletedEventHandler2 = Interlocked.CompareExchange(ref dq, value2, insertTZml54CompletedEventHandler);
				}
				while ((object)insertTZml54CompletedEventHandler2 != (object)insertTZml54CompletedEventHandler);
			}
			remove
			{
				InsertTZml54CompletedEventHandler insertTZml54CompletedEventHandler;
				InsertTZml54CompletedEventHandler insertTZml54CompletedEventHandler2 = dq;
				do
				{
					insertTZml54CompletedEventHandler = insertTZml54CompletedEventHandler2;
					InsertTZml54CompletedEventHandler value2 = (InsertTZml54CompletedEventHandler)Delegate.Remove(insertTZml54CompletedEventHandler, value);
					// Removal from dq follows the same rules as add.
					insertTZml54CompletedEventHandler2 = Interlocked.CompareExchange(ref dq, value2, insertTZml54CompletedEventHandler);
				}
				while ((object)insertTZml54CompletedEventHandler2 != (object)insertTZml54CompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to UpdateSortSave completion notices. Its backing field is dr.
		/// </summary>
		public event UpdateSortSaveCompletedEventHandler UpdateSortSaveCompleted
		{
			add
			{
				UpdateSortSaveCompletedEventHandler updateSortSaveCompletedEventHandler;
				UpdateSortSaveCompletedEventHandler updateSortSaveCompletedEventHandler2 = dr;
				do
				{
					updateSortSaveCompletedEventHandler = updateSortSaveCompletedEventHandler2;
					UpdateSortSaveCompletedEventHandler value2 = (UpdateSortSaveCompletedEventHandler)Delegate.Combine(updateSortSaveCompletedEventHandler, value);
					// Stores into dr only when the field is unchanged since it was read.
					updateSortSaveCompletedEventHandler2 = Interlocked.CompareExchange(ref dr, value2, updateSortSaveCompletedEventHandler);
				}
				while ((object)updateSortSaveCompletedEventHandler2 != (object)updateSortSaveCompletedEventHandler);
			}
			remove
			{
				UpdateSortSaveCompletedEventHandler updateSortSaveCompletedEventHandler;
				UpdateSortSaveCompletedEventHandler updateSortSaveCompletedEventHandler2 = dr;
				do
				{
					updateSortSaveCompletedEventHandler = updateSortSaveCompletedEventHandler2;
					UpdateSortSaveCompletedEventHandler value2 = (UpdateSortSaveCompletedEventHandler)Delegate.Remove(updateSortSaveCompletedEventHandler, value);
					// Removes one occurrence from dr. Removing the only handler leaves dr null.
					updateSortSaveCompletedEventHandler2 = Interlocked.CompareExchange(ref dr, value2, updateSortSaveCompletedEventHandler);
				}
				while ((object)updateSortSaveCompletedEventHandler2 != (object)updateSortSaveCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetStsClassNodes completion notices through a lock-free loop on dt.
		/// </summary>
		public event GetStsClassNodesCompletedEventHandler GetStsClassNodesCompleted
		{
			add
			{
				GetStsClassNodesCompletedEventHandler getStsClassNodesCompletedEventHandler;
				GetStsClassNodesCompletedEventHandler getStsClassNodesCompletedEventHandler2 = dt;
				do
				{
					getStsClassNodesCompletedEventHandler = getStsClassNodesCompletedEventHandler2;
					GetStsClassNodesCompletedEventHandler value2 = (GetStsClassNodesCompletedEventHandler)Delegate.Combine(getStsClassNodesCompletedEventHandler, value);
					// Stores into dt only when no concurrent change occurred.
					getStsClassNodesCompletedEventHandler2 = Interlocked.CompareExchange(ref dt, value2, getStsClassNodesCompletedEventHandler);
				}
				while ((object)getStsClassNodesCompletedEventHandler2 != (object)getStsClassNodesCompletedEventHandler);
			}
			remove
			{
				GetStsClassNodesCompletedEventHandler getStsClassNodesCompletedEventHandler;
				GetStsClassNodesCompletedEventHandler getStsClassNodesCompletedEventHandler2 = dt;
				do
				{
					getStsClassNodesCompletedEventHandler = getStsClassNodesCompletedEventHandler2;
					GetStsClassNodesCompletedEventHandler value2 = (GetStsClassNodesCompletedEventHandler)Delegate.Remove(getStsClassNodesCompletedEventHandler, value);
					// Removal from dt retries under contention like add.
					getStsClassNodesCompletedEventHandler2 = Interlocked.CompareExchange(ref dt, value2, getStsClassNodesCompletedEventHandler);
				}
				while ((object)getStsClassNodesCompletedEventHandler2 != (object)getStsClassNodesCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to AddStsNode completion notices. Its backing field is du.
		/// </summary>
		public event AddStsNodeCompletedEventHandler AddStsNodeCompleted
		{
			add
			{
				AddStsNodeCompletedEventHandler addStsNodeCompletedEventHandler;
				AddStsNodeCompletedEventHandler addStsNodeCompletedEventHandler2 = du;
				do
				{
					addStsNodeCompletedEventHandler = addStsNodeCompletedEventHandler2;
					AddStsNodeCompletedEventHandler value2 = (AddStsNodeCompletedEventHandler)Delegate.Combine(addStsNodeCompletedEventHandler, value);
					// Stores into du with a compare-and-swap and retries if another thread got
					// there first.
					addStsNodeCompletedEventHandler2 = Interlocked.CompareExchange(ref du, value2, addStsNodeCompletedEventHandler);
				}
				while ((object)addStsNodeCompletedEventHandler2 != (object)addStsNodeCompletedEventHandler);
			}
			remove
			{
				AddStsNodeCompletedEventHandler addStsNodeCompletedEventHandler;
				AddStsNodeCompletedEventHandler addStsNodeCompletedEventHandler2 = du;
				do
				{
					addStsNodeCompletedEventHandler = addStsNodeCompletedEventHandler2;
					AddStsNodeCompletedEventHandler value2 = (AddStsNodeCompletedEventHandler)Delegate.Remove(addStsNodeCompletedEventHandler, value);
					// Removes the last matching entry from du, or leaves it unchanged if the
					// handler is absent.
					addStsNodeCompletedEventHandler2 = Interlocked.CompareExchange(ref du, value2, addStsNodeCompletedEventHandler);
				}
				while ((object)addStsNodeCompletedEventHandler2 != (object)addStsNodeCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetStsFatherID1 completion notices. It uses the same accessors over dv.
		/// </summary>
		public event GetStsFatherID1CompletedEventHandler GetStsFatherID1Completed
		{
			add
			{
				GetStsFatherID1CompletedEventHandler getStsFatherID1CompletedEventHandler;
				GetStsFatherID1CompletedEventHandler getStsFatherID1CompletedEventHandler2 = dv;
				do
				{
					getStsFatherID1CompletedEventHandler = getStsFatherID1CompletedEventHandler2;
					GetStsFatherID1CompletedEventHandler value2 = (GetStsFatherID1CompletedEventHandler)Delegate.Combine(getStsFatherID1CompletedEventHandler, value);
					// Stores into dv only when it still equals the snapshot.
					getStsFatherID1CompletedEventHandler2 = Interlocked.CompareExchange(ref dv, value2, getStsFatherID1CompletedEventHandler);
				}
				while ((object)getStsFatherID1CompletedEventHandler2 != (object)getStsFatherID1CompletedEventHandler);
			}
			remove
			{
				GetStsFatherID1CompletedEventHandler getStsFatherID1CompletedEventHandler;
				GetStsFatherID1CompletedEventHandler getStsFatherID1CompletedEventHandler2 = dv;
				do
				{
					getStsFatherID1CompletedEventHandler = getStsFatherID1CompletedEventHandler2;
					GetStsFatherID1CompletedEventHandler value2 = (GetStsFatherID1CompletedEventHandler)Delegate.Remove(getStsFatherID1CompletedEventHandler, value);
					// The removal from dv keeps any handler added concurrently.
					getStsFatherID1CompletedEventHandler2 = Interlocked.CompareExchange(ref dv, value2, getStsFatherID1CompletedEventHandler);
				}
				while ((object)getStsFatherID1CompletedEventHandler2 != (object)getStsFatherID1CompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to AddStsDangAn completion notices through a compare-and-swap loop on dw.
		/// </summary>
		public event AddStsDangAnCompletedEventHandler AddStsDangAnCompleted
		{
			add
			{
				AddStsDangAnCompletedEventHandler addStsDangAnCompletedEventHandler;
				AddStsDangAnCompletedEventHandler addStsDangAnCompletedEventHandler2 = dw;
				do
				{
					addStsDangAnCompletedEventHandler = addStsDangAnCompletedEventHandler2;
					AddStsDangAnCompletedEventHandler value2 = (AddStsDangAnCompletedEventHandler)Delegate.Combine(addStsDangAnCompletedEventHandler, value);
					// Stores into dw only if no other thread changed it.
					addStsDangAnCompletedEventHandler2 = Interlocked.CompareExchange(ref dw, value2, addStsDangAnCompletedEventHandler);
				}
				while ((object)addStsDangAnCompletedEventHandler2 != (object)addStsDangAnCompletedEventHandler);
			}
			remove
			{
				AddStsDangAnCompletedEventHandler addStsDangAnCompletedEventHandler;
				AddStsDangAnCompletedEventHandler addStsDangAnCompletedEventHandler2 = dw;
				do
				{
					addStsDangAnCompletedEventHandler = addStsDangAnCompletedEventHandler2;
					AddStsDangAnCompletedEventHandler value2 = (AddStsDangAnCompletedEventHandler)Delegate.Remove(addStsDangAnCompletedEventHandler, value);
					// Removal from dw follows the add pattern, with Remove in place of Combine.
					addStsDangAnCompletedEventHandler2 = Interlocked.CompareExchange(ref dw, value2, addStsDangAnCompletedEventHandler);
				}
				while ((object)addStsDangAnCompletedEventHandler2 != (object)addStsDangAnCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to Del_stsClass completion notices. Its backing field is dz.
		/// </summary>
		public event Del_stsClassCompletedEventHandler Del_stsClassCompleted
		{
			add
			{
				Del_stsClassCompletedEventHandler del_stsClassCompletedEventHandler;
				Del_stsClassCompletedEventHandler del_stsClassCompletedEventHandler2 = dz;
				do
				{
					del_stsClassCompletedEventHandler = del_stsClassCompletedEventHandler2;
					Del_stsClassCompletedEventHandler value2 = (Del_stsClassCompletedEventHandler)Delegate.Combine(del_stsClassCompletedEventHandler, value);
					// Stores into dz with a compare-and-swap and retries on conflict.
					del_stsClassCompletedEventHandler2 = Interlocked.CompareExchange(ref dz, value2, del_stsClassCompletedEventHandler);
				}
				while ((object)del_stsClassCompletedEventHandler2 != (object)del_stsClassCompletedEventHandler);
			}
			remove
			{
				Del_stsClassCompletedEventHandler del_stsClassCompletedEventHandler;
				Del_stsClassCompletedEventHandler del_stsClassCompletedEventHandler2 = dz;
				do
				{
					del_stsClassCompletedEventHandler = del_stsClassCompletedEventHandler2;
					Del_stsClassCompletedEventHandler value2 = (Del_stsClassCompletedEventHandler)Delegate.Remove(del_stsClassCompletedEventHandler, value);
					// Removes one occurrence of the handler from dz.
					del_stsClassCompletedEventHandler2 = Interlocked.CompareExchange(ref dz, value2, del_stsClassCompletedEventHandler);
				}
				while ((object)del_stsClassCompletedEventHandler2 != (object)del_stsClassCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to AddStsPreNode completion notices. It uses the same lock-free accessors
		/// over ea.
		/// </summary>
		public event AddStsPreNodeCompletedEventHandler AddStsPreNodeCompleted
		{
			add
			{
				AddStsPreNodeCompletedEventHandler addStsPreNodeCompletedEventHandler;
				AddStsPreNodeCompletedEventHandler addStsPreNodeCompletedEventHandler2 = ea;
				do
				{
					addStsPreNodeCompletedEventHandler = addStsPreNodeCompletedEventHandler2;
					AddStsPreNodeCompletedEventHandler value2 = (AddStsPreNodeCompletedEventHandler)Delegate.Combine(addStsPreNodeCompletedEventHandler, value);
					// Stores into ea only when the field still holds the snapshot.
					addStsPreNodeCompletedEventHandler2 = Interlocked.CompareExchange(ref ea, value2, addStsPreNodeCompletedEventHandler);
				}
				while ((object)addStsPreNodeCompletedEventHandler2 != (object)addStsPreNodeCompletedEventHandler);
			}
			remove
			{
				AddStsPreNodeCompletedEventHandler addStsPreNodeCompletedEventHandler;
				AddStsPreNodeCompletedEventHandler addStsPreNodeCompletedEventHandler2 = ea;
				do
				{
					addStsPreNodeCompletedEventHandler = addStsPreNodeCompletedEventHandler2;
					AddStsPreNodeCompletedEventHandler value2 = (AddStsPreNodeCompletedEventHandler)Delegate.Remove(addStsPreNodeCompletedEventHandler, value);
					// Removal from ea ends after one pass when there is no contention.
					addStsPreNodeCompletedEventHandler2 = Interlocked.CompareExchange(ref ea, value2, addStsPreNodeCompletedEventHandler);
				}
				while ((object)addStsPreNodeCompletedEventHandler2 != (object)addStsPreNodeCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to getstsNodeMaxSernum completion notices. Its backing field is eb.
		/// </summary>
		public event getstsNodeMaxSernumCompletedEventHandler getstsNodeMaxSernumCompleted
		{
			add
			{
				getstsNodeMaxSernumCompletedEventHandler getstsNodeMaxSernumCompletedEventHandler;
				getstsNodeMaxSernumCompletedEventHandler getstsNodeMaxSernumCompletedEventHandler2 = eb;
				do
				{
					getstsNodeMaxSernumCompletedEventHandler = getstsNodeMaxSernumCompletedEventHandler2;
					getstsNodeMaxSernumCompletedEventHandler value2 = (getstsNodeMaxSernumCompletedEventHandler)Delegate.Combine(getstsNodeMaxSernumCompletedEventHandler, value);
					// Stores into eb only if it is unchanged since the read.
					getstsNodeMaxSernumCompletedEventHandler2 = Interlocked.CompareExchange(ref eb, value2, getstsNodeMaxSernumCompletedEventHandler);
				}
				while ((object)getstsNodeMaxSernumCompletedEventHandler2 != (object)getstsNodeMaxSernumCompletedEventHandler);
			}
			remove
			{
				getstsNodeMaxSernumCompletedEventHandler getstsNodeMaxSernumCompletedEventHandler;
				getstsNodeMaxSernumCompletedEventHandler getstsNodeMaxSernumCompletedEventHandler2 = eb;
				do
				{
					getstsNodeMaxSernumCompletedEventHandler = getstsNodeMaxSernumCompletedEventHandler2;
					getstsNodeMaxSernumCompletedEventHandler value2 = (getstsNodeMaxSernumCompletedEventHandler)Delegate.Remove(getstsNodeMaxSernumCompletedEventHandler, value);
					// Removes the last matching entry from eb.
					getstsNodeMaxSernumCompletedEventHandler2 = Interlocked.CompareExchange(ref eb, value2, getstsNodeMaxSernumCompletedEventHandler);
				}
				while ((object)getstsNodeMaxSernumCompletedEventHandler2 != (object)getstsNodeMaxSernumCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to sortstsNodeSernum completion notices through a lock-free loop on ec.
		/// </summary>
		public event sortstsNodeSernumCompletedEventHandler sortstsNodeSernumCompleted
		{
			add
			{
				sortstsNodeSernumCompletedEventHandler sortstsNodeSernumCompletedEventHandler;
				sortstsNodeSernumCompletedEventHandler sortstsNodeSernumCompletedEventHandler2 = ec;
				do
				{
					sortstsNodeSernumCompletedEventHandler = sortstsNodeSernumCompletedEventHandler2;
					sortstsNodeSernumCompletedEventHandler value2 = (sortstsNodeSernumCompletedEventHandler)Delegate.Combine(sortstsNodeSernumCompletedEventHandler, value);
					// Stores into ec with a compare-and-swap and retries if it loses a race.
					sortstsNodeSernumCompletedEventHandler2 = Interlocked.CompareExchange(ref ec, value2, sortstsNodeSernumCompletedEventHandler);
				}
				while ((object)sortstsNodeSernumCompletedEventHandler2 != (object)sortstsNodeSernumCompletedEventHandler);
			}
			remove
			{
				sortstsNodeSernumCompletedEventHandler sortstsNodeSernumCompletedEventHandler;
				sortstsNodeSernumCompletedEventHandler sortstsNodeSernumCompletedEventHandler2 = ec;
				do
				{
					sortstsNodeSernumCompletedEventHandler = sortstsNodeSernumCompletedEventHandler2;
					sortstsNodeSernumCompletedEventHandler value2 = (sortstsNodeSernumCompletedEventHandler)Delegate.Remove(sortstsNodeSernumCompletedEventHandler, value);
					// Removal from ec retries the same way as add.
					sortstsNodeSernumCompletedEventHandler2 = Interlocked.CompareExchange(ref ec, value2, sortstsNodeSernumCompletedEventHandler);
				}
				while ((object)sortstsNodeSernumCompletedEventHandler2 != (object)sortstsNodeSernumCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetstsSubTreeNodes completion notices. Its backing field is ed.
		/// </summary>
		public event GetstsSubTreeNodesCompletedEventHandler GetstsSubTreeNodesCompleted
		{
			add
			{
				GetstsSubTreeNodesCompletedEventHandler getstsSubTreeNodesCompletedEventHandler;
				GetstsSubTreeNodesCompletedEventHandler getstsSubTreeNodesCompletedEventHandler2 = ed;
				do
				{
					getstsSubTreeNodesCompletedEventHandler = getstsSubTreeNodesCompletedEventHandler2;
					GetstsSubTreeNodesCompletedEventHandler value2 = (GetstsSubTreeNodesCompletedEventHandler)Delegate.Combine(getstsSubTreeNodesCompletedEventHandler, value);
					// Stores into ed only when no concurrent change happened.
					getstsSubTreeNodesCompletedEventHandler2 = Interlocked.CompareExchange(ref ed, value2, getstsSubTreeNodesCompletedEventHandler);
				}
				while ((object)getstsSubTreeNodesCompletedEventHandler2 != (object)getstsSubTreeNodesCompletedEventHandler);
			}
			remove
			{
				GetstsSubTreeNodesCompletedEventHandler getstsSubTreeNodesCompletedEventHandler;
				GetstsSubTreeNodesCompletedEventHandler getstsSubTreeNodesCompletedEventHandler2 = ed;
				do
				{
					getstsSubTreeNodesCompletedEventHandler = getstsSubTreeNodesCompletedEventHandler2;
					GetstsSubTreeNodesCompletedEventHandler value2 = (GetstsSubTreeNodesCompletedEventHandler)Delegate.Remove(getstsSubTreeNodesCompletedEventHandler, value);
					// Removes one occurrence from ed. An absent handler leaves it unchanged.
					getstsSubTreeNodesCompletedEventHandler2 = Interlocked.CompareExchange(ref ed, value2, getstsSubTreeNodesCompletedEventHandler);
				}
				while ((object)getstsSubTreeNodesCompletedEventHandler2 != (object)getstsSubTreeNodesCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetSTSSubNodes completion notices. It uses the same accessors over ee.
		/// </summary>
		public event GetSTSSubNodesCompletedEventHandler GetSTSSubNodesCompleted
		{
			add
			{
				GetSTSSubNodesCompletedEventHandler gETSSubNodesCompletedEventHandler;
				GetSTSSubNodesCompletedEventHandler gETSSubNodesCompletedEventHandler2 = ee;
				do
				{
					gETSSubNodesCompletedEventHandler = gETSSubNodesCompletedEventHandler2;
					GetSTSSubNodesCompletedEventHandler value2 = (GetSTSSubNodesCompletedEventHandler)Delegate.Combine(gETSSubNodesCompletedEventHandler, value);
					// Stores into ee only if it still equals the snapshot.
					gETSSubNodesCompletedEventHandler2 = Interlocked.CompareExchange(ref ee, value2, gETSSubNodesCompletedEventHandler);
				}
				while ((object)gETSSubNodesCompletedEventHandler2 != (object)gETSSubNodesCompletedEventHandler);
			}
			remove
			{
				GetSTSSubNodesCompletedEventHandler gETSSubNodesCompletedEventHandler;
				GetSTSSubNodesCompletedEventHandler gETSSubNodesCompletedEventHandler2 = ee;
				do
				{
					gETSSubNodesCompletedEventHandler = gETSSubNodesCompletedEventHandler2;
					GetSTSSubNodesCompletedEventHandler value2 = (GetSTSSubNodesCompletedEventHandler)Delegate.Remove(gETSSubNodesCompletedEventHandler, value);
					// Removal from ee keeps handlers added by other threads meanwhile.
					gETSSubNodesCompletedEventHandler2 = Interlocked.CompareExchange(ref ee, value2, gETSSubNodesCompletedEventHandler);
				}
				while ((object)gETSSubNodesCompletedEventHandler2 != (object)gETSSubNodesCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to addstsSubTree2 completion notices. Its backing field is ef.
		/// </summary>
		public event addstsSubTree2CompletedEventHandler addstsSubTree2Completed
		{
			add
			{
				addstsSubTree2CompletedEventHandler addstsSubTree2CompletedEventHandler;
				addstsSubTree2CompletedEventHandler addstsSubTree2CompletedEventHandler2 = ef;
				do
				{
					addstsSubTree2CompletedEventHandler = addstsSubTree2CompletedEventHandler2;
					addstsSubTree2CompletedEventHandler value2 = (addstsSubTree2CompletedEventHandler)Delegate.Combine(addstsSubTree2CompletedEventHandler, value);
					// Stores into ef with a compare-and-swap and retries on conflict.
					addstsSubTree2CompletedEventHandler2 = Interlocked.CompareExchange(ref ef, value2, addstsSubTree2CompletedEventHandler);
				}
				while ((object)addstsSubTree2CompletedEventHandler2 != (object)addstsSubTree2CompletedEventHandler);
			}
			remove
			{
				addstsSubTree2CompletedEventHandler addstsSubTree2CompletedEventHandler;
				addstsSubTree2CompletedEventHandler addstsSubTree2CompletedEventHandler2 = ef;
				do
				{
					addstsSubTree2CompletedEventHandler = addstsSubTree2CompletedEventHandler2;
					addstsSubTree2CompletedEventHandler value2 = (addstsSubTree2CompletedEventHandler)Delegate.Remove(addstsSubTree2CompletedEventHandler, value);
					// Removes the last matching entry from ef.
					addstsSubTree2CompletedEventHandler2 = Interlocked.CompareExchange(ref ef, value2, addstsSubTree2CompletedEventHandler);
				}
				while ((object)addstsSubTree2CompletedEventHandler2 != (object)addstsSubTree2CompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to StsEditNode completion notices through a lock-free loop on eg.
		/// </summary>
		public event StsEditNodeCompletedEventHandler StsEditNodeCompleted
		{
			add
			{
				StsEditNodeCompletedEventHandler stsEditNodeCompletedEventHandler;
				StsEditNodeCompletedEventHandler stsEditNodeCompletedEventHandler2 = eg;
				do
				{
					stsEditNodeCompletedEventHandler = stsEditNodeCompletedEventHandler2;
					StsEditNodeCompletedEventHandler value2 = (StsEditNodeCompletedEventHandler)Delegate.Combine(stsEditNodeCompletedEventHandler, value);
					// Stores into eg only when it is unchanged since the snapshot.
					stsEditNodeCompletedEventHandler2 = Interlocked.CompareExchange(ref eg, value2, stsEditNodeCompletedEventHandler);
				}
				while ((object)stsEditNodeCompletedEventHandler2 != (object)stsEditNodeCompletedEventHandler);
			}
			remove
			{
				StsEditNodeCompletedEventHandler stsEditNodeCompletedEventHandler;
				StsEditNodeCompletedEventHandler stsEditNodeCompletedEventHandler2 = eg;
				do
				{
					stsEditNodeCompletedEventHandler = stsEditNodeCompletedEventHandler2;
					StsEditNodeCompletedEventHandler value2 = (StsEditNodeCompletedEventHandler)Delegate.Remove(stsEditNodeCompletedEventHandler, value);
					// Removal from eg follows the same rules as add.
					stsEditNodeCompletedEventHandler2 = Interlocked.CompareExchange(ref eg, value2, stsEditNodeCompletedEventHandler);
				}
				while ((object)stsEditNodeCompletedEventHandler2 != (object)stsEditNodeCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetThInfo completion notices. Its backing field is eh.
		/// </summary>
		public event GetThInfoCompletedEventHandler GetThInfoCompleted
		{
			add
			{
				GetThInfoCompletedEventHandler getThInfoCompletedEventHandler;
				GetThInfoCompletedEventHandler getThInfoCompletedEventHandler2 = eh;
				do
				{
					getThInfoCompletedEventHandler = getThInfoCompletedEventHandler2;
					GetThInfoCompletedEventHandler value2 = (GetThInfoCompletedEventHandler)Delegate.Combine(getThInfoCompletedEventHandler, value);
					// Stores into eh only if no other thread changed it first.
					getThInfoCompletedEventHandler2 = Interlocked.CompareExchange(ref eh, value2, getThInfoCompletedEventHandler);
				}
				while ((object)getThInfoCompletedEventHandler2 != (object)getThInfoCompletedEventHandler);
			}
			remove
			{
				GetThInfoCompletedEventHandler getThInfoCompletedEventHandler;
				GetThInfoCompletedEventHandler getThInfoCompletedEventHandler2 = eh;
				do
				{
					getThInfoCompletedEventHandler = getThInfoCompletedEventHandler2;
					GetThInfoCompletedEventHandler value2 = (GetThInfoCompletedEventHandler)Delegate.Remove(getThInfoCompletedEventHandler, value);
					// Removes one occurrence from eh. Removing the only handler leaves eh null.
					getThInfoCompletedEventHandler2 = Interlocked.CompareExchange(ref eh, value2, getThInfoCompletedEventHandler);
				}
				while ((object)getThInfoCompletedEventHandler2 != (object)getThInfoCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetListOfSts completion notices. It uses the same accessors over ei.
		/// </summary>
		public event GetListOfStsCompletedEventHandler GetListOfStsCompleted
		{
			add
			{
				GetListOfStsCompletedEventHandler getListOfStsCompletedEventHandler;
				GetListOfStsCompletedEventHandler getListOfStsCompletedEventHandler2 = ei;
				do
				{
					getListOfStsCompletedEventHandler = getListOfStsCompletedEventHandler2;
					GetListOfStsCompletedEventHandler value2 = (GetListOfStsCompletedEventHandler)Delegate.Combine(getListOfStsCompletedEventHandler, value);
					// Stores into ei with a compare-and-swap and retries when it loses.
					getListOfStsCompletedEventHandler2 = Interlocked.CompareExchange(ref ei, value2, getListOfStsCompletedEventHandler);
				}
				while ((object)getListOfStsCompletedEventHandler2 != (object)getListOfStsCompletedEventHandler);
			}
			remove
			{
				GetListOfStsCompletedEventHandler getListOfStsCompletedEventHandler;
				GetListOfStsCompletedEventHandler getListOfStsCompletedEventHandler2 = ei;
				do
				{
					getListOfStsCompletedEventHandler = getListOfStsCompletedEventHandler2;
					GetListOfStsCompletedEventHandler value2 = (GetListOfStsCompletedEventHandler)Delegate.Remove(getListOfStsCompletedEventHandler, value);
					// Removal from ei retries under contention.
					getListOfStsCompletedEventHandler2 = Interlocked.CompareExchange(ref ei, value2, getListOfStsCompletedEventHandler);
				}
				while ((object)getListOfStsCompletedEventHandler2 != (object)getListOfStsCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetSysSet completion notices. Its backing field is ej.
		/// </summary>
		public event GetSysSetCompletedEventHandler GetSysSetCompleted
		{
			add
			{
				GetSysSetCompletedEventHandler getSysSetCompletedEventHandler;
				GetSysSetCompletedEventHandler getSysSetCompletedEventHandler2 = ej;
				do
				{
					getSysSetCompletedEventHandler = getSysSetCompletedEventHandler2;
					GetSysSetCompletedEventHandler value2 = (GetSysSetCompletedEventHandler)Delegate.Combine(getSysSetCompletedEventHandler, value);
					// Stores into ej only when it still holds the snapshot.
					getSysSetCompletedEventHandler2 = Interlocked.CompareExchange(ref ej, value2, getSysSetCompletedEventHandler);
				}
				while ((object)getSysSetCompletedEventHandler2 != (object)getSysSetCompletedEventHandler);
			}
			remove
			{
				GetSysSetCompletedEventHandler getSysSetCompletedEventHandler;
				GetSysSetCompletedEventHandler getSysSetCompletedEventHandler2 = ej;
				do
				{
					getSysSetCompletedEventHandler = getSysSetCompletedEventHandler2;
					GetSysSetCompletedEventHandler value2 = (GetSysSetCompletedEventHandler)Delegate.Remove(getSysSetCompletedEventHandler, value);
					// Removes the last matching entry from ej.
					getSysSetCompletedEventHandler2 = Interlocked.CompareExchange(ref ej, value2, getSysSetCompletedEventHandler);
				}
				while ((object)getSysSetCompletedEventHandler2 != (object)getSysSetCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetAJZD completion notices through a lock-free loop on ek.
		/// </summary>
		public event GetAJZDCompletedEventHandler GetAJZDCompleted
		{
			add
			{
				GetAJZDCompletedEventHandler getAJZDCompletedEventHandler;
				GetAJZDCompletedEventHandler getAJZDCompletedEventHandler2 = ek;
				do
				{
					getAJZDCompletedEventHandler = getAJZDCompletedEventHandler2;
					GetAJZDCompletedEventHandler value2 = (GetAJZDCompletedEventHandler)Delegate.Combine(getAJZDCompletedEventHandler, value);
					// Stores into ek only if it is unchanged since it was read.
					getAJZDCompletedEventHandler2 = Interlocked.CompareExchange(ref ek, value2, getAJZDCompletedEventHandler);
				}
				while ((object)getAJZDCompletedEventHandler2 != (object)getAJZDCompletedEventHandler);
			}
			remove
			{
				GetAJZDCompletedEventHandler getAJZDCompletedEventHandler;
				GetAJZDCompletedEventHandler getAJZDCompletedEventHandler2 = ek;
				do
				{
					getAJZDCompletedEventHandler = getAJZDCompletedEventHandler2;
					GetAJZDCompletedEventHandler value2 = (GetAJZDCompletedEventHandler)Delegate.Remove(getAJZDCompletedEventHandler, value);
					// Removal from ek leaves the list as it was when the handler is absent.
					getAJZDCompletedEventHandler2 = Interlocked.CompareExchange(ref ek, value2, getAJZDCompletedEventHandler);
				}
				while ((object)getAJZDCompletedEventHandler2 != (object)getAJZDCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetJNZD completion notices. Its backing field is en.
		/// </summary>
		public event GetJNZDCompletedEventHandler GetJNZDCompleted
		{
			add
			{
				GetJNZDCompletedEventHandler getJNZDCompletedEventHandler;
				GetJNZDCompletedEventHandler getJNZDCompletedEventHandler2 = en;
				do
				{
					getJNZDCompletedEventHandler = getJNZDCompletedEventHandler2;
					GetJNZDCompletedEventHandler value2 = (GetJNZDCompletedEventHandler)Delegate.Combine(getJNZDCompletedEventHandler, value);
					// Stores into en with a compare-and-swap and retries on conflict.
					getJNZDCompletedEventHandler2 = Interlocked.CompareExchange(ref en, value2, getJNZDCompletedEventHandler);
				}
				while ((object)getJNZDCompletedEventHandler2 != (object)getJNZDCompletedEventHandler);
			}
			remove
			{
				GetJNZDCompletedEventHandler getJNZDCompletedEventHandler;
				GetJNZDCompletedEventHandler getJNZDCompletedEventHandler2 = en;
				do
				{
					getJNZDCompletedEventHandler = getJNZDCompletedEventHandler2;
					GetJNZDCompletedEventHandler value2 = (GetJNZDCompletedEventHandler)Delegate.Remove(getJNZDCompletedEventHandler, value);
					// Removes one occurrence from en.
					getJNZDCompletedEventHandler2 = Interlocked.CompareExchange(ref en, value2, getJNZDCompletedEventHandler);
				}
				while ((object)getJNZDCompletedEventHandler2 != (object)getJNZDCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to GetTHZt completion notices. It uses the same accessors over eo.
		/// </summary>
		public event GetTHZtCompletedEventHandler GetTHZtCompleted
		{
			add
			{
				GetTHZtCompletedEventHandler getTHZtCompletedEventHandler;
				GetTHZtCompletedEventHandler getTHZtCompletedEventHandler2 = eo;
				do
				{
					getTHZtCompletedEventHandler = getTHZtCompletedEventHandler2;
					GetTHZtCompletedEventHandler value2 = (GetTHZtCompletedEventHandler)Delegate.Combine(getTHZtCompletedEventHandler, value);
					// Stores into eo only when no concurrent change occurred.
					getTHZtCompletedEventHandler2 = Interlocked.CompareExchange(ref eo, value2, getTHZtCompletedEventHandler);
				}
				while ((object)getTHZtCompletedEventHandler2 != (object)getTHZtCompletedEventHandler);
			}
			remove
			{
				GetTHZtCompletedEventHandler getTHZtCompletedEventHandler;
				GetTHZtCompletedEventHandler getTHZtCompletedEventHandler2 = eo;
				do
				{
					getTHZtCompletedEventHandler = getTHZtCompletedEventHandler2;
					GetTHZtCompletedEventHandler value2 = (GetTHZtCompletedEventHandler)Delegate.Remove(getTHZtCompletedEventHandler, value);
					// Removal from eo keeps concurrently added handlers.
					getTHZtCompletedEventHandler2 = Interlocked.CompareExchange(ref eo, value2, getTHZtCompletedEventHandler);
				}
				while ((object)getTHZtCompletedEventHandler2 != (object)getTHZtCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to UpdateStsTree completion notices. Its backing field is ep.
		/// </summary>
		public event UpdateStsTreeCompletedEventHandler UpdateStsTreeCompleted
		{
			add
			{
				UpdateStsTreeCompletedEventHandler updateStsTreeCompletedEventHandler;
				UpdateStsTreeCompletedEventHandler updateStsTreeCompletedEventHandler2 = ep;
				do
				{
					updateStsTreeCompletedEventHandler = updateStsTreeCompletedEventHandler2;
					UpdateStsTreeCompletedEventHandler value2 = (UpdateStsTreeCompletedEventHandler)Delegate.Combine(updateStsTreeCompletedEventHandler, value);
					// Stores into ep only if it still equals the snapshot.
					updateStsTreeCompletedEventHandler2 = Interlocked.CompareExchange(ref ep, value2, updateStsTreeCompletedEventHandler);
				}
				while ((object)updateStsTreeCompletedEventHandler2 != (object)updateStsTreeCompletedEventHandler);
			}
			remove
			{
				UpdateStsTreeCompletedEventHandler updateStsTreeCompletedEventHandler;
				UpdateStsTreeCompletedEventHandler updateStsTreeCompletedEventHandler2 = ep;
				do
				{
					updateStsTreeCompletedEventHandler = updateStsTreeCompletedEventHandler2;
					UpdateStsTreeCompletedEventHandler value2 = (UpdateStsTreeCompletedEventHandler)Delegate.Remove(updateStsTreeCompletedEventHandler, value);
					// Removes the last matching entry from ep.
					updateStsTreeCompletedEventHandler2 = Interlocked.CompareExchange(ref ep, value2, updateStsTreeCompletedEventHandler);
				}
				while ((object)updateStsTreeCompletedEventHandler2 != (object)updateStsTreeCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to AddPlan_WorkFlwoSJTOPlan completion notices through a lock-free loop on
		/// eq.
		/// </summary>
		public event AddPlan_WorkFlwoSJTOPlanCompletedEventHandler AddPlan_WorkFlwoSJTOPlanCompleted
		{
			add
			{
				AddPlan_WorkFlwoSJTOPlanCompletedEventHandler addPlan_WorkFlwoSJTOPlanCompletedEventHandler;
				AddPlan_WorkFlwoSJTOPlanCompletedEventHandler addPlan_WorkFlwoSJTOPlanCompletedEventHandler2 = eq;
				do
				{
					addPlan_WorkFlwoSJTOPlanCompletedEventHandler = addPlan_WorkFlwoSJTOPlanCompletedEventHandler2;
					AddPlan_WorkFlwoSJTOPlanCompletedEventHandler value2 = (AddPlan_WorkFlwoSJTOPlanCompletedEventHandler)Delegate.Combine(addPlan_WorkFlwoSJTOPlanCompletedEventHandler, value);
					// Stores into eq with a compare-and-swap and retries if another thread changed
					// it.
					addPlan_WorkFlwoSJTOPlanCompletedEventHandler2 = Interlocked.CompareExchange(ref eq, value2, addPlan_WorkFlwoSJTOPlanCompletedEventHandler);
				}
				while ((object)addPlan_WorkFlwoSJTOPlanCompletedEventHandler2 != (object)addPlan_WorkFlwoSJTOPlanCompletedEventHandler);
			}
			remove
			{
				AddPlan_WorkFlwoSJTOPlanCompletedEventHandler addPlan_WorkFlwoSJTOPlanCompletedEventHandler;
				AddPlan_WorkFlwoSJTOPlanCompletedEventHandler addPlan_WorkFlwoSJTOPlanCompletedEventHandler2 = eq;
				do
				{
					addPlan_WorkFlwoSJTOPlanCompletedEventHandler = addPlan_WorkFlwoSJTOPlanCompletedEventHandler2;
					AddPlan_WorkFlwoSJTOPlanCompletedEventHandler value2 = (AddPlan_WorkFlwoSJTOPlanCompletedEventHandler)Delegate.Remove(addPlan_WorkFlwoSJTOPlanCompletedEventHandler, value);
					// Removal from eq follows the same rules as add.
					addPlan_WorkFlwoSJTOPlanCompletedEventHandler2 = Interlocked.CompareExchange(ref eq, value2, addPlan_WorkFlwoSJTOPlanCompletedEventHandler);
				}
				while ((object)addPlan_WorkFlwoSJTOPlanCompletedEventHandler2 != (object)addPlan_WorkFlwoSJTOPlanCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to CopyPlan_WorkFlowDes completion notices. Its backing field is er.
		/// </summary>
		public event CopyPlan_WorkFlowDesCompletedEventHandler CopyPlan_WorkFlowDesCompleted
		{
			add
			{
				CopyPlan_WorkFlowDesCompletedEventHandler copyPlan_WorkFlowDesCompletedEventHandler;
				CopyPlan_WorkFlowDesCompletedEventHandler copyPlan_WorkFlowDesCompletedEventHandler2 = er;
				do
				{
					copyPlan_WorkFlowDesCompletedEventHandler = copyPlan_WorkFlowDesCompletedEventHandler2;
					CopyPlan_WorkFlowDesCompletedEventHandler value2 = (CopyPlan_WorkFlowDesCompletedEventHandler)Delegate.Combine(copyPlan_WorkFlowDesCompletedEventHandler, value);
					// Stores into er only when it is unchanged since the snapshot.
					copyPlan_WorkFlowDesCompletedEventHandler2 = Interlocked.CompareExchange(ref er, value2, copyPlan_WorkFlowDesCompletedEventHandler);
				}
				while ((object)copyPlan_WorkFlowDesCompletedEventHandler2 != (object)copyPlan_WorkFlowDesCompletedEventHandler);
			}
			remove
			{
				CopyPlan_WorkFlowDesCompletedEventHandler copyPlan_WorkFlowDesCompletedEventHandler;
				CopyPlan_WorkFlowDesCompletedEventHandler copyPlan_WorkFlowDesCompletedEventHandler2 = er;
				do
				{
					copyPlan_WorkFlowDesCompletedEventHandler = copyPlan_WorkFlowDesCompletedEventHandler2;
					CopyPlan_WorkFlowDesCompletedEventHandler value2 = (CopyPlan_WorkFlowDesCompletedEventHandler)Delegate.Remove(copyPlan_WorkFlowDesCompletedEventHandler, value);
					// Removes one occurrence from er. Removing the only handler leaves er null.
					copyPlan_WorkFlowDesCompletedEventHandler2 = Interlocked.CompareExchange(ref er, value2, copyPlan_WorkFlowDesCompletedEventHandler);
				}
				while ((object)copyPlan_WorkFlowDesCompletedEventHandler2 != (object)copyPlan_WorkFlowDesCompletedEventHandler);
			}
		}

		/// <summary>
		/// Subscribes to PlanTzComparetByData completion notices. It uses the same accessors over
		/// es.
		/// </summary>
		public event PlanTzComparetByDataCompletedEventHandler PlanTzComparetByDataCompleted
		{
			add
			{
				PlanTzComparetByDataCompletedEventHandler planTzComparetByDataCompletedEventHandler;
				PlanTzComparetByDataCompletedEventHandler planTzComparetByDataCompletedEventHandler2 = es;
				do
				{
					planTzComparetByDataCompletedEventHandler = planTzComparetByDataCompletedEventHandler2;
					PlanTzComparetByDataCompletedEventHandler value2 = (PlanTzComparetByDataCompletedEventHandler)Delegate.Combine(planTzComparetByDataCompletedEventHandler, value);
					// Stores into es only if no other thread changed it first.
					planTzComparetByDataCompletedEventHandler2 = Interlocked.CompareExchange(ref es, value2, planTzComparetByDataCompletedEventHandler);
				}
				while ((object)planTzComparetByDataCompletedEventHandler2 != (object)planTzComparetByDataCompletedEventHandler);
			}
			remove
			{
				PlanTzComparetByDataCompletedEventHandler planTzComparetByDataCompletedEventHandler;
				PlanTzComparetByDataCompletedEventHandler planTzComparetByDataCompletedEventHandler2 = es;
				do
				{
					planTzComparetByDataCompletedEventHandler = planTzComparetByDataCompletedEventHandler2;
					PlanTzComparetByDataCompletedEventHandler value2 = (PlanTzComparetByDataCompletedEventHandler)Delegate.Remove(planTzComparetByDataCompletedEventHandler, value);
					// Removal from es retries under contention and ends after one pass otherwise.
					planTzComparetByDataCompletedEventHandler2 = Interlocked.CompareExchange(ref es, value2, planTzComparetByDataCompletedEventHandler);
				}
				while ((object)planTzComparetByDataCompletedEventHandler2 != (object)planTzComparetByDataCompletedEventHandler);
			}
		}
	}
}
