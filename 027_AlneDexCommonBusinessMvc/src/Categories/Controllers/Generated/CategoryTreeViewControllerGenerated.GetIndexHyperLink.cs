/*
 * Partial controller code for the category tree view that builds its return hyperlink, page and
 * package identifiers, runs its GET actions and loads its model from the categories service.
 * Cancel, ApplyFilter, ClearFilter, IsIESubmit and HasMoreResultsSubmit all pass through one
 * sequence: a credit check, a before-action meta step, an overridable Internal method, an
 * after-action meta step and, on success, a credit record. The tree JSON endpoints serialize
 * whatever their virtual Internal methods return. InitModelInternal fills Model, which the
 * hyperlink and identifier methods then read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Resolvers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated
{
	public abstract partial class CategoryTreeViewControllerGenerated
	{

		#region Hyperlink and Indetifier
		/// <summary>
		/// Builds the Index URL from the current model, so Model must be non-null here;
		/// GetHyperLink checks that before calling. Each value is written with its default string
		/// form and is not URL-encoded.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			var stringBuilder = new StringBuilder();
			stringBuilder.Append("Categories/CategoryTreeView/Index");
			// Perspective is always written first and opens the query string, so every optional
			// parameter after it is joined with '&'.
			stringBuilder.AppendFormat("?{0}={1}", "Perspective",Model.CurrentPerspective);
			// Nothing sets isFirst to true, so each later separator comes out as '&'. For example,
			// Perspective X with only CategTypeCode 5 set gives
			// "Categories/CategoryTreeView/Index?Perspective=X&CategTypeCode=5".
			var isFirst = false;
			// Each optional value is added only when the nullable has a value, so an unset filter
			// leaves no empty "name=" pair in the URL.
			if(Model.CategoryTypeRefDataCodeToDisplay.HasValue)
			{
				stringBuilder.Append(isFirst ? '?' : '&');
				stringBuilder.AppendFormat("{0}={1}", "CategTypeCode",Model.CategoryTypeRefDataCodeToDisplay);
				isFirst = false;
			}
			if(Model.SecondaryCategoryTypeRefDataCodeToDisplay.HasValue)
			{
				stringBuilder.Append(isFirst ? '?' : '&');
				stringBuilder.AppendFormat("{0}={1}", "SupCategTypeCode",Model.SecondaryCategoryTypeRefDataCodeToDisplay);
				isFirst = false;
			}
			if(Model.CategorySelectionRuleToDisplay.HasValue)
			{
				stringBuilder.Append(isFirst ? '?' : '&');
				stringBuilder.AppendFormat("{0}={1}", "CategSelectionRule",Model.CategorySelectionRuleToDisplay);
				isFirst = false;
			}
			if(Model.SecondaryCategorySelectionRuleToDisplay.HasValue)
			{
				stringBuilder.Append(isFirst ? '?' : '&');
				stringBuilder.AppendFormat("{0}={1}", "SupCategSelectionRule",Model.SecondaryCategorySelectionRuleToDisplay);
				isFirst = false;
			}
			if(Model.ExtraCallBackArgument.HasValue)
			{
				stringBuilder.Append(isFirst ? '?' : '&');
				stringBuilder.AppendFormat("{0}={1}", "ExtraCallBackArgument",Model.ExtraCallBackArgument);
				isFirst = false;
			}
			if(Model.HasMultiSelection.HasValue)
			{
				stringBuilder.Append(isFirst ? '?' : '&');
				stringBuilder.AppendFormat("{0}={1}", "HasMultiSelection",Model.HasMultiSelection);
				isFirst = false;
			}
			if(Model.FilterByCategoryTypeCode.HasValue)
			{
				stringBuilder.Append(isFirst ? '?' : '&');
				stringBuilder.AppendFormat("{0}={1}", "FilterByCategoryTypeCode",Model.FilterByCategoryTypeCode);
				isFirst = false;
			}
			if(Model.FilterByCategoryCode.HasValue)
			{
				stringBuilder.Append(isFirst ? '?' : '&');
				stringBuilder.AppendFormat("{0}={1}", "FilterByCategoryCode",Model.FilterByCategoryCode);
				isFirst = false;
			}
			if(Model.CategorizationCatalogVersion.HasValue)
			{
				stringBuilder.Append(isFirst ? '?' : '&');
				stringBuilder.AppendFormat("{0}={1}", "CategorizationCatalogVersion",Model.CategorizationCatalogVersion);
				isFirst = false;
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Returns a link only for a model whose InitAction is Index; a null model or any other
		/// init action gives null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperlinkString = null;
			if (Model != null && Model.InitAction == CategoryTreeViewInitActionEnum.Index)
			{
				hyperlinkString = GetIndexHyperLink();
			}
			
			return hyperlinkString;
		}

		/// <summary>
		/// With a model, the page identifier is set only for the SubordinatedTo perspective and is
		/// null for any other perspective. With no model at all, the same identifier is returned.
		/// </summary>
		protected override string GetPageId()
		{
			string pageIdString = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == CategoryTreeViewPerspectiveEnum.SubordinatedTo)
				{
					pageIdString = "66000936";
				}
			}
			else
			{
				pageIdString = "66000936";
			}
			
			return pageIdString;
		}
		
		/// <summary>
		/// Unlike GetPageId, a null model gives null here; only the SubordinatedTo perspective
		/// yields the package identifier.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageIdString = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == CategoryTreeViewPerspectiveEnum.SubordinatedTo)
				{
					packageIdString = "categories.66000936";
				}
			}
			
			return packageIdString;
		}
		#endregion Hyperlink and Indetifier
		
        #region Actions
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
        {
			// EmptyResult is the default, and an AJAX request keeps it when either check fails, so
			// only the added message reaches the client.
			ActionResult result = new EmptyResult();
			
			// The credit check comes first; if it fails, neither meta action nor CancelInternal
			// runs.
			if (HasCreditsToPerformAction("CategoryTreeView.Cancel"))
					{
						if(ExecuteBeforeActionMetaAction("Cancel"))
						{
							result = CancelInternal();
							// The after-action meta step runs whatever CancelInternal returned,
							// but the credit is recorded only when IsActionSuccesful reports
							// success.
							ExecuteAfterActionMetaAction("Cancel");
							if(IsActionSuccesful())
							{
								// The credited action key is the screen code followed by
								// ".CategoryTreeView.Cancel".
								CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoryTreeView.Cancel", "CategoryTreeView", "CommonBusiness");
							}
						}
						else
						{
							AddExecuteBeforeActionFailedMessage("Cancel");
							if (!Request.IsAjaxRequest())
							{
								// A non-AJAX request re-renders the current view with the failure
								// message, and InitializeElements is called before View so the
								// page can be built.
								InitializeElements();
								result = View(ViewName, Model);
							}
						}
					}
					else
					{
						AddCreditsInsufficientMessage();
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
			
			
			return result;
		}
		
		/// <summary>
		/// By default, cancelling closes the modal; an override can return any other result.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			
				return CloseModal();
							
		}
	
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ApplyFilter()
        {
			ActionResult result = new EmptyResult();
			
			if (HasCreditsToPerformAction("CategoryTreeView.ApplyFilter"))
					{
						if(ExecuteBeforeActionMetaAction("ApplyFilter"))
						{
							result = ApplyFilterInternal();
							ExecuteAfterActionMetaAction("ApplyFilter");
							if(IsActionSuccesful())
							{
								CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoryTreeView.ApplyFilter", "CategoryTreeView", "CommonBusiness");
							}
						}
						else
						{
							AddExecuteBeforeActionFailedMessage("ApplyFilter");
							if (!Request.IsAjaxRequest())
							{
								InitializeElements();
								result = View(ViewName, Model);
							}
						}
					}
					else
					{
						AddCreditsInsufficientMessage();
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
			
			
			return result;
		}
		
		/// <summary>
		/// The view is rebuilt with elements and view actions and the current Model, so any filter
		/// values already bound into Model show in the output.
		/// </summary>
		protected virtual ActionResult ApplyFilterInternal()
		{
			
				InitializeElements();
				InitializeViewActions();
				return View(ViewName, Model);
							
		}
	
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ClearFilter()
        {
			ActionResult result = new EmptyResult();
			
			if (HasCreditsToPerformAction("CategoryTreeView.ClearFilter"))
					{
						if(ExecuteBeforeActionMetaAction("ClearFilter"))
						{
							result = ClearFilterInternal();
							ExecuteAfterActionMetaAction("ClearFilter");
							if(IsActionSuccesful())
							{
								CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoryTreeView.ClearFilter", "CategoryTreeView", "CommonBusiness");
							}
						}
						else
						{
							AddExecuteBeforeActionFailedMessage("ClearFilter");
							if (!Request.IsAjaxRequest())
							{
								InitializeElements();
								result = View(ViewName, Model);
							}
						}
					}
					else
					{
						AddCreditsInsufficientMessage();
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
			
			
			return result;
		}
		
		/// <summary>
		/// The shown body is the same as ApplyFilterInternal: it re-renders the current Model. Any
		/// resetting of filter values is left to an override or to the meta actions.
		/// </summary>
		protected virtual ActionResult ClearFilterInternal()
		{
			
				InitializeElements();
				InitializeViewActions();
				return View(ViewName, Model);
							
		}
	
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult IsIESubmit(bool? isIEResultPlaceholder)
 		{
 			// The argument is stored in a field before any check runs, so hooks and the Internal
 			// method can read it even when the credit check later fails.
 			_isIESubmitIsIEResultPlaceholder = isIEResultPlaceholder;
			
			// The bound-arguments hook and the context URL update run only when model storage is
			// on, and both happen before the credit check.
			if (ModelStorageEnabled)
			{
				ProcessIsIESubmitBoundArguments();
 				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			
			if (HasCreditsToPerformAction("CategoryTreeView.IsIESubmit"))
					{
						if(ExecuteBeforeActionMetaAction("IsIESubmit"))
						{
							result = IsIESubmitInternal();
							ExecuteAfterActionMetaAction("IsIESubmit");
							if(IsActionSuccesful())
							{
								CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoryTreeView.IsIESubmit", "CategoryTreeView", "CommonBusiness");
							}
						}
						else
						{
							AddExecuteBeforeActionFailedMessage("IsIESubmit");
							if (!Request.IsAjaxRequest())
							{
								InitializeElements();
								result = View(ViewName, Model);
							}
						}
					}
					else
					{
						AddCreditsInsufficientMessage();
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
			
			
			return result;
		}
		
		protected virtual ActionResult IsIESubmitInternal()
		{
			
				InitializeElements();
				InitializeViewActions();
				return View(ViewName, Model);
							
		}
	
		/// <summary>
		/// An empty hook by default; an override can copy the stored argument into the model before
		/// the context URL is updated.
		/// </summary>
		protected virtual void ProcessIsIESubmitBoundArguments()
		{
			
		}
		

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult HasMoreResultsSubmit(bool? hasMoreResultsResultPlaceholder)
 		{
 			// Same sequence as IsIESubmit: store the argument, optionally process it and update
 			// the context URL, then run the credit-checked action.
 			_hasMoreResultsSubmitHasMoreResultsResultPlaceholder = hasMoreResultsResultPlaceholder;
			
			if (ModelStorageEnabled)
			{
				ProcessHasMoreResultsSubmitBoundArguments();
 				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			
			if (HasCreditsToPerformAction("CategoryTreeView.HasMoreResultsSubmit"))
					{
						if(ExecuteBeforeActionMetaAction("HasMoreResultsSubmit"))
						{
							result = HasMoreResultsSubmitInternal();
							ExecuteAfterActionMetaAction("HasMoreResultsSubmit");
							if(IsActionSuccesful())
							{
								CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoryTreeView.HasMoreResultsSubmit", "CategoryTreeView", "CommonBusiness");
							}
						}
						else
						{
							AddExecuteBeforeActionFailedMessage("HasMoreResultsSubmit");
							if (!Request.IsAjaxRequest())
							{
								InitializeElements();
								result = View(ViewName, Model);
							}
						}
					}
					else
					{
						AddCreditsInsufficientMessage();
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
			
			
			return result;
		}
		
		protected virtual ActionResult HasMoreResultsSubmitInternal()
		{
			
				InitializeElements();
				InitializeViewActions();
				return View(ViewName, Model);
							
		}
	
		/// <summary>
		/// An empty hook by default, called only when ModelStorageEnabled is true.
		/// </summary>
		protected virtual void ProcessHasMoreResultsSubmitBoundArguments()
		{
			
		}
		
				
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CategoryTreeViewGetNodeChildren(string nodeId)
        {			
			// Common AJAX elements are turned off for this endpoint only, so the response holds
			// just the serialized children.
			RenderCommonAjaxElements = false;
			// AllowGet is needed because the endpoint takes GET and returns JSON; MVC refuses JSON
			// on GET without it.
			return  Json(CategoryTreeViewGetNodeChildrenInternal(nodeId), JsonRequestBehavior.AllowGet);			
        }

		/// <summary>
		/// The base version returns null, so the JSON response is null until an override supplies
		/// the child nodes for nodeId.
		/// </summary>
		protected virtual IEnumerable<Fenlalio.CommonLibrary.Helpers.JsTreeNode> CategoryTreeViewGetNodeChildrenInternal(string nodeId)
		{
			return null;
					
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CategoryTreeViewSearchTreeNodes(string searchText)
        {			
						
			// Unlike the GetNodeChildren endpoints, this one leaves RenderCommonAjaxElements as it
			// is.
			return  Json(CategoryTreeViewSearchTreeNodesInternal(searchText), JsonRequestBehavior.AllowGet);			
        }

		/// <summary>
		/// The base version returns null; an override supplies the matching strings for searchText.
		/// </summary>
		protected virtual IEnumerable<string> CategoryTreeViewSearchTreeNodesInternal(string searchText)
		{
			return null;
					
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CategoryTreeViewSecondaryGetNodeChildren(string nodeId)
        {			
			// Mirrors CategoryTreeViewGetNodeChildren for the secondary tree, with its own
			// overridable Internal method.
			RenderCommonAjaxElements = false;
			return  Json(CategoryTreeViewSecondaryGetNodeChildrenInternal(nodeId), JsonRequestBehavior.AllowGet);			
        }

		/// <summary>
		/// The base version returns null for the secondary tree as well.
		/// </summary>
		protected virtual IEnumerable<Fenlalio.CommonLibrary.Helpers.JsTreeNode> CategoryTreeViewSecondaryGetNodeChildrenInternal(string nodeId)
		{
			return null;
					
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CategoryTreeViewSecondarySearchTreeNodes(string searchText)
        {			
						
			return  Json(CategoryTreeViewSecondarySearchTreeNodesInternal(searchText), JsonRequestBehavior.AllowGet);			
        }

		/// <summary>
		/// The base version returns null for the secondary tree search as well.
		/// </summary>
		protected virtual IEnumerable<string> CategoryTreeViewSecondarySearchTreeNodesInternal(string searchText)
		{
			return null;
					
		}
		
#endregion Actions   
		#region Init Model
		
		protected override void InitModelInternal()
        {
			// When AvoidCallingInitTransaction is set, no service call is made, and Model and
			// CurrentPageName stay as they are.
			if(!this.AvoidCallingInitTransaction)
			{
				InitCategoryTreeViewModelResponseMessage result = null;
				// The using block disposes the service client as soon as the call returns, before
				// FillModel runs.
				using (CategoriesServiceClient svc = new CategoriesServiceClient())
				{
		            var request = new InitCategoryTreeViewModelRequestMessage(this.CurrentUserContext);
					// The request is created with the current user context first, and
					// FillInitModelRequestMessage can then add fields before it is sent.
					FillInitModelRequestMessage(request);
					result = svc.InitCategoryTreeViewModel(request);
				}
				// FillModel runs before CurrentPageName is set, since setting that property needs
				// Model to exist.
				FillModel(result);
	            // The page name is the screen label sentence for this screen code and
	            // "CategoryTreeView", wrapped as a StringValueWrapper.
	            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CategoryTreeView"));
			}
        }
        #endregion Init Model
	}
}
