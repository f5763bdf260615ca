/*
 * Serves the page-redirection management screen of the tendering area. It maps the selected
 * perspective to a page id and a package id, rebuilds the Index URL from the current search and
 * paging state, and handles two GET/POST actions: changing the paging style and jumping to a
 * result page. Each action first stores its raw request arguments in fields, converting the two
 * date strings with DateTime.TryParse. It then copies them into the model, either at once when
 * model storage is enabled, or through the bound-arguments callback handed to InitializeModel when
 * no model exists yet. Both actions then run the same gate: a credit check, a before-action meta
 * action, the internal handler, an after-action meta action, and a credit charge only when the
 * action succeeded. GetHyperLink, GetPageId and GetPackageId each check for a null model before
 * reading Model.CurrentPerspective.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.DataContract;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataContractMappers;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.PageManagement;
using Fenlalio.CommonLibrary.MvcMetaStore.UIElementExtensions;
using Fenlalio.CommonLibrary.Reflection.Expressions;
using Fenlalio.Logging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using DataContractMapper = Fenlalio.CommonLibrary.MvcLib.DataContractMappers.DataContractMapper;
using Defs = Fenlalio.CommonLibrary.Common.Defs;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
	namespace Generated
	{
		/// <summary>
		/// Controller implementation for PageRedirectionManagement pageId. NOTE: THIS CODE IS GENERATED. DO NOT TOUCH. THIS CODE WILL BE OVERWRITTEN!
		/// </summary>
		public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
		{
			#region Hyper Links

			/// <summary>
			/// Executed when command IndexLink is clicked. Responsible for returning the link to action's controller 
			/// </summary>
			protected virtual string GetIndexHyperLink()
			{
				// Builds a relative URL from the Index path, with the perspective as the first
				// query parameter, then appends each search and paging value that is present. For
				// example, with only AllWords2Search set to "red door", the perspective parameter
				// is followed by "&AllWords2Search=red+door".
				System.Text.StringBuilder urlBuilder = new System.Text.StringBuilder();
				urlBuilder.Append("Tendering/PageRedirectionManagement/Index");
				urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
				// hasCurrentParam is never set to true, so every conditional below appends '&'.
				// This relies on the Perspective parameter having already opened the query string
				// with '?'.
				bool hasCurrentParam = false;
  
				// Each search-criteria value is guarded by SearchCriteria.HasValue as well as by
				// its own HasValue, so absent criteria omit all of these parameters.
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
				{
					urlBuilder.Append(hasCurrentParam ? '?' : '&');
					// Free-text values, this one and Title, are URL-encoded so spaces and reserved
					// characters such as '&' cannot break the query string. The numeric, boolean,
					// enum and date values are appended without encoding.
					urlBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
					hasCurrentParam = false;
				}
                
                // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit
                // directly on the model rather than inside SearchCriteria, so they need only their
                // own HasValue check.
                if (Model.PageNumber.HasValue)
				{
					urlBuilder.Append(hasCurrentParam ? '?' : '&');
					urlBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);
					hasCurrentParam = false;
				}
                
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
				{
					urlBuilder.Append(hasCurrentParam ? '?' : '&');
					urlBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
					hasCurrentParam = false;
				}
                
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
				{
					urlBuilder.Append(hasCurrentParam ? '?' : '&');
					urlBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
					hasCurrentParam = false;
				}
                
                if (Model.CurrentPagingStyle.HasValue)
				{
					urlBuilder.Append(hasCurrentParam ? '?' : '&');
					urlBuilder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
					hasCurrentParam = false;
				}
                
                if (Model.DisplayAdvancedParams.HasValue)
				{
					urlBuilder.Append(hasCurrentParam ? '?' : '&');
					urlBuilder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
					hasCurrentParam = false;
				}
                
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
				{
					urlBuilder.Append(hasCurrentParam ? '?' : '&');
					urlBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
					hasCurrentParam = false;
				}
                
                if (Model.SearchExecuted.HasValue)
				{
					urlBuilder.Append(hasCurrentParam ? '?' : '&');
					urlBuilder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
					hasCurrentParam = false;
				}
                
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Id.HasValue)
				{
					urlBuilder.Append(hasCurrentParam ? '?' : '&');
					urlBuilder.AppendFormat("Id={0}", Model.SearchCriteria.Value.Id);
					hasCurrentParam = false;
				}
                
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Title.HasValue)
				{
					urlBuilder.Append(hasCurrentParam ? '?' : '&');
					urlBuilder.AppendFormat("Title={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Title.Value));
					hasCurrentParam = false;
				}
                
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ActiveFrom.HasValue)
				{
					urlBuilder.Append(hasCurrentParam ? '?' : '&');
					// The action methods in this class take ActiveFrom and ActiveUntil back as
					// strings and turn any text that fails DateTime.TryParse into null.
					urlBuilder.AppendFormat("ActiveFrom={0}", Model.SearchCriteria.Value.ActiveFrom);
					hasCurrentParam = false;
				}
                
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ActiveUntil.HasValue)
				{
					urlBuilder.Append(hasCurrentParam ? '?' : '&');
					urlBuilder.AppendFormat("ActiveUntil={0}", Model.SearchCriteria.Value.ActiveUntil);
					hasCurrentParam = false;
				}
                
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Status.HasValue)
				{
					urlBuilder.Append(hasCurrentParam ? '?' : '&');
					urlBuilder.AppendFormat("Status={0}", Model.SearchCriteria.Value.Status);
					hasCurrentParam = false;
				}

				return urlBuilder.ToString();
			}

			/// <summary>
			/// Executed when model is initialized and command for action execution is not executed.
			/// </summary>
			protected override string GetHyperLink()
			{
				// Returns null when there is no model or when the init action is anything other
				// than Index, so only the Index init action yields a link.
				string retValue = null;
				if (this.Model != null)
				{
					if (this.Model.InitAction == PageRedirectionManagementInitActionEnum.Index)
					{
						retValue = GetIndexHyperLink();
					}
				}
				return retValue;
			}

			#endregion

			#region Management Setup

            /// <summary>
            /// Determines if the screen is current mvc management one or not.
            /// </summary>
			protected override bool IsMvcManagement() 
			{
				// Unconditionally true, so this screen is always treated as an MVC management
				// screen.
				return true;
			}
			
			/// <summary>
			///  Get the page id of the screen.
			/// </summary>
			protected override string GetPageId() 
			{
				// Each perspective maps to its own page id. A missing model falls back to the
				// Default perspective's id, while a perspective not listed here leaves the result
				// null.
				string retValue = null;
				if (this.Model != null)
				{
					if (this.Model.CurrentPerspective == PageRedirectionManagementPerspectiveEnum.Default)
					{
						retValue = "12005585";
					}
					else if (this.Model.CurrentPerspective == PageRedirectionManagementPerspectiveEnum.LastModified)
					{
						retValue = "12005594";
					}
					else if (this.Model.CurrentPerspective == PageRedirectionManagementPerspectiveEnum.All)
					{
						retValue = "12005600";
					}
					else if (this.Model.CurrentPerspective == PageRedirectionManagementPerspectiveEnum.Active)
					{
						retValue = "12005619";
					}
					else if (this.Model.CurrentPerspective == PageRedirectionManagementPerspectiveEnum.Canceled)
					{
						retValue = "12005628";
					}
					else if (this.Model.CurrentPerspective == PageRedirectionManagementPerspectiveEnum.Scheduled)
					{
						retValue = "12005637";
					}
					else if (this.Model.CurrentPerspective == PageRedirectionManagementPerspectiveEnum.Expired)
					{
						retValue = "12005646";
					}
				}
				else
				{
					retValue = "12005585";
				}
				return retValue;
			}

			/// <summary>
			///  Determine the package for current page.
			/// </summary>
			protected override string GetPackageId()
			{
				// Uses the same ids as GetPageId with a "tendering." prefix; for example, the
				// LastModified perspective gives "tendering.12005594". Unlike GetPageId, a null
				// model yields null rather than the Default package.
				string retValue = null;
				if (this.Model != null)
				{
					if (this.Model.CurrentPerspective == PageRedirectionManagementPerspectiveEnum.Default)
					{
						retValue = "tendering.12005585";
					}
					else if (this.Model.CurrentPerspective == PageRedirectionManagementPerspectiveEnum.LastModified)
					{
						retValue = "tendering.12005594";
					}
					else if (this.Model.CurrentPerspective == PageRedirectionManagementPerspectiveEnum.All)
					{
						retValue = "tendering.12005600";
					}
					else if (this.Model.CurrentPerspective == PageRedirectionManagementPerspectiveEnum.Active)
					{
						retValue = "tendering.12005619";
					}
					else if (this.Model.CurrentPerspective == PageRedirectionManagementPerspectiveEnum.Canceled)
					{
						retValue = "tendering.12005628";
					}
					else if (this.Model.CurrentPerspective == PageRedirectionManagementPerspectiveEnum.Scheduled)
					{
						retValue = "tendering.12005637";
					}
					else if (this.Model.CurrentPerspective == PageRedirectionManagementPerspectiveEnum.Expired)
					{
						retValue = "tendering.12005646";
					}
				}
				return retValue;
			}

			#endregion
			
			#region Execute Command Handlers

			/// <summary>
			/// Handles action ChangePagingStyle.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
			public ActionResult ChangePagingStyle(PageRedirectionManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract? orderParam, Boolean? searchExecuted, Int64? id, String title, string activeFrom, string activeUntil, AlneDex.Services.Community.Contracts.Tendering.RedirectionStatusDataContract? status)
			{
				// The raw arguments are kept in fields first because the model may not exist yet.
				// They are copied into it later, either directly or through the callback given to
				// InitializeModel.
				this._currentPerspective = perspective;
				this._changePagingStyleAllWords2Search = allWords2Search;
				this._changePagingStylePageNumber = pageNumber;
				this._changePagingStyleStartIdx = startIdx;
				this._changePagingStyleEndIdx = endIdx;
				this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
				this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
				this._changePagingStyleOrderParam = orderParam;
				this._changePagingStyleSearchExecuted = searchExecuted;
				this._changePagingStyleId = id;
				this._changePagingStyleTitle = title;
				// The dates arrive as strings and are parsed with DateTime.TryParse under the
				// current culture. A null, empty or unparseable string, such as "not a date",
				// leaves the field null instead of failing the request.
				DateTime activeFrom_value = DateTime.MinValue;
				if (DateTime.TryParse(activeFrom, out activeFrom_value))
				{
					this._changePagingStyleActiveFrom = activeFrom_value;
					}
				else
				{
					this._changePagingStyleActiveFrom = null;
				}
				DateTime activeUntil_value = DateTime.MinValue;
				if (DateTime.TryParse(activeUntil, out activeUntil_value))
				{
					this._changePagingStyleActiveUntil = activeUntil_value;
					}
				else
				{
					this._changePagingStyleActiveUntil = null;
				}
				this._changePagingStyleStatus = status;
  
                // With model storage enabled, ProcessChangePagingStyleBoundArguments writes
                // straight through this.Model, so the stored model must be present here. The
                // context URL is updated only after the copy, so it is built from the new values.
                if (this.ModelStorageEnabled)
				{
					ProcessChangePagingStyleBoundArguments();
					UpdateCurrentContextUrl();
				}

				// Without storage and without a model, a new model is built, and
				// ProcessChangePagingStyleBoundArguments is passed as the callback that applies
				// the stored arguments during initialization.
				if (this.ModelStorageEnabled == false && this.Model == null)
				{
                    if (this._currentPerspective == null)
				    {
				        this._currentPerspective = perspective;
				    }



					InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);

                    // The page name is set from GetScreenLabelSentenceValue for this screen code
                    // and the "Page Redirection Management" sentence. It is set only on this path,
                    // where the model was just created.
                    Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Page Redirection Management"));

				}

				// EmptyResult remains the answer for Ajax requests that fail the credit or
				// before-action checks. Non-Ajax requests instead get the view re-rendered with
				// the current model and the added message.
				ActionResult retValue = new EmptyResult();
				// The gate runs in this order: credits, then the before-action meta action, then
				// ChangePagingStyleInternal, then the after-action meta action. Credits are
				// charged through CreditViewAction only when IsActionSuccesful reports success,
				// under ScreenCode followed by ".PageRedirectionManagement.ChangePagingStyle".
				if (HasCreditsToPerformAction("PageRedirectionManagement.ChangePagingStyle"))
				{
					if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
					{
						retValue = ChangePagingStyleInternal();
						ExecuteAfterActionMetaAction("ChangePagingStyle");

						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "PageRedirectionManagement.ChangePagingStyle", "PageRedirectionManagement", "Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
						if (!Request.IsAjaxRequest())
						{
							// InitializeElements runs before View so the re-rendered page has its
							// elements prepared even though the internal handler did not run.
							InitializeElements();
							retValue = View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retValue = View(this.ViewName, this.Model);
					}
				}
				return retValue;
			}

			/// <summary>
			/// Represents a parameterless overload for the action.
			/// </summary>
			public ActionResult ChangePagingStyle()
			{
			    // Lets the action be called with no arguments. It uses the Default perspective and
			    // null for every search and paging value, so
			    // ProcessChangePagingStyleBoundArguments clears each model field it writes.
			    return ChangePagingStyle(perspective: Models.PageRedirectionManagementPerspectiveEnum.Default, allWords2Search: null, pageNumber: null, startIdx: null, endIdx: null, currentPagingStyle: null, displayAdvancedParams: null, orderParam: null, searchExecuted: null, id: null, title: null, activeFrom: null, activeUntil: null, status: null);
			}
			
			/// <summary>
			/// Responsible for processing the bound parameters to the model.
			/// </summary>
			protected virtual void ProcessChangePagingStyleBoundArguments()
			{
				// Every target is overwritten, including with null, so a parameter missing from
				// the request clears the matching model value rather than keeping the earlier one.
				// Model and SearchCriteria.Value are dereferenced without checks, so both must
				// exist when this runs.
				this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
				this.Model.PageNumber.Value = this._changePagingStylePageNumber;
				this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
				this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
				this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
				this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
				this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
				this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
				this.Model.SearchCriteria.Value.Id.Value = this._changePagingStyleId;
				this.Model.SearchCriteria.Value.Title.Value = this._changePagingStyleTitle;
				this.Model.SearchCriteria.Value.ActiveFrom.Value = this._changePagingStyleActiveFrom;
				this.Model.SearchCriteria.Value.ActiveUntil.Value = this._changePagingStyleActiveUntil;
				this.Model.SearchCriteria.Value.Status.Value = this._changePagingStyleStatus;

			}

			/// <summary>
			/// Handles action ResultListGoToPage.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
			public ActionResult ResultListGoToPage(PageRedirectionManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract? orderParam, Boolean? searchExecuted, Int64? id, String title, string activeFrom, string activeUntil, AlneDex.Services.Community.Contracts.Tendering.RedirectionStatusDataContract? status)
			{
				// Mirrors ChangePagingStyle field for field, but stores into its own set of
				// fields, so the two actions' arguments never overwrite each other.
				this._currentPerspective = perspective;
				this._resultListGoToPageAllWords2Search = allWords2Search;
				this._resultListGoToPagePageNumber = pageNumber;
				this._resultListGoToPageStartIdx = startIdx;
				this._resultListGoToPageEndIdx = endIdx;
				this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
				this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
				this._resultListGoToPageOrderParam = orderParam;
				this._resultListGoToPageSearchExecuted = searchExecuted;
				this._resultListGoToPageId = id;
				this._resultListGoToPageTitle = title;
				DateTime activeFrom_value = DateTime.MinValue;
				// Same date handling as in ChangePagingStyle: any text that DateTime.TryParse
				// rejects, including null, is stored as null.
				if (DateTime.TryParse(activeFrom, out activeFrom_value))
				{
					this._resultListGoToPageActiveFrom = activeFrom_value;
					}
				else
				{
					this._resultListGoToPageActiveFrom = null;
				}
				DateTime activeUntil_value = DateTime.MinValue;
				if (DateTime.TryParse(activeUntil, out activeUntil_value))
				{
					this._resultListGoToPageActiveUntil = activeUntil_value;
					}
				else
				{
					this._resultListGoToPageActiveUntil = null;
				}
				this._resultListGoToPageStatus = status;
  
                // As in ChangePagingStyle, the bound arguments are copied into the existing model
                // before the context URL is updated.
                if (this.ModelStorageEnabled)
				{
					ProcessResultListGoToPageBoundArguments();
					UpdateCurrentContextUrl();
				}

				if (this.ModelStorageEnabled == false && this.Model == null)
				{
                    if (this._currentPerspective == null)
				    {
				        this._currentPerspective = perspective;
				    }

					// This line is the one difference from ChangePagingStyle:
					// AvoidCallingInitTransaction is set before InitializeModel whenever a page
					// jump has to build a fresh model.
					AvoidCallingInitTransaction = true;

					InitializeModel(false, ProcessResultListGoToPageBoundArguments, null, null);

                    Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Page Redirection Management"));

				}

				ActionResult retValue = new EmptyResult();
				// Same credit and meta-action gate as ChangePagingStyle, charged under ScreenCode
				// followed by ".PageRedirectionManagement.ResultListGoToPage" and only after a
				// successful internal handler.
				if (HasCreditsToPerformAction("PageRedirectionManagement.ResultListGoToPage"))
				{
					if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
					{
						retValue = ResultListGoToPageInternal();
						ExecuteAfterActionMetaAction("ResultListGoToPage");

						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "PageRedirectionManagement.ResultListGoToPage", "PageRedirectionManagement", "Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							retValue = View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					// Insufficient credits skip the internal handler entirely. Non-Ajax callers
					// see the view with the added message, and Ajax callers get the EmptyResult.
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retValue = View(this.ViewName, this.Model);
					}
				}
				return retValue;
			}

			#endregion

        }
	}
}
