/*
 * Gives a SOAP HTTP client, derived from SoapHttpClientProtocol, a public completion event for
 * each named service operation, from setting hand-out picture info through searching DALX by
 * barcode. Every event has explicit add and remove accessors that pass the caller's handler
 * straight to a member of the same name with an Event suffix, so handlers attached here are the
 * ones that member holds. The file keeps no other state and makes no calls beyond this forwarding.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace GallaVan.dangan
{
	public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol
	{

		/// <remarks/>
		public event SetHandOutPictureInfoCompletedEventHandler SetHandOutPictureInfoCompleted
		{
			// Subscribing combines the given handler onto the stored delegate; adding null leaves
			// it unchanged, and adding the same handler twice keeps both copies, so that handler
			// runs twice each time the stored delegate is invoked.
			add { SetHandOutPictureInfoCompletedEvent += value; }
			// Unsubscribing removes only the last matching copy: with handlers A, B, A stored,
			// removing A leaves A, B. Removing a handler that was never added changes nothing and
			// raises no error.
			remove { SetHandOutPictureInfoCompletedEvent -= value; }
		}

		/// <remarks/>
		public event UpdateDataInfo_CodingCompletedEventHandler UpdateDataInfo_CodingCompleted
		{
			// Like every event here, this pair reads and writes only its own Event-suffixed
			// member, so subscribing to one operation's completion never adds a handler to another
			// operation's completion.
			add { UpdateDataInfo_CodingCompletedEvent += value; }
			remove { UpdateDataInfo_CodingCompletedEvent -= value; }
		}

		/// <remarks/>
		public event UpdateDataInfo_PlanTimeCompletedEventHandler UpdateDataInfo_PlanTimeCompleted
		{
			add { UpdateDataInfo_PlanTimeCompletedEvent += value; }
			remove { UpdateDataInfo_PlanTimeCompletedEvent -= value; }
		}

		/// <remarks/>
		public event UpdatePlanMLSernumCompletedEventHandler UpdatePlanMLSernumCompleted
		{
			add { UpdatePlanMLSernumCompletedEvent += value; }
			remove { UpdatePlanMLSernumCompletedEvent -= value; }
		}

		/// <remarks/>
		public event UpdateArchiveTreeCompletedEventHandler UpdateArchiveTreeCompleted
		{
			add { UpdateArchiveTreeCompletedEvent += value; }
			remove { UpdateArchiveTreeCompletedEvent -= value; }
		}

		/// <remarks/>
		public event UpdatePlanMLDataInfoCompletedEventHandler UpdatePlanMLDataInfoCompleted
		{
			add { UpdatePlanMLDataInfoCompletedEvent += value; }
			remove { UpdatePlanMLDataInfoCompletedEvent -= value; }
		}

		/// <remarks/>
		public event RunSqlCompletedEventHandler RunSqlCompleted
		{
			// Handlers stored for this event keep the order in which they were subscribed, and
			// they run in that order when the stored delegate is invoked.
			add { RunSqlCompletedEvent += value; }
			remove { RunSqlCompletedEvent -= value; }
		}

		/// <remarks/>
		public event GetFieldCompletedEventHandler GetFieldCompleted
		{
			add { GetFieldCompletedEvent += value; }
			remove { GetFieldCompletedEvent -= value; }
		}

		/// <remarks/>
		public event GetSearchDataCompletedEventHandler GetSearchDataCompleted
		{
			add { GetSearchDataCompletedEvent += value; }
			remove { GetSearchDataCompletedEvent -= value; }
		}

		/// <remarks/>
		public event GetPlanPutOutNumCompletedEventHandler GetPlanPutOutNumCompleted
		{
			add { GetPlanPutOutNumCompletedEvent += value; }
			remove { GetPlanPutOutNumCompletedEvent -= value; }
		}

		/// <remarks/>
		public event GetPutOutNumCompletedEventHandler GetPutOutNumCompleted
		{
			add { GetPutOutNumCompletedEvent += value; }
			remove { GetPutOutNumCompletedEvent -= value; }
		}

		/// <remarks/>
		public event InsertVerCompletedEventHandler InsertVerCompleted
		{
			add { InsertVerCompletedEvent += value; }
			remove { InsertVerCompletedEvent -= value; }
		}

		/// <remarks/>
		public event GetDataInfoBlurSCompletedEventHandler GetDataInfoBlurSCompleted
		{
			// This event and GetDataInfoBlurCompleted below forward to separate members, so a
			// handler attached to one is not called when the other is raised.
			add { GetDataInfoBlurSCompletedEvent += value; }
			remove { GetDataInfoBlurSCompletedEvent -= value; }
		}

		/// <remarks/>
		public event GetDataInfoBlurCompletedEventHandler GetDataInfoBlurCompleted
		{
			// Subscribing here does not also subscribe to GetDataInfoBlurSCompleted; code that
			// needs both completions must attach to each event.
			add { GetDataInfoBlurCompletedEvent += value; }
			remove { GetDataInfoBlurCompletedEvent -= value; }
		}

		/// <remarks/>
		public event Update_CBCPDA_ML_FMInfo2CompletedEventHandler Update_CBCPDA_ML_FMInfo2Completed
		{
			add { Update_CBCPDA_ML_FMInfo2CompletedEvent += value; }
			remove { Update_CBCPDA_ML_FMInfo2CompletedEvent -= value; }
		}

		/// <remarks/>
		public event AddNodeDalx_TZ2CompletedEventHandler AddNodeDalx_TZ2Completed
		{
			add { AddNodeDalx_TZ2CompletedEvent += value; }
			remove { AddNodeDalx_TZ2CompletedEvent -= value; }
		}

		/// <remarks/>
		public event Insertjuannml2CompletedEventHandler Insertjuannml2Completed
		{
			add { Insertjuannml2CompletedEvent += value; }
			remove { Insertjuannml2CompletedEvent -= value; }
		}

		/// <remarks/>
		public event AddTZml1CompletedEventHandler AddTZml1Completed
		{
			add { AddTZml1CompletedEvent += value; }
			remove { AddTZml1CompletedEvent -= value; }
		}

		/// <remarks/>
		public event UpdateJNMLforJNNumberCompletedEventHandler UpdateJNMLforJNNumberCompleted
		{
			add { UpdateJNMLforJNNumberCompletedEvent += value; }
			remove { UpdateJNMLforJNNumberCompletedEvent -= value; }
		}

		/// <remarks/>
		public event Insertjuannm2CompletedEventHandler Insertjuannm2Completed
		{
			add { Insertjuannm2CompletedEvent += value; }
			remove { Insertjuannm2CompletedEvent -= value; }
		}

		/// <remarks/>
		public event Addanjuan_Tree1CompletedEventHandler Addanjuan_Tree1Completed
		{
			add { Addanjuan_Tree1CompletedEvent += value; }
			remove { Addanjuan_Tree1CompletedEvent -= value; }
		}

		/// <remarks/>
		public event AddTZml2CompletedEventHandler AddTZml2Completed
		{
			add { AddTZml2CompletedEvent += value; }
			remove { AddTZml2CompletedEvent -= value; }
		}

		/// <remarks/>
		public event InsertTZml2CompletedEventHandler InsertTZml2Completed
		{
			add { InsertTZml2CompletedEvent += value; }
			remove { InsertTZml2CompletedEvent -= value; }
		}

		/// <remarks/>
		public event GetDALXByBarcodeCompletedEventHandler GetDALXByBarcodeCompleted
		{
			// GetDALXByBarcodeCompleted and GetDALXByBarcodeAllCompleted are distinct events with
			// distinct storage, so attaching to one of them does not attach to the other.
			add { GetDALXByBarcodeCompletedEvent += value; }
			remove { GetDALXByBarcodeCompletedEvent -= value; }
		}

		/// <remarks/>
		public event GetDALXByBarcodeAllCompletedEventHandler GetDALXByBarcodeAllCompleted
		{
			add { GetDALXByBarcodeAllCompletedEvent += value; }
			remove { GetDALXByBarcodeAllCompletedEvent -= value; }
		}

		/// <remarks/>
		public event IsHasBarcodeCompletedEventHandler IsHasBarcodeCompleted
		{
			add { IsHasBarcodeCompletedEvent += value; }
			remove { IsHasBarcodeCompletedEvent -= value; }
		}

		/// <remarks/>
		public event SearchDALXByBarcodeAllCompletedEventHandler SearchDALXByBarcodeAllCompleted
		{
			// When the last handler is removed, the stored delegate becomes null again, the same
			// state it has before anything subscribes.
			add { SearchDALXByBarcodeAllCompletedEvent += value; }
			remove { SearchDALXByBarcodeAllCompletedEvent -= value; }
		}
	}
}
