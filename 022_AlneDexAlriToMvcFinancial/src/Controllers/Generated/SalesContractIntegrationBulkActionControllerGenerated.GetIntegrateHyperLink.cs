/*
 * Builds the link and page identifiers for the sales contract integration bulk action screen, and
 * handles its paging-style change and go-to-page requests. GetHyperLink uses GetIntegrateHyperLink
 * only when the model's InitAction is Show, and that builder turns the model's search, paging and
 * display state into a relative URL with a query string. GetPageId and GetPackageId map the
 * model's current perspective to fixed identifiers. Both request actions copy their bound
 * arguments into controller fields, then either push them into the stored model or build a new
 * model from them. After that they run credit and before/after meta-action checks around the
 * internal action.
 */
using Fenlalio.CommonLibrary.Common.DataContracts;
using AlneDex.AlriTo.Mvc.Financial.Models;
using System;
using System.Linq;
using System.Text;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Navigation;
using AlneDex.Services.Marketplace.Contracts.Common.DataContracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Telerik.Web.Mvc.UI;
using AlneDex.AlriTo.Mvc.Financial.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.DataContracts.Dictionary;
using Fenlalio.Translator.DataContracts.Generic.GenericLabel;
using Fenlalio.Translator.DataContracts.Security;
using Fenlalio.Translator.MvcLib.Extensions;
using Fenlalio.Translator.MvcLib.Navigation;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Security;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using CustomPerspectiveClause = Fenlalio.Translator.DataContracts.Security.CustomPerspectiveClause;
using SimpleResourceActionLevelClause = Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Security.SimpleResourceActionLevelClause;
using SimpleResourceAttributeLevelClause = Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Security.SimpleResourceAttributeLevelClause;
using SimpleScreenClause = Fenlalio.Translator.DataContracts.Security.SimpleScreenClause;
using AlneDex.Services.Marketplace.Contracts.Transversal.DataContracts;


namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionModel> 
    {
        /// <summary>
        /// Starts from the fixed Integrate route and always adds the Perspective parameter. It then
        /// appends each optional parameter whose wrapper has a value, in a fixed order, and skips
        /// the rest.
        /// </summary>
        protected virtual string GetIntegrateHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append($"Financial/SalesContractIntegrationBulkAction/Integrate");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);			 
            // The flag starts false and is never set to true, so every optional parameter is
            // preceded by '&'. This gives a valid query string because the '?' was already written
            // together with Perspective.
            var stringQueryParamDelimiterHasAlreadyBeenAppended = false;			
            
            		// Every nested criterion checks SearchCriteria.HasValue first, so a model
            		// without search criteria gives just the route plus Perspective. For example,
            		// AllWords2Search "red car" and Reference "A&B" give
            		// "...Integrate?Perspective=<perspective>&AllWords2Search=red+car&Reference=A%26B".
            		if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            		{
						hyperLink.Append(stringQueryParamDelimiterHasAlreadyBeenAppended ? '?' : '&');
						// Text values are URL encoded so that '&', '=' or spaces in them keep
						// the query string intact.
						hyperLink.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
						stringQueryParamDelimiterHasAlreadyBeenAppended = false;
					}
					
            		// Top-level model values such as PageNumber only need their own wrapper to
            		// have a value, not SearchCriteria.
            		if (this.Model.PageNumber.HasValue)
            		{
						hyperLink.Append(stringQueryParamDelimiterHasAlreadyBeenAppended ? '?' : '&');
						hyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
						stringQueryParamDelimiterHasAlreadyBeenAppended = false;
					}
					
            		if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            		{
						hyperLink.Append(stringQueryParamDelimiterHasAlreadyBeenAppended ? '?' : '&');
						hyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
						stringQueryParamDelimiterHasAlreadyBeenAppended = false;
					}
					
            		if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            		{
						hyperLink.Append(stringQueryParamDelimiterHasAlreadyBeenAppended ? '?' : '&');
						hyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
						stringQueryParamDelimiterHasAlreadyBeenAppended = false;
					}
					
            		if (this.Model.CurrentPagingStyle.HasValue)
            		{
						hyperLink.Append(stringQueryParamDelimiterHasAlreadyBeenAppended ? '?' : '&');
						hyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
						stringQueryParamDelimiterHasAlreadyBeenAppended = false;
					}
					
            		if (this.Model.DisplayAdvancedParams.HasValue)
            		{
						hyperLink.Append(stringQueryParamDelimiterHasAlreadyBeenAppended ? '?' : '&');
						hyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
						stringQueryParamDelimiterHasAlreadyBeenAppended = false;
					}
					
            		if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            		{
						hyperLink.Append(stringQueryParamDelimiterHasAlreadyBeenAppended ? '?' : '&');
						hyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
						stringQueryParamDelimiterHasAlreadyBeenAppended = false;
					}
					
            		if (this.Model.SearchExecuted.HasValue)
            		{
						hyperLink.Append(stringQueryParamDelimiterHasAlreadyBeenAppended ? '?' : '&');
						hyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
						stringQueryParamDelimiterHasAlreadyBeenAppended = false;
					}
					
            		// Reference and State are free text, so they are URL encoded the same way as
            		// AllWords2Search.
            		if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Reference.HasValue)
            		{
						hyperLink.Append(stringQueryParamDelimiterHasAlreadyBeenAppended ? '?' : '&');
						hyperLink.AppendFormat("Reference={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Reference.Value));
						stringQueryParamDelimiterHasAlreadyBeenAppended = false;
					}
					
            		if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            		{
						hyperLink.Append(stringQueryParamDelimiterHasAlreadyBeenAppended ? '?' : '&');
						hyperLink.AppendFormat("State={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.State.Value));
						stringQueryParamDelimiterHasAlreadyBeenAppended = false;
					}
					
            		if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreatedFrom.HasValue)
            		{
						hyperLink.Append(stringQueryParamDelimiterHasAlreadyBeenAppended ? '?' : '&');
						hyperLink.AppendFormat("CreatedFrom={0}", Model.SearchCriteria.Value.CreatedFrom);
						stringQueryParamDelimiterHasAlreadyBeenAppended = false;
					}
					
            		if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreatedTo.HasValue)
            		{
						hyperLink.Append(stringQueryParamDelimiterHasAlreadyBeenAppended ? '?' : '&');
						hyperLink.AppendFormat("CreatedTo={0}", Model.SearchCriteria.Value.CreatedTo);
						stringQueryParamDelimiterHasAlreadyBeenAppended = false;
					}
							
						
            // Parameters whose values are absent are left out entirely rather than sent as empty
            // pairs.
            return hyperLink.ToString();
        }

        /// <summary>
        /// Returns a link only for the Show init action, which uses the Integrate link. A null
        /// model or any other InitAction value returns null.
        /// </summary>
        protected override string GetHyperLink() 
        {
            string hyperLink = null;
            if (Model != null) 
            {
               // Only Show has a case here, so adding another init action needs its own case and
               // link builder, or it gets null.
               switch(Model.InitAction)
               {
                  			    case SalesContractIntegrationBulkActionInitActionEnum.Show:
                    					hyperLink			 = GetIntegrateHyperLink();
										break;
                                
               }
            }   
            return hyperLink;      
        }
               

        /// <summary>
        /// Maps the current perspective to a page identifier. A perspective with no case leaves the
        /// result null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null) 
            {
               switch(Model.CurrentPerspective)
               {
                    
                    case SalesContractIntegrationBulkActionPerspectiveEnum.Show:
                        pageId = "28000077";
                        break;
                    
                    case SalesContractIntegrationBulkActionPerspectiveEnum.Integrate:
                        pageId = "28000086";
                        break;
                    
               }
               
            }
            else
            {
                // With no model yet, the identifier falls back to the one used for the Show
                // perspective.
                pageId = "28000077";
            }
            return pageId;
        }

        /// <summary>
        /// Gives the same identifier as GetPageId for each perspective, with a "financial." prefix.
        /// Unlike GetPageId, a null model returns null here rather than a default.
        /// </summary>
        protected override string GetPackageId() 
        {
            string packageId = null;
            if (Model != null) 
            {
               switch(Model.CurrentPerspective)
               {
                    
                    case SalesContractIntegrationBulkActionPerspectiveEnum.Show:
                        packageId = "financial.28000077";
                        break;
                        
                    case SalesContractIntegrationBulkActionPerspectiveEnum.Integrate:
                        packageId = "financial.28000086";
                        break;
                        
               }
            }
            return packageId;           
        }

		/// <summary>
		/// Accepts GET and POST so the paging-style switch can be called from both links and forms.
		/// The dates arrive as strings and are parsed here instead of being bound as DateTime
		/// values.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(SalesContractIntegrationBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SalesContractIntegrationSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string state, string createdFrom, string createdTo)
		{
			// The arguments are kept in fields so that ProcessChangePagingStyleBoundArguments can
			// apply them later, including as a callback while InitializeModel builds the model.
			_currentPerspective = perspective;						
			this._changePagingStyleAllWords2Search = allWords2Search;
			this._changePagingStylePageNumber = pageNumber;
			this._changePagingStyleStartIdx = startIdx;
			this._changePagingStyleEndIdx = endIdx;
			this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
			this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			this._changePagingStyleOrderParam = orderParam;
			this._changePagingStyleSearchExecuted = searchExecuted;
			this._changePagingStyleReference = reference;
			this._changePagingStyleState = state;
			
			
			// DateTime.TryParse returns false for null, empty or malformed text, so a bad date
			// clears the filter instead of throwing. For example, "2x" sets
			// _changePagingStyleCreatedFrom to null.
			DateTime tmpCreatedFrom;
            if(DateTime.TryParse(createdFrom, out tmpCreatedFrom)){
                this._changePagingStyleCreatedFrom = tmpCreatedFrom;
            }else{
                this._changePagingStyleCreatedFrom = null;
            }
		
			DateTime tmpCreatedTo;
            if(DateTime.TryParse(createdTo, out tmpCreatedTo)){
                this._changePagingStyleCreatedTo = tmpCreatedTo;
            }else{
                this._changePagingStyleCreatedTo = null;
            }
		
			// When model storage is on, the stored model gets the new arguments at once and the
			// current context URL is refreshed to match.
			if (ModelStorageEnabled)
			{
                ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
			}

			// Without model storage a model is only built when none exists yet.
			if (!ModelStorageEnabled && Model == null)
			{
                if(!_currentPerspective.HasValue)
                {
				    this._currentPerspective = perspective;                		
                }
				// The bound arguments are applied as part of model initialisation, through the
				// setModelPropertiesAction callback, rather than after it.
				InitializeModel(emptyModelYn: false, setModelPropertiesAction: ProcessChangePagingStyleBoundArguments);
				
				
                // The page name comes from the screen label, with "SalesContract Bulk Action"
                // passed as the fallback text.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SalesContract Bulk Action"));
			}
			
			// EmptyResult stays the result for Ajax requests on the failure paths, so those
			// callers get no view back, only the messages added to the controller.
			ActionResult actionResult = new EmptyResult();
			// The credit check runs before anything else; without credits, neither meta action nor
			// the internal action runs.
			if(HasCreditsToPerformAction("SalesContractIntegrationBulkAction.ChangePagingStyle"))
			{
				// A false result from the before-meta-action stops the action. In that case
				// ExecuteAfterActionMetaAction is not called either.
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					actionResult = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					// Credits are only recorded when the internal action reports success. A failed
					// action still runs the after-meta-action but is not recorded.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SalesContractIntegrationBulkAction.ChangePagingStyle", "SalesContractIntegrationBulkAction", "AlriTo");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					// Non-Ajax requests re-render the screen with the current model so that the
					// failure message can be shown.
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits are handled the same way as a failed before-meta-action: a
				// message is added, and a view is rendered only for non-Ajax requests.
				this.AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(this.ViewName, Model);
				}
			}
					
			return actionResult;
		}
		
		/// <summary>
		/// Overwrites every listed model value with the stored argument, including nulls, so any
		/// parameter missing from the request clears that value. It reads
		/// Model.SearchCriteria.Value and the other wrappers directly, so the model and those
		/// wrappers must already exist when it runs.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
				this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
				this.Model.PageNumber.Value = this._changePagingStylePageNumber;
				this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
				this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
				this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
				this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
				this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
				this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
				this.Model.SearchCriteria.Value.Reference.Value = this._changePagingStyleReference;
				this.Model.SearchCriteria.Value.State.Value = this._changePagingStyleState;
				this.Model.SearchCriteria.Value.CreatedFrom.Value = this._changePagingStyleCreatedFrom;
				this.Model.SearchCriteria.Value.CreatedTo.Value = this._changePagingStyleCreatedTo;
		}
		
		/// <summary>
		/// Follows the same steps as ChangePagingStyle, but keeps its arguments in its own
		/// _resultListGoToPage fields and runs ResultListGoToPageInternal.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(SalesContractIntegrationBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SalesContractIntegrationSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string state, string createdFrom, string createdTo)
		{
			// The perspective is set before any model work so that model initialisation and the
			// page and package lookups see the requested perspective.
			_currentPerspective = perspective;						
			this._resultListGoToPageAllWords2Search = allWords2Search;
			this._resultListGoToPagePageNumber = pageNumber;
			this._resultListGoToPageStartIdx = startIdx;
			this._resultListGoToPageEndIdx = endIdx;
			this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			this._resultListGoToPageOrderParam = orderParam;
			this._resultListGoToPageSearchExecuted = searchExecuted;
			this._resultListGoToPageReference = reference;
			this._resultListGoToPageState = state;
			
			
			// Unparseable or missing dates become null here too, so the date filters are cleared
			// rather than rejected.
			DateTime tmpCreatedFrom;
            if(DateTime.TryParse(createdFrom, out tmpCreatedFrom)){
                this._resultListGoToPageCreatedFrom = tmpCreatedFrom;
            }else{
                this._resultListGoToPageCreatedFrom = null;
            }
		
			DateTime tmpCreatedTo;
            if(DateTime.TryParse(createdTo, out tmpCreatedTo)){
                this._resultListGoToPageCreatedTo = tmpCreatedTo;
            }else{
                this._resultListGoToPageCreatedTo = null;
            }
		
			// The stored model is updated, and the context URL refreshed, before the credit and
			// meta-action checks run.
			if (ModelStorageEnabled)
			{
                ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null)
			{
                if(!_currentPerspective.HasValue)
                {
				    this._currentPerspective = perspective;                		
                }
				// This flag is set only on the go-to-page path before the model is built.
				// ChangePagingStyle leaves it untouched when it builds its model.
				AvoidCallingInitTransaction = true;
				// ProcessResultListGoToPageBoundArguments is passed as the callback, so the
				// go-to-page arguments reach the model while it is being built.
				InitializeModel(emptyModelYn: false, setModelPropertiesAction: ProcessResultListGoToPageBoundArguments);
								
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SalesContract Bulk Action"));
			}
			
			ActionResult actionResult = new EmptyResult();
			// The credit key names this action, so ResultListGoToPage is checked and recorded
			// separately from ChangePagingStyle.
			if(HasCreditsToPerformAction("SalesContractIntegrationBulkAction.ResultListGoToPage"))
			{
				if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					actionResult = ResultListGoToPageInternal();
					ExecuteAfterActionMetaAction("ResultListGoToPage");
					if (IsActionSuccesful())
					{
						// The recorded key is the screen code followed by the action key, and it
						// is written only after a successful internal action.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SalesContractIntegrationBulkAction.ResultListGoToPage", "SalesContractIntegrationBulkAction", "AlriTo");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Without enough credits nothing is executed; only the message is added, plus a
				// re-rendered view for non-Ajax requests.
				this.AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(this.ViewName, Model);
				}
			}
					
			// Returns the internal action's result on success, a re-rendered view on non-Ajax
			// failures, and otherwise the initial EmptyResult.
			return actionResult;
		}
		
	}
}
