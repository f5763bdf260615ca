/*
 * Handles two actions for the certificate request bulk-action screen: PrintPDF, which refreshes
 * the model from posted form data and re-renders the view, and AcceptCertificateRequests, which
 * keeps posted search and paging arguments in _acceptCertificateRequests* fields, builds or
 * initializes the model, and copies those fields onto it. Both actions pass the same gate: a
 * credit check, a before-action hook, an overridable Internal method, the after-action hook, and a
 * credit charge when IsActionSuccesful reports success. If a gate fails, a message is added and
 * the view is re-rendered, except on AJAX requests. GetAcceptCertificateRequestsHyperLink rebuilds
 * a query-string link to AcceptCertificateRequests from the current model state.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.Log;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Controller Class for 'CertificateRequestManagementBulkAction' view (model type 'Users/Models/CertificateRequestManagementBulkActionModel')
	/// Do not put business logic in this class since any changes will be lost
	/// </summary>
	public abstract partial class CertificateRequestManagementBulkActionControllerGenerated: CommunityManagementControllerBase<CertificateRequestManagementBulkActionModel>
	{

		#region Screen specific actions
		
		public ActionResult PrintPDF(FormCollection frmData)
        {
			#region MVCInitializeFormAction
			            
			// When model storage is off and no model exists yet, one is built here so that
			// UpdateValueNodes has a model to write the posted values into.
			if( !ModelStorageEnabled && Model == null )
			{
				InitializeModel(false);
			}

            // Posted values reach the model before the credit check, so a rejected request still
            // re-renders with what the user submitted.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			#endregion

			#region MVCActionDefinition   
			// EmptyResult is the fallback. On an AJAX request whose credit or before-action check
			// fails, nothing is rendered, though the failure message is still added.
			ActionResult result = new EmptyResult();
			// string.Format with no arguments returns the literal unchanged. Unlike the charge key
			// below, this check key carries no ScreenCode prefix.
			if( HasCreditsToPerformAction( string.Format("CertificateRequestManagementBulkAction.PrintPDF") ) )
			{
				if( ExecuteBeforeActionMetaAction("PrintPDF") )
				{
					// The after-action hook runs whatever PrintPDFInternal returns, but credits
					// are charged only when IsActionSuccesful is true.
					result = PrintPDFInternal(frmData);
					ExecuteAfterActionMetaAction( "PrintPDF" );
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, string.Format( "{0}.CertificateRequestManagementBulkAction.PrintPDF", ScreenCode), "CertificateRequestManagementBulkAction", "Community" );
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");		
					if( !Request.IsAjaxRequest() )
					{
						InitializeElements();
						result = View( ViewName, Model );
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if( !Request.IsAjaxRequest() )
				{
					InitializeElements();
					result = View( ViewName, Model );
				}
				
			}
					
			#endregion         
		
		    #region MVCDenormAttrUpdate
		    #endregion
            return result;
		}
        
        /// <summary>
        /// The default just rebuilds the elements and renders the screen view with the current
        /// model. frmData is not read here.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
            InitializeElements();
            #region MVCReturnForm
            return View( ViewName, Model );
			#endregion
		}
		#endregion
	
        #region MVCScreenUpdateReferenceData
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        #endregion


        #region MVCManageVersionNorm
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        #endregion

        #region MVCManageExtensibleAttributes
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion
		
        #region MVCScreen_Instanciation


		/// <summary>
		/// Builds the model from _currentInitAction and _currentPerspective, so both fields need to
		/// be set before model creation; AcceptCertificateRequests sets them first.
		/// </summary>
		protected override CertificateRequestManagementBulkActionModel CreateModel()
		{
		   return new CertificateRequestManagementBulkActionModel( _currentInitAction, _currentPerspective );
		}
        #endregion

		#region MVCScreenActionDefinition
		/// <summary>
		/// POST only. Every argument is nullable, so a value missing from the request binds as null
		/// and later clears the matching model value.
		/// </summary>
		[AcceptVerbs( HttpVerbs.Post )]
		public ActionResult AcceptCertificateRequests(CertificateRequestManagementBulkActionPerspectiveEnum? perspective, CertificateRequestManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CertificateRequestSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string usercode, CertificateRequestStateDataContract? requestState, string dateFrom, string dateTo)
		{
		    _currentPerspective = perspective;	
		    _acceptCertificateRequestsAllWords2Search = allWords2Search;	
		    _acceptCertificateRequestsPageNumber = pageNumber;	
		    _acceptCertificateRequestsStartIdx = startIdx;	
		    _acceptCertificateRequestsEndIdx = endIdx;	
		    _acceptCertificateRequestsCurrentPagingStyle = currentPagingStyle;	
		    _acceptCertificateRequestsDisplayAdvancedParams = displayAdvancedParams;	
		    _acceptCertificateRequestsOrderParam = orderParam;	
		    _acceptCertificateRequestsSearchExecuted = searchExecuted;	
		    _acceptCertificateRequestsName = name;	
		    _acceptCertificateRequestsUsercode = usercode;	
		    _acceptCertificateRequestsRequestState = requestState;	
		    // DateTime.TryParse uses the current culture and returns false for null or unreadable
		    // text. An invalid date such as "abc" therefore becomes a null filter instead of an
		    // error.
		    if( DateTime.TryParse( dateFrom, out DateTime outDateFrom ) )
        	{
            	_acceptCertificateRequestsDateFrom = outDateFrom;
            }
            else
			{
        		_acceptCertificateRequestsDateFrom = null;
			}
            if( DateTime.TryParse( dateTo, out DateTime outDateTo ) )
        	{
            	_acceptCertificateRequestsDateTo = outDateTo;
            }
            else
			{
        		_acceptCertificateRequestsDateTo = null;
			}
		    

            #region MVCScreen_TestTrial
			// With model storage on, a new model replaces any stored one on every call. A missing
			// perspective falls back to the enum value cast from 1.
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new CertificateRequestManagementBulkActionModel(CertificateRequestManagementBulkActionInitActionEnum.AcceptCertificateRequests, (CertificateRequestManagementBulkActionPerspectiveEnum)(this._currentPerspective.HasValue?(int)this._currentPerspective.Value:1) );
				AfterModelInstanciation();
				InitializeModelAttributes();
				// The bound arguments are applied after attribute initialization and before
				// SetModelDefaultValues, in this order.
				ProcessAcceptCertificateRequestsBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			#endregion   
			
			#region MVCScreen_StateMessages
			// This runs only with storage off and no model present. If a model already exists with
			// storage off, the fields above are stored but not copied onto it.
			if( !ModelStorageEnabled && Model == null )
			{
				if( !_currentPerspective.HasValue )
				{
					_currentPerspective = CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests;
				}

				this._currentInitAction = CertificateRequestManagementBulkActionInitActionEnum.AcceptCertificateRequests;
                    
				// ProcessAcceptCertificateRequestsBoundArguments is handed to InitializeModel as a
				// callback. It reads the fields set above, so they must be assigned before this
				// call.
				InitializeModel(true, ProcessAcceptCertificateRequestsBoundArguments);

                // The page name is set only in this branch, not when the model is rebuilt under
                // model storage.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Authentication Certificate Request Bulk Action"));

			}
			#endregion   

			#region MVCActionDefinition   
			// This is the same credit and meta-action gate as PrintPDF, keyed by
			// "AcceptCertificateRequests".
			ActionResult result = new EmptyResult();
			if( HasCreditsToPerformAction( string.Format("CertificateRequestManagementBulkAction.AcceptCertificateRequests") ) )
			{
				if( ExecuteBeforeActionMetaAction("AcceptCertificateRequests") )
				{
					result = AcceptCertificateRequestsInternal();
					ExecuteAfterActionMetaAction( "AcceptCertificateRequests" );
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, string.Format( "{0}.CertificateRequestManagementBulkAction.AcceptCertificateRequests", ScreenCode), "CertificateRequestManagementBulkAction", "Community" );
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AcceptCertificateRequests");		
					if( !Request.IsAjaxRequest() )
					{
						InitializeElements();
						result = View( ViewName, Model );
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if( !Request.IsAjaxRequest() )
				{
					InitializeElements();
					result = View( ViewName, Model );
				}
				
			}
			#endregion         
            return result;
		}
        #endregion
        #region MVCScreenArgumentsProcess
        /// <summary>
        /// Copies every stored argument onto the model, null included, so absent arguments clear
        /// existing filters. Model and Model.SearchCriteria.Value must be non-null when this runs.
        /// </summary>
        protected virtual void ProcessAcceptCertificateRequestsBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _acceptCertificateRequestsAllWords2Search;
			Model.PageNumber.Value = _acceptCertificateRequestsPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _acceptCertificateRequestsStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _acceptCertificateRequestsEndIdx;
			Model.CurrentPagingStyle.Value = _acceptCertificateRequestsCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _acceptCertificateRequestsDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _acceptCertificateRequestsOrderParam;
			Model.SearchExecuted.Value = _acceptCertificateRequestsSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _acceptCertificateRequestsName;
			Model.SearchCriteria.Value.Usercode.Value = _acceptCertificateRequestsUsercode;
			Model.SearchCriteria.Value.RequestState.Value = _acceptCertificateRequestsRequestState;
			Model.SearchCriteria.Value.DateFrom.Value = _acceptCertificateRequestsDateFrom;
			Model.SearchCriteria.Value.DateTo.Value = _acceptCertificateRequestsDateTo;
		}
		#endregion

		#region Hyperlink helper methods
		#region Screen Specific Hyperlinks
		
		/// <summary>
		/// Builds a relative link with no leading slash. Perspective is always the first parameter
		/// and is not URL-encoded. Every later parameter is appended only when its model value is
		/// present.
		/// </summary>
		protected virtual string GetAcceptCertificateRequestsHyperLink()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
            sb.Append("Users/CertificateRequestManagementBulkAction/AcceptCertificateRequests");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// Because the query string already starts with '?' from Perspective, the flag begins
			// false and each following parameter gets '&'. Example: PageNumber 2 and Name "a b"
			// give "...?Perspective=X&PageNumber=2&Name=a+b".
			bool firstQueryParam = false; // query string started with perspective 


			// Testing SearchCriteria.HasValue first skips every criteria parameter when no
			// criteria exist, without touching .Value.
			if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue )
			{
				sb.Append( firstQueryParam?'?':'&' );
				// Free text goes through HttpUtility.UrlEncode, so spaces become '+' and '&' or
				// '=' cannot break the query string. Numbers, flags and enums below are appended
				// unencoded.
				sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
				firstQueryParam = false;
			}

			if( Model.PageNumber.HasValue )
			{
				sb.Append( firstQueryParam?'?':'&' );
				sb.AppendFormat("PageNumber={0}", Model.PageNumber);
				firstQueryParam = false;
			}

			if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue )
			{
				sb.Append( firstQueryParam?'?':'&' );
				sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				firstQueryParam = false;
			}

			if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue )
			{
				sb.Append( firstQueryParam?'?':'&' );
				sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				firstQueryParam = false;
			}

			if( Model.CurrentPagingStyle.HasValue )
			{
				sb.Append( firstQueryParam?'?':'&' );
				sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				firstQueryParam = false;
			}

			if( Model.DisplayAdvancedParams.HasValue )
			{
				sb.Append( firstQueryParam?'?':'&' );
				sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				firstQueryParam = false;
			}

			if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue )
			{
				sb.Append( firstQueryParam?'?':'&' );
				sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				firstQueryParam = false;
			}

			if( Model.SearchExecuted.HasValue )
			{
				sb.Append( firstQueryParam?'?':'&' );
				sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				firstQueryParam = false;
			}

			if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue )
			{
				sb.Append( firstQueryParam?'?':'&' );
				sb.AppendFormat("Name={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.ToString()));
				firstQueryParam = false;
			}

			if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Usercode.HasValue )
			{
				sb.Append( firstQueryParam?'?':'&' );
				sb.AppendFormat("Usercode={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Usercode.ToString()));
				firstQueryParam = false;
			}

			if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.RequestState.HasValue )
			{
				sb.Append( firstQueryParam?'?':'&' );
				sb.AppendFormat("RequestState={0}", Model.SearchCriteria.Value.RequestState);
				firstQueryParam = false;
			}

			if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DateFrom.HasValue )
			{
				sb.Append( firstQueryParam?'?':'&' );
				// Dates are URL-encoded as text so their separators survive the query string. On
				// the way back in they go through DateTime.TryParse in AcceptCertificateRequests.
				sb.AppendFormat("DateFrom={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.DateFrom.ToString()));
				firstQueryParam = false;
			}

			if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DateTo.HasValue )
			{
				sb.Append( firstQueryParam?'?':'&' );
				sb.AppendFormat("DateTo={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.DateTo.ToString()));
				firstQueryParam = false;
			}
			
			return sb.ToString();
		}
		#endregion
		#endregion
	}
}
