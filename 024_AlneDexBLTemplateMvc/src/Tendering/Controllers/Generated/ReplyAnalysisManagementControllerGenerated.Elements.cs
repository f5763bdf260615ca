/*
 * Builds and caches two view elements for the custom query result screen: the dynamic grid that
 * shows query rows and the link that switches its paging style. Each initializer runs its setup
 * only while its backing field is null, so later calls change nothing. The grid is bound to the
 * model's CustomQueryResult node; when that node has a value, two paginators that post back to the
 * same page action are attached, and the change-paging-style link is then built as the grid's
 * toggle button. The link's ParentElement reads the grid field, so the grid field must be assigned
 * before the link is initialized.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.DataSheetManager.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Validation;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementModel>
    {
        #region Elements
		
		/// <summary>
		/// Creates and initializes the grdCustomQueryResultGrid element
		/// </summary>
		public virtual void InitializeCustomQueryResultGridElement()
		{
			// Lazy guard: the whole setup, including the paginators and node identifier, happens
			// only on the first call.
			if(_grdCustomQueryResultGrid == null)
			{
				var nullStringWrapper = new StringValueWrapper("");

				
				var element = new MVCViewDynamicGrid("BusinessLine.Tendering.ReplyAnalysisManagement.grdCustomQueryResultGrid");
				element.Controller = this;
				element.Id = "grdCustomQueryResultGrid";
						// ValueNode and IsVisible are delegates, so they read the model each time
						// they are evaluated, not once here.
						element.ValueNode = () => this.Model.CustomQueryResult;
						element.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value);
						// This parent field is read now, at initialization, rather than through a
						// delegate.
						element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
						element.HelpText = nullStringWrapper;
						element.Title = nullStringWrapper;
				
						//Set the grid columns and rows
						element.ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
						element.RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value));
						
				// The field is set before the paginator block because the link built below takes
				// this field as its parent.
				_grdCustomQueryResultGrid = element;
				
				// Paging is set up only when the result node holds a value; otherwise the grid has
				// no paginators and no paging-style button.
				if (Model.CustomQueryResult.Value != null)
				{
					
					// Both paginators get the same child count, more-rows flag and postback
					// action, so switching style keeps the same paging state.
					var numberedPaginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
							numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
							numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
							numberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
							numberedPaginator.PostBackTrigger.ControllerName = "ReplyAnalysisManagement";
							// GetAllMvcViewArguments is called separately for each paginator, so
							// each trigger receives its own argument collection.
							numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(numberedPaginator);

					var bindPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
				    bindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    bindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    bindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    bindPaginator.PostBackTrigger.ControllerName = "ReplyAnalysisManagement";
                    bindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();		
					_grdCustomQueryResultGrid.Paginators.Add(bindPaginator);
					
					// The gradual-bind paginator is active by default, even though the numbered
					// one was added first.
					_grdCustomQueryResultGrid.ActivePaginator = bindPaginator;
					
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}

				// The node gets an identifier named after the grid only when the node exists and
				// is enabled.
				if(!object.ReferenceEquals(this.Model.CustomQueryResult, null) && this.Model.CustomQueryResult.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
					nodeIdentifier.Name = "grdCustomQueryResultGrid";
					this.Model.CustomQueryResult.NodeId = nodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Creates and initializes the grdCustomQueryResultGrid_lnkLinkChangePagingStyle element
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			// Same lazy guard as the grid: the click trigger below is added only on the first
			// call, so repeated calls do not stack duplicate triggers.
			if(_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper holding the fixed label serves as help text, title and link text.
				var nullStringWrapper = new StringValueWrapper("Change paging style");

				
				var element = new MVCViewLink("BusinessLine.Tendering.ReplyAnalysisManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle");
				element.Controller = this;
				element.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";
						element.IsVisible = new DelegateValueWrapper<bool?>(() => true);
						element.ParentElement = this._grdCustomQueryResultGrid;
						element.HelpText = nullStringWrapper;
						element.Title = nullStringWrapper;
						element.Text = nullStringWrapper;
						element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = element;
			
				// Only a format wrapper has parameters to expose; each parameter becomes a
				// Key/Value pair with an empty key, and a parameter without a value is written as
				// an empty string.
				if(_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					StringFormatValueWrapper formatElement = (StringFormatValueWrapper) _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text;
					foreach (var parameter in formatElement.Values)
						sentenceValues.Add(new { Key = string.Empty, Value = parameter.HasValue ? parameter.Value : string.Empty});

					this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			
			// OnClick is a trigger collection, and the call-action trigger is appended to it.
			var trigger = _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick;
			var callActionTrigger = new MVCViewElementCallActionTrigger();
                callActionTrigger.AreaName = AREA_NAME;
				callActionTrigger.ControllerName = "ReplyAnalysisManagement";
				callActionTrigger.ActionName = "ChangePagingStyle";
				// The click posts by Ajax and blocks the form while the request runs.
				callActionTrigger.UseAjax = true;
				callActionTrigger.BlockForm = true;
				callActionTrigger.Method = HttpVerbs.Post;
// Model values are turned into strings now, so they reflect the state at initialization; for
// example, a PageNumber of 3 is sent as "3" whatever the page later becomes. Form-element
// arguments instead read the current field values through their delegates. displayAdvancedParams
// is a jQuery expression sent unencoded and evaluated in the browser, giving true or false
// depending on whether the advanced search row is visible.
callActionTrigger.Arguments = new MVCViewArgumentCollection(){new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, 
new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, 
new MVCViewArgument {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtAllWords2SearchAdvanced}}, 
new MVCViewArgument {Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
new MVCViewArgument {Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}, 
new MVCViewArgument {Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}, 
new MVCViewArgument {Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, 
new MVCViewArgument {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true},
new MVCViewArgument {Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, 
new MVCViewArgument {Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
new MVCViewArgument {Name = "reference", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtReference}}, 
new MVCViewArgument {Name = "buyerDossierUniqueIdentifier", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtBuyerDossierUniqueIdentifier}}, 
new MVCViewArgument {Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue(){Element = () => _dtmbCreateDateFrom}}, 
new MVCViewArgument {Name = "createDateTo", Value = new MVCViewFormElementArgumentValue(){Element = () => _dtmbCreateDateTo}}																				};
				trigger.Add(callActionTrigger);
			// The action key "ReplyAnalysisManagement.ChangePagingStyle" is passed together with
			// the link so the service action configuration for that action is applied to this
			// element.
			GetServiceActionConfiguration(new List<string>() {"ReplyAnalysisManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}

		#endregion
    }
}
