/*
 * Builds, once per controller instance, the view elements for part of the opportunities widget
 * management page: a "Change paging style" link in the custom query result grid, plus the
 * separator row and the bottom rows, cells and tables of the main layout table. Each Initialize
 * method returns at once if its backing field is already set; otherwise it creates the element
 * with an Id, this controller and a parent, then runs each child's initializer and adds the child
 * field to its Cells or ChildElements. The parent field is assigned before the child initializers
 * run, because each child reads that field as its ParentElement.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enums;
using AlneDex.Services.Community.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Interfaces;
using AlneDex.Services.Community.Contracts.Commons;
using Fenlalio.Translator.Mvc.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated{
	public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel> {
		/// <summary>
		/// Configure the element elements and child elements
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement(){
			// This null check makes repeated calls harmless, but a second call also keeps the link
			// built the first time, including the model values its trigger captured then.
			if ((this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null))
			{
				// One wrapper backs HelpText, Title and Text, so all three always show the same
				// string.
				StringValueWrapper commonText = new StringValueWrapper("Change paging style");
				// ParentElement reads _grdCustomQueryResultGrid now, so the grid should be
				// initialized first; if that field is still null here, the link is created with a
				// null parent.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(()=>true),
					ParentElement = this._grdCustomQueryResultGrid,
					HelpText = commonText, Title = commonText, Text = commonText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
};
				// Only runs when Text holds a StringFormatValueWrapper. It exposes the format's
				// values to the page as a JSON list in the data-sentencevalues attribute, one
				// entry per value, in the same order.
				if((this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)){
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentence = (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string> currenctValue in sentence.Values)
					{
						// Any value whose HasValue is not true becomes an empty string, so no
						// entry is dropped. For example, values "a" and an unset one give two
						// entries with values "a" and "", each with an empty order.
						sentenceValues.Add(new{order=string.Empty, value=((currenctValue.HasValue==true))?currenctValue.Value:string.Empty});
}
					this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
				// The click trigger sends an Ajax POST to ChangePagingStyle in this area and
				// blocks the form while it runs. StringValueWrapper arguments take the model's
				// values as strings now, so this method needs Model and those properties set, or
				// it throws. The form-element arguments hold lambdas that read the element fields
				// only when invoked, so those elements may still be uninitialized here.
				// displayAdvancedParams is a jQuery expression passed as a literal, true when the
				// advanced search row is visible on the page.
				MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "OpportunitiesWidgetManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
						new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
						new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = ()=>this._txtAllWords2SearchAdvanced}},
						new MVCViewArgument() {Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
						new MVCViewArgument() {Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
						new MVCViewArgument() {Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
						new MVCViewArgument() {Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
						new MVCViewArgument() {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true}, AvoidEncode = true},
						new MVCViewArgument() {Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
						new MVCViewArgument() {Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
						new MVCViewArgument() {Name = "title", Value = new MVCViewFormElementArgumentValue() {Element = ()=>this._txtTitle}},
						new MVCViewArgument() {Name = "description", Value = new MVCViewFormElementArgumentValue() {Element = ()=>this._txtDescription}},
						new MVCViewArgument() {Name = "widgetCode", Value = new MVCViewFormElementArgumentValue() {Element = ()=>this._txtWidgetCode}},
						new MVCViewArgument() {Name = "companyCode", Value = new MVCViewFormElementArgumentValue() {Element = ()=>this._hdnCompanyCodeHidden}},
						new MVCViewArgument() {Name = "companyCodeText", Value = new MVCViewFormElementArgumentValue() {Element = ()=>this._txtCompanyCodeText}},
						new MVCViewArgument() {Name = "marketCode", Value = new MVCViewFormElementArgumentValue() {Element = ()=>this._selMarketCode}},
						new MVCViewArgument() {Name = "procedureProfileName", Value = new MVCViewFormElementArgumentValue() {Element = ()=>this._selProcedureProfileName}},
					})};
				// Add appends to the link's click handlers; because of the null check above, this
				// trigger is attached once per link.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(trigger);
				// Runs after the trigger is attached, passing the ChangePagingStyle service action
				// name together with the finished link to the base class.
				this.GetServiceActionConfiguration(new string[]{"OpportunitiesWidgetManagement.ChangePagingStyle"}, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}
		
		/// <summary>
		/// Configure the container elements and child elements
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element(){
			// tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
			{
				// The separator row sits in the middle cell's form table and holds a single cell.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null) {Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", Controller = this, ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
				// Cells must exist before the child is added below, or the Add call would fail on
				// null.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				// If the cell was built by an earlier call, this initializer does nothing and the
				// existing cell is the one added next.
				this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		
		/// <summary>
		/// Configure the container elements and child elements
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element(){
			// tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
			{
				// A leaf cell styled FormSeparator. It gets no child collection, so it renders
				// only as a separator.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null) {Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", Controller = this, ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2};
			}
		}
		
		/// <summary>
		/// Configure the container elements and child elements
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement(){
			// tblMainTable_trRowBottom
			if ((this._tblMainTableTrRowBottom == null))
			{
				// The bottom row hangs directly off the main table, with one cell holding the
				// links table.
				this._tblMainTableTrRowBottom = new MVCViewTableRow(null) {Id = "tblMainTable_trRowBottom", Controller = this, ParentElement = this._tblMainTable};
				this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				// The row field is already set, so the cell created here gets this row as its
				// parent.
				this.InitializeMainTableRowBottomCell1Element();
				this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
			}
		}
		
		/// <summary>
		/// Configure the container elements and child elements
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element(){
			// tblMainTable_trRowBottom_tdCell1
			if ((this._tblMainTableTrRowBottomTdCell1 == null))
			{
				// Unlike the row, this cell holds child elements rather than cells, so it uses a
				// ChildElements collection.
				this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null) {Id = "tblMainTable_trRowBottom_tdCell1", Controller = this, ParentElement = this._tblMainTableTrRowBottom};
				this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This creates the form table that the next line adds; without this call, a null
				// would be added.
				this.InitializeMainTableRowBottomCell1FormElement();
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
		
		/// <summary>
		/// Configure the container elements and child elements
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement(){
			// tblMainTable_trRowBottom_tdCell1_tblForm
			if ((this._tblMainTableTrRowBottomTdCell1TblForm == null))
			{
				// The LinksContainer table under the bottom cell holds the boxes row as its only
				// child.
				this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null) {Id = "tblMainTable_trRowBottom_tdCell1_tblForm", CssClass = "LinksContainer", Controller = this, ParentElement = this._tblMainTableTrRowBottomTdCell1};
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Sets the boxes row field read by the next line; the row takes this table as its
				// parent.
				this.InitializeMainTableRowBottomCell1FormBoxesElement();
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}
		
		/// <summary>
		/// Configure the container elements and child elements
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement(){
			// tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes
			if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null))
			{
				// The boxes row gets five cells. The order of the Add calls sets their
				// left-to-right order: options, separator, folders, separator, tools.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null) {Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes", Controller = this, ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm};
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				// Each initializer sets its cell field just before that field is added, so all
				// five adds read a set field.
				this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				// The folders cell sits between the two separator cells, so moving any of these
				// call pairs changes the row's layout.
				this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				// The tools cell is added last and ends the row.
				this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}
	}
	
}
