/*
 * Handles GET requests for the supplier warranty view screen. The View action stores its query
 * arguments and, when model storage is on, builds a fresh model in the View perspective and copies
 * currency and decimal places onto it. It then runs behind a credit check and before/after meta
 * actions, loads model data through the tendering service and renders. CloseModal and DownloadFile
 * pass through the same gate, while the two grid ordering actions skip it. The hyperlink, page id
 * and package id overrides are worked out from the model's init action and current perspective.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using System.Runtime.Serialization.Json;
using System.Text;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller for SupplierWarrantyView.
	/// </summary>
	public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<SupplierWarrantyViewModel>
	{
		
		#region GET Actions
		
		/// <summary>
		/// Executes action View
		/// </summary>		
		[AcceptVerbs ( HttpVerbs.Get )]
		public System.Web.Mvc.ActionResult View ( string docUniqueIdentifier , string contractUniqueIdentifier , bool? isBuyerSide , bool? isFromMarketplace , bool? isSeriousnessOfTheOffer , bool? isFromContractNotice , string currencyCode , short? totalDecimalPlaces )
		{
			// The arguments go into fields first so that ProcessViewBoundArguments can read them
			// once the model exists; of these, only the currency code and decimal places are
			// copied onto the model in this class.
			_viewDocUniqueIdentifier = docUniqueIdentifier;
			_viewContractUniqueIdentifier = contractUniqueIdentifier;
			_viewIsBuyerSide = isBuyerSide;
			_viewIsFromMarketplace = isFromMarketplace;
			_viewIsSeriousnessOfTheOffer = isSeriousnessOfTheOffer;
			_viewIsFromContractNotice = isFromContractNotice;
			_viewCurrencyCode = currencyCode;
			_viewTotalDecimalPlaces = totalDecimalPlaces;
			
			// With model storage off, no new model is built here and the action works on whatever
			// Model already holds.
			if ( ModelStorageEnabled )
			{
				BeforeModelInstanciation();
				// A perspective already set on the controller wins; without one the model starts
				// in the View perspective.
				Model = new SupplierWarrantyViewModel ( SupplierWarrantyViewInitActionEnum.View , _currentPerspective ?? SupplierWarrantyViewPerspectiveEnum.View );
				AfterModelInstanciation();
				InitializeModelAttributes ();						
				// Bound arguments are applied before SetModelDefaultValues, so the defaults step
				// runs on a model that already carries the query values.
				ProcessViewBoundArguments ();

				SetModelDefaultValues ();
				UpdateCurrentContextUrl();
			}
			// This EmptyResult is what an AJAX caller gets when the credit check or the
			// before-action meta action fails, because only non-AJAX requests re-render the view.
			ActionResult result = new EmptyResult();

			// The action is gated twice: the credit check for "SupplierWarrantyView.View", then
			// the before-action meta action. Either failure adds a message instead of running
			// ViewInternal.
			if ( HasCreditsToPerformAction ( "SupplierWarrantyView.View" ) )
			{
				if ( ExecuteBeforeActionMetaAction ( "View" ) )
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction ( "View" );
					
					// Credits are recorded only after the after-action meta action has run and the
					// action is reported successful, under the key made of ScreenCode plus
					// ".SupplierWarrantyView.View".
					if ( IsActionSuccesful () )
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction ( this , this.ScreenCode + ".SupplierWarrantyView.View" , "SupplierWarrantyView" , "Community" );
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage ( "View" );
					// On a full page request the view is rendered again with the current model so
					// that the failure message can be shown.
					if ( !Request.IsAjaxRequest() )
					{
						InitializeElements ();
						result = View ( ViewName , Model );
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage ();
				if ( !Request.IsAjaxRequest() )
				{
					InitializeElements ();
					result = View ( ViewName , Model );
				}
			}
			return result;
		}
		
		/// <summary>
		/// Internal MVC action / view generation for action View
		/// </summary>		
		protected virtual System.Web.Mvc.ActionResult ViewInternal ()
		{
			// InitModel loads the data, and with it InitModelInternal, before anything is
			// rendered, so the elements are built from a filled model.
			InitModel ( );
			
			// If loading the model started a redirect, an empty result is returned so that no view
			// is written over it.
			if ( IsRequestBeingRedirected )
			{
				return new EmptyResult ();
			}
			
			// Subclasses can set AvoidInitializingElements to render the view without building its
			// elements and view actions.
			if ( !AvoidInitializingElements )
			{
				InitializeElements ();
				InitializeViewActions ();
			}			
			return View ( ViewName , Model );
		}
		
		/// <summary>
		/// Processess bound arguments for action View
		/// </summary>		
		protected virtual void ProcessViewBoundArguments ()
		{
			// Both values are copied even when null, so a request without them clears any value
			// the model held.
			Model.CurrencyCode.Value = _viewCurrencyCode;
			Model.TotalDecimalPlaces.Value = _viewTotalDecimalPlaces;
		}
		
		/// <summary>
		/// Gets view Hyperlink.
		/// </summary>
		protected virtual string GetViewHyperLink ( )
		{
			StringBuilder builder = new StringBuilder ();
			
			// /Tendering/SupplierWarrantyView/View
			builder.Append ( "Tendering/SupplierWarrantyView/View" );
			
			// Perspective always comes first with '?', so every later parameter is joined with
			// '&'. For example, with both values set the link reads
			// "Tendering/SupplierWarrantyView/View?Perspective=View&CurrencyCode=…&TotalDecimalPlaces=…",
			// each value formatted from its model wrapper.
			builder.AppendFormat ( "?{0}={1}" , "Perspective" , Model.CurrentPerspective );
			bool continueWithQueryString = false;
			
			// Parameters whose wrappers hold no value are left out of the link.
			if ( Model.CurrencyCode.HasValue )
			{
				builder.Append ( continueWithQueryString ? '?' : '&' );
				builder.AppendFormat ( "CurrencyCode={0}" , Model.CurrencyCode );
				continueWithQueryString = false;
			}
			
			if ( Model.TotalDecimalPlaces.HasValue )
			{
				builder.Append ( continueWithQueryString ? '?' : '&' );
				builder.AppendFormat ( "TotalDecimalPlaces={0}" , Model.TotalDecimalPlaces );
				continueWithQueryString = false;
			}			
			
			return builder.ToString ();
		}
		
		/// <summary>
		/// Returns hyperlink for the page.
		/// </summary>
		protected override string GetHyperLink()
		{		
			string result = null;
			// A link exists only for a model built by the View action; without a model, or with
			// another init action, null is returned.
			if ( Model != null && Model.InitAction == SupplierWarrantyViewInitActionEnum.View )
			{
				result = GetViewHyperLink();
			}
			
			return result;
		}
		
		/// <summary>
		/// Returns the identifier of the page.
		/// </summary>
		protected override string GetPageId()
		{
			string result = null;
			
			// Only the Init and View perspectives map to an id; any other perspective leaves the
			// result null.
			if ( Model != null )
			{
				if ( Model.CurrentPerspective == SupplierWarrantyViewPerspectiveEnum.Init )
				{
					result = "12004054";
				}
				else if ( Model.CurrentPerspective == SupplierWarrantyViewPerspectiveEnum.View )
				{
					result = "12004063";
				}
			}
			else
			{
				// Without a model, the same id as the Init perspective is returned.
				result = "12004054";
			}
			
			return result;
		}
		
		/// <summary>
		/// Returns the identifier of the diffusion element of the page.
		/// </summary>
		protected override string GetPackageId()
		{
			string result = null;
			
			// Unlike GetPageId, a missing model gives a null package id here.
			if ( Model != null )
			{
				if ( Model.CurrentPerspective == SupplierWarrantyViewPerspectiveEnum.Init )
				{
					result = "tendering.12004054";
				}
				else if ( Model.CurrentPerspective == SupplierWarrantyViewPerspectiveEnum.View )
				{
					result = "tendering.12004063";
				}
			}
			
			return result;
		}
		#endregion
		
		#region GET Actions
		
		/// <summary>
		/// Executes action CloseModal
		/// </summary>		
		[AcceptVerbs ( HttpVerbs.Get )]
		public System.Web.Mvc.ActionResult CloseModal (  )
		{
			
			ActionResult result = new EmptyResult();

			// CloseModal uses the same credit and meta-action gate as View, but it does not
			// rebuild the model or take any arguments.
			if ( HasCreditsToPerformAction ( "SupplierWarrantyView.CloseModal" ) )
			{
				if ( ExecuteBeforeActionMetaAction ( "CloseModal" ) )
				{
					result = CloseModalInternal();
					ExecuteAfterActionMetaAction ( "CloseModal" );
					
					if ( IsActionSuccesful () )
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction ( this , ScreenCode + ".SupplierWarrantyView.CloseModal" , "SupplierWarrantyView" , "Community" );
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage ( "CloseModal" );
					if ( !Request.IsAjaxRequest() )
					{
						InitializeElements ();
						result = View ( ViewName , Model );
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage ();
				if ( !Request.IsAjaxRequest() )
				{
					InitializeElements ();
					result = View ( ViewName , Model );
				}
			}
			return result;
		}
		
		/// <summary>
		/// Internal MVC action / view generation for action CloseModal
		/// </summary>		
		protected virtual System.Web.Mvc.ActionResult CloseModalInternal ()
		{
			// CloseModalInternal does not call InitModel, so it renders the model as it already
			// stands.
			InitializeElements ();
			InitializeViewActions ();
			return View ( ViewName , Model );
		}
		#endregion
		#region GET Actions
		
		/// <summary>
		/// Executes action DownloadFile
		/// </summary>		
		[AcceptVerbs ( HttpVerbs.Get )]
		public System.Web.Mvc.ActionResult DownloadFile ( long? fileId )
		{
			// The file id is only stored here; the default ProcessDownloadFileBoundArguments is
			// empty and does nothing with it.
			_downloadFileFileId = fileId;
			
			if ( ModelStorageEnabled )
			{				
				// Unlike View, no new model is created before the bound arguments are processed.
				ProcessDownloadFileBoundArguments ();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();

			if ( HasCreditsToPerformAction ( "SupplierWarrantyView.DownloadFile" ) )
			{
				if ( ExecuteBeforeActionMetaAction ( "DownloadFile" ) )
				{
					result = DownloadFileInternal();
					ExecuteAfterActionMetaAction ( "DownloadFile" );
					
					if ( IsActionSuccesful () )
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction ( this , ScreenCode + ".SupplierWarrantyView.DownloadFile" , "SupplierWarrantyView" , "Community" );
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage ( "DownloadFile" );
					if ( !Request.IsAjaxRequest() )
					{
						InitializeElements ();
						result = View ( ViewName , Model );
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage ();
				if ( !Request.IsAjaxRequest() )
				{
					InitializeElements ();
					result = View ( ViewName , Model );
				}
			}
			return result;
		}
		
		/// <summary>
		/// Internal MVC action / view generation for action DownloadFile
		/// </summary>		
		protected virtual System.Web.Mvc.ActionResult DownloadFileInternal ()
		{
			InitializeElements ();
			InitializeViewActions ();
			return View ( ViewName , Model );
		}
		
		/// <summary>
		/// Processess bound arguments for action DownloadFile
		/// </summary>		
		protected virtual void ProcessDownloadFileBoundArguments ()
		{
		}
		#endregion
		#region GET Actions
		
		/// <summary>
		/// Executes action PurposesGridOrderBy
		/// </summary>		
		[AcceptVerbs ( HttpVerbs.Get )]
		public System.Web.Mvc.ActionResult PurposesGridOrderBy ( string columnId , string sort )
		{
			
			// The ordering actions skip the credit check, the meta actions and credit recording,
			// and hand the column and sort direction straight to the overridable internal method.
			return PurposesGridOrderByInternal ( columnId , sort );
			
		}
		
		/// <summary>
		/// Internal MVC action / view generation for action PurposesGridOrderBy
		/// </summary>		
		protected virtual System.Web.Mvc.ActionResult PurposesGridOrderByInternal ( string columnId , string sort )
		{
			// Overrides supply the real ordering; by default nothing is rendered.
			return new EmptyResult ();
		}
		
		/// <summary>
		/// Executes action SupplierAttachmentsOrderBy
		/// </summary>		
		[AcceptVerbs ( HttpVerbs.Get )]
		public System.Web.Mvc.ActionResult SupplierAttachmentsOrderBy ( string columnId , string sort )
		{
			
			return SupplierAttachmentsOrderByInternal ( columnId , sort );
			
		}
		
		/// <summary>
		/// Internal MVC action / view generation for action SupplierAttachmentsOrderBy
		/// </summary>		
		protected virtual System.Web.Mvc.ActionResult SupplierAttachmentsOrderByInternal ( string columnId , string sort )
		{
			return new EmptyResult ();
		}
		#endregion
		#region Model retrieval
		
		/// <summary>
		/// Initializes model for view SupplierWarrantyView.
		/// </summary>
		protected override void InitModelInternal ()
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the model,
			// including its page name, stays as it is.
			if ( !AvoidCallingInitTransaction )
			{
				InitSupplierWarrantyViewModelResponseMessage response = null;
				
                // The client is disposed at the end of the using block, before FillModel runs, so
                // the response has to be complete once the call returns.
                using ( TenderingServiceClient client = new TenderingServiceClient () )
				{
					InitSupplierWarrantyViewModelRequestMessage request = new InitSupplierWarrantyViewModelRequestMessage ( CurrentUserContext );
					
					// The request starts out with only the current user context;
					// FillInitModelRequestMessage adds whatever else the service needs.
					FillInitModelRequestMessage ( request );
		
					response = client.InitSupplierWarrantyViewModel ( request );
				}
				FillModel ( response );
		
				// The page name is set after FillModel, so the screen label replaces any page name
				// the response may have supplied.
				Model.CurrentPageName = new StringValueWrapper ( GetScreenLabelSentenceValue ( this.ScreenCode , "SupplierWarrantyView" ) );
			}
		}
		#endregion
	}
}
