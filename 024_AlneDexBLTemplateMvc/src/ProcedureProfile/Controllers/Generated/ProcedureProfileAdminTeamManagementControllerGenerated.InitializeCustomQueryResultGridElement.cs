/*
 * Builds, at most once per controller instance, a dynamic grid bound to the model's custom query
 * result, plus a link that switches the grid's paging style.
 * InitializeCustomQueryResultGridElement creates the grid and attaches a numbered paginator and a
 * gradual-bind paginator, both posting back to CustomQueryResultGridGoToPage. It makes gradual
 * bind the active style and then calls the link initializer to set the grid's change-paging-style
 * button. The link is parented to the grid field, so the grid is assigned before the link is
 * built, and clicking the link posts the current search state to ChangePagingStyle by Ajax.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

#pragma warning disable
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// Defines the partial class for the ProcedureProfileAdminTeamManagementControllerGenerated class.
	/// </summary>
	public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated
	{
		/// <summary>
		/// Lazily creates the custom query result grid, its paginators and its node identifier.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridElement()
		{
			// Repeated calls keep the existing grid, so paginators and the node identifier are set
			// up only once.
			if (this._grdCustomQueryResultGrid == null)
			{
				// One empty-text wrapper serves as both help text and title, so the grid shows no
				// label.
				var noLabelWrapperText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(String.Empty);
				// The element key is built from "BusinessLine.", the area name and the controller
				// and grid name; for an area named Admin it reads
				// "BusinessLine.Admin.ProcedureProfileAdminTeamManagement.grdCustomQueryResultGrid".
				this._grdCustomQueryResultGrid = new global::Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("BusinessLine." + AREA_NAME + "." + "ProcedureProfileAdminTeamManagement.grdCustomQueryResultGrid")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid",
					ValueNode = () => this.Model.CustomQueryResult,
					IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CustomSearchMode.Value.Value),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = noLabelWrapperText,
					Title= noLabelWrapperText,
					ColumnDefinitions = new CustomList<QueryResultColumnModel>(this.Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
					RowData = new CustomList<QueryResultRowModel>(this.Model.CustomQueryResult.Value.Select(vn => vn.Value)),
				};
				// Paginators are attached only when the result node has a value; each one receives
				// the child node count and the flag saying whether more child nodes exist.
				if (this.Model.CustomQueryResult.Value != null)
				{
					// The numbered paginator posts back to CustomQueryResultGridGoToPage in this
					// area and controller, carrying all current view arguments.
					var paginatorNumbered = new MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
					paginatorNumbered.PostBackTrigger = new MVCViewElementPostBackTrigger();
					paginatorNumbered.PostBackTrigger.AreaName = AREA_NAME;
					paginatorNumbered.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					paginatorNumbered.PostBackTrigger.ControllerName = "ProcedureProfileAdminTeamManagement";
					paginatorNumbered.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
					this._grdCustomQueryResultGrid.Paginators.Add(paginatorNumbered);
					// The gradual-bind paginator gets the same postback target, and because it is
					// made active at the end, it is the default paging style.
					var paginatorGradualBind = new MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					paginatorGradualBind.PostBackTrigger = new MVCViewElementPostBackTrigger();
					paginatorGradualBind.PostBackTrigger.AreaName = AREA_NAME;
					paginatorGradualBind.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					paginatorGradualBind.PostBackTrigger.ControllerName = "ProcedureProfileAdminTeamManagement";
					paginatorGradualBind.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
					this._grdCustomQueryResultGrid.Paginators.Add(paginatorGradualBind);
					this._grdCustomQueryResultGrid.ActivePaginator = paginatorGradualBind;
					// The grid field is already assigned at this point, which the link needs as
					// its parent element before it is attached as the paging-style button.
					this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
				// When the result node is enabled, it gets an identifier named after the grid's
				// Id, tying the model node to this grid element.
				if (this.Model.CustomQueryResult != null && this.Model.CustomQueryResult.IsEnabled)
				{
					var elementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
					elementNodeIdentifier.Name = "grdCustomQueryResultGrid";
					this.Model.CustomQueryResult.NodeId = elementNodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Lazily creates the link that switches between the grid's paging styles.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			// Repeated calls keep the existing link, so its click trigger is added only once.
			if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// The same "Change paging style" wrapper serves as help text, title and visible
				// link text.
				var noLabelWrapperText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine." + AREA_NAME + "." + "ProcedureProfileAdminTeamManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => true ),
					ParentElement = this._grdCustomQueryResultGrid,
					HelpText = noLabelWrapperText,
					Title= noLabelWrapperText,
					Text = noLabelWrapperText,
					OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false ),
				};
				// This branch runs only when the link text is a format wrapper; otherwise no
				// sentence-values attribute is written.
				if(this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapperOfText = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var wrapper in stringFormatValueWrapperOfText.Values)
					{
						// Each format value becomes a pair with an empty Key, and a value that is
						// absent is sent as an empty string.
						sentenceValues.Add(new { Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					// The pairs are serialized as JSON into the data-sentencevalues HTML
					// attribute.
					this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Clicking posts by Ajax to ChangePagingStyle and blocks the form while the
				// request is pending. Model values such as perspective, page number, indexes and
				// paging style are turned into strings when the link is built. The text and select
				// fields are passed as element references, so their values are read when the
				// trigger fires. displayAdvancedParams is a jQuery expression sent unencoded and
				// evaluated in the browser.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() {
						AreaName = AREA_NAME,
						ControllerName = "ProcedureProfileAdminTeamManagement",
						ActionName = "ChangePagingStyle",
						UseAjax=true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() { Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()), }, 
                                new MVCViewArgument() { Name = "initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString()), }, 
                                new MVCViewArgument() { Name = "allWords2Search",
                                Value =  new MVCViewFormElementArgumentValue { Element= () => this._txtAllWords2SearchAdvanced }, },
                                new MVCViewArgument() { Name = "pageNumber",
                                Value = new StringValueWrapper(this.Model.PageNumber.ToString()), }, 
                                new MVCViewArgument() { Name = "startIndex",
                                Value = new StringValueWrapper(this.Model.StartIndex.ToString()), }, 
                                new MVCViewArgument() { Name = "endIndex",
                                Value = new StringValueWrapper(this.Model.EndIndex.ToString()), }, 
                                new MVCViewArgument() { Name = "currentPagingStyle",
                                Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()), }, 
                                new MVCViewArgument() { Name = "displayAdvancedParams",
                                Value =  new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas=true }, AvoidEncode=true }, 
                                new MVCViewArgument() { Name = "orderParam",

                                Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()), }, 
                                new MVCViewArgument() { Name = "searchExecuted",
                                Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()), }, 
                                new MVCViewArgument() { Name = "name",
                                Value =  new MVCViewFormElementArgumentValue { Element= () => this._txtName }, },
                                new MVCViewArgument() { Name = "description",
                                Value =  new MVCViewFormElementArgumentValue { Element= () => this._txtDescription }, },
                                new MVCViewArgument() { Name = "reference",
                                Value =  new MVCViewFormElementArgumentValue { Element= () => this._txtReference }, },
                                new MVCViewArgument() { Name = "procedureUniqueName",
                                Value =  new MVCViewFormElementArgumentValue { Element= () => this._selProcedureUniqueName }, }}),
					});
				// After the click trigger is attached, the link is passed to
				// GetServiceActionConfiguration together with the ChangePagingStyle action key.
				this.GetServiceActionConfiguration(new string[] { "ProcedureProfileAdminTeamManagement.ChangePagingStyle" }, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}
	}
}

#pragma warning restore
