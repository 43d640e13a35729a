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
			// Each accessor pair combines into or removes from its own delegate field, so raising
			// one completion event never reaches handlers of another.
			add { fv += value; }
			// Removing a handler that was never added leaves the field unchanged; if it was added
			// twice, only the last copy is removed.
			remove { fv -= value; }
		}

		/// <remarks/>
		public event UpdateDataInfo_CodingCompletedEventHandler UpdateDataInfo_CodingCompleted
		{
			// Adding the same handler twice makes it run twice per completion, so forms that
			// subscribe on every load should unsubscribe first.
			add { fw += value; }
			remove { fw -= value; }
		}

		/// <remarks/>
		public event UpdateDataInfo_PlanTimeCompletedEventHandler UpdateDataInfo_PlanTimeCompleted
		{
			add { fx += value; }
			remove { fx -= value; }
		}

		/// <remarks/>
		public event UpdatePlanMLSernumCompletedEventHandler UpdatePlanMLSernumCompleted
		{
			add { fy += value; }
			remove { fy -= value; }
		}

		/// <remarks/>
		public event UpdateArchiveTreeCompletedEventHandler UpdateArchiveTreeCompleted
		{
			add { fz += value; }
			remove { fz -= value; }
		}

		/// <remarks/>
		public event UpdatePlanMLDataInfoCompletedEventHandler UpdatePlanMLDataInfoCompleted
		{
			add { ga += value; }
			remove { ga -= value; }
		}

		/// <remarks/>
		public event RunSqlCompletedEventHandler RunSqlCompleted
		{
			// The accessors take no lock, and += and -= on a delegate field are not atomic, so
			// subscribe and unsubscribe from one thread, usually the UI thread.
			add { gb += value; }
			remove { gb -= value; }
		}

		/// <remarks/>
		public event GetFieldCompletedEventHandler GetFieldCompleted
		{
			// The field becomes null again once its last handler is removed.
			add { gd += value; }
			remove { gd -= value; }
		}

		/// <remarks/>
		public event GetSearchDataCompletedEventHandler GetSearchDataCompleted
		{
			add { ge += value; }
			remove { ge -= value; }
		}

		/// <remarks/>
		public event GetPlanPutOutNumCompletedEventHandler GetPlanPutOutNumCompleted
		{
			add { gf += value; }
			remove { gf -= value; }
		}

		/// <remarks/>
		public event GetPutOutNumCompletedEventHandler GetPutOutNumCompleted
		{
			add { gg += value; }
			remove { gg -= value; }
		}

		/// <remarks/>
		public event InsertVerCompletedEventHandler InsertVerCompleted
		{
			add { gh += value; }
			remove { gh -= value; }
		}

		/// <remarks/>
		public event GetDataInfoBlurSCompletedEventHandler GetDataInfoBlurSCompleted
		{
			add { gi += value; }
			remove { gi -= value; }
		}

		/// <remarks/>
		public event GetDataInfoBlurCompletedEventHandler GetDataInfoBlurCompleted
		{
			add { gj += value; }
			remove { gj -= value; }
		}

		/// <remarks/>
		public event Update_CBCPDA_ML_FMInfo2CompletedEventHandler Update_CBCPDA_ML_FMInfo2Completed
		{
			add { gk += value; }
			remove { gk -= value; }
		}

		/// <remarks/>
		public event AddNodeDalx_TZ2CompletedEventHandler AddNodeDalx_TZ2Completed
		{
			add { gl += value; }
			remove { gl -= value; }
		}

		/// <remarks/>
		public event Insertjuannml2CompletedEventHandler Insertjuannml2Completed
		{
			add { gm += value; }
			remove { gm -= value; }
		}

		/// <remarks/>
		public event AddTZml1CompletedEventHandler AddTZml1Completed
		{
			add { gn += value; }
			remove { gn -= value; }
		}

		/// <remarks/>
		public event UpdateJNMLforJNNumberCompletedEventHandler UpdateJNMLforJNNumberCompleted
		{
			add { go += value; }
			remove { go -= value; }
		}

		/// <remarks/>
		public event Insertjuannm2CompletedEventHandler Insertjuannm2Completed
		{
			add { gp += value; }
			remove { gp -= value; }
		}

		/// <remarks/>
		public event Addanjuan_Tree1CompletedEventHandler Addanjuan_Tree1Completed
		{
			add { gq += value; }
			remove { gq -= value; }
		}

		/// <remarks/>
		public event AddTZml2CompletedEventHandler AddTZml2Completed
		{
			add { gr += value; }
			remove { gr -= value; }
		}

		/// <remarks/>
		public event InsertTZml2CompletedEventHandler InsertTZml2Completed
		{
			add { gs += value; }
			remove { gs -= value; }
		}

		/// <remarks/>
		public event GetDALXByBarcodeCompletedEventHandler GetDALXByBarcodeCompleted
		{
			// The barcode events each have their own field, so a handler on
			// GetDALXByBarcodeCompleted is not told when GetDALXByBarcodeAllCompleted finishes.
			add { gt += value; }
			remove { gt -= value; }
		}

		/// <remarks/>
		public event GetDALXByBarcodeAllCompletedEventHandler GetDALXByBarcodeAllCompleted
		{
			add { gu += value; }
			remove { gu -= value; }
		}

		/// <remarks/>
		public event IsHasBarcodeCompletedEventHandler IsHasBarcodeCompleted
		{
			add { gv += value; }
			remove { gv -= value; }
		}

		/// <remarks/>
		public event SearchDALXByBarcodeAllCompletedEventHandler SearchDALXByBarcodeAllCompleted
		{
			// SearchDALXByBarcodeAllCompleted has its own field too, separate from
			// GetDALXByBarcodeAllCompleted despite the similar name.
			add { gw += value; }
			remove { gw -= value; }
		}
	}
}
