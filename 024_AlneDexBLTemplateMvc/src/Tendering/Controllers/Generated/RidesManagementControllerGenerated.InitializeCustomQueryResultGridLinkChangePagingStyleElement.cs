/*
 * Lazily builds elements of the rides management view: a link inside the custom query result grid
 * that posts an AJAX request to the ChangePagingStyle action, and rows and cells of the main
 * layout table. Each initializer runs only while its backing field is null. It sets the
 * controller, id and parent, stores the element in its field, and then calls its child's
 * initializer and adds the child's field to its own collection. Because the child reads its parent
 * from that field, the parent must be stored before the child is built. A parent field that is
 * still null when an initializer runs leaves that element's ParentElement null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Community.Rides.Models.Generated;
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
	
	
	public abstract partial class RidesManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<RidesManagementModel>
	{
		
		/// <summary>
		/// Initializes the Control '_grdCustomQueryResultGridLnkLinkChangePagingStyle'.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			// The null guard makes repeated calls harmless: the link and its click trigger are
			// built once, and later calls keep the first instance with the values captured at that
			// time.
			if ((this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null))
			{
				MVCViewLink linkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.RidesManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle");
				linkChangePagingStyle.Controller = this;
				linkChangePagingStyle.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";
				// The visibility is a delegate evaluated on demand, and here it always yields
				// true.
				linkChangePagingStyle.IsVisible = new DelegateValueWrapper<bool?>(delegate()
				{
					return true;
				});
				linkChangePagingStyle.ParentElement = _grdCustomQueryResultGrid;
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper helpLabel = new StringValueWrapper("Change paging style");
				linkChangePagingStyle.HelpText = helpLabel;
				linkChangePagingStyle.Title = helpLabel;
				linkChangePagingStyle.Text = helpLabel;
				linkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
				{
					return false;
				});
				// The link is stored in its field before the format check below, because that
				// check reads the text back through the field.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle = linkChangePagingStyle;
				// The sentence-values attribute is only written when the text is a format wrapper.
				// With the plain string wrapper assigned above, this depends on how
				// StringValueWrapper relates to StringFormatValueWrapper.
				if ((this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
				{
					List<object> items = new List<object>();
					StringFormatValueWrapper sfvExpr = (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> c in sfvExpr.Values)
					{
						// Each format value becomes an entry with an empty Key. A wrapper without
						// a value contributes an empty string, so the list keeps one entry per
						// format value.
						items.Add(new { Key = String.Empty, Value = (c.HasValue ? c.Value : String.Empty) });
					}
					// The entries are serialized as JSON into the data-sentencevalues HTML
					// attribute on the link.
					this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(items);
				}
				// The cast to MVCViewElement reaches the OnClick trigger collection. The action
				// trigger built next is appended to it.
				MVCViewElementTriggerCollection triggerChangePagingStyle = ((MVCViewElement)(this._grdCustomQueryResultGridLnkLinkChangePagingStyle)).OnClick;
				MVCViewElementCallActionTrigger actionTriggerChangePagingStyle = new MVCViewElementCallActionTrigger();
				actionTriggerChangePagingStyle.AreaName = AREA_NAME;
				actionTriggerChangePagingStyle.ControllerName = "RidesManagement";
				actionTriggerChangePagingStyle.ActionName = "ChangePagingStyle";
				// The click posts asynchronously and blocks the form while the request runs.
				actionTriggerChangePagingStyle.UseAjax = true;
				actionTriggerChangePagingStyle.BlockForm = true;
				actionTriggerChangePagingStyle.Method = HttpVerbs.Post;
				// Arguments come in three kinds. Model values are turned into strings now and
				// frozen, and form-element arguments resolve their field through a lambda when the
				// value is read. The displayAdvancedParams literal is a jQuery expression that the
				// browser evaluates, telling whether the advanced search row is visible.
				actionTriggerChangePagingStyle.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
							// For example, if Model.PageNumber is 3 when this runs, the link keeps
							// posting "3" on later clicks, because the cached link is never
							// rebuilt while its field is set.
							Name="perspective",
							Value= new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
						},
						new MVCViewArgument() {
							Name="initAction",
							Value= new StringValueWrapper(this.Model.InitAction.ToString()),
						},
						new MVCViewArgument() {
							Name="allWords2Search",
							Value= new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced },
						},
						new MVCViewArgument() {
							Name="pageNumber",
							Value= new StringValueWrapper(this.Model.PageNumber.ToString()),
						},
						new MVCViewArgument() {
							Name="startIndex",
							Value= new StringValueWrapper(this.Model.StartIndex.ToString()),
						},
						new MVCViewArgument() {
							Name="endIndex",
							Value= new StringValueWrapper(this.Model.EndIndex.ToString()),
						},
						new MVCViewArgument() {
							Name="currentPagingStyle",
							Value= new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
						},
						new MVCViewArgument() {
							Name="displayAdvancedParams",
							Value= new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas=true }, AvoidEncode=true,
						},
						new MVCViewArgument() {
							Name="orderParam",
							Value= new StringValueWrapper((this.Model.SearchCriteria).Value.OrderParam.ToString()),
						},
						new MVCViewArgument() {
							Name="searchExecuted",
							Value= new StringValueWrapper(this.Model.SearchExecuted.ToString()),
						},
						new MVCViewArgument() {
							Name="name",
							Value= new MVCViewFormElementArgumentValue() { Element = () => _txtName },
						},
						new MVCViewArgument() {
							Name="description",
							Value= new MVCViewFormElementArgumentValue() { Element = () => _txtDescription },
						},
						new MVCViewArgument() {
							Name="categoryCode",
							Value= new MVCViewFormElementArgumentValue() { Element = () => _hdnCategoryCodeHidden },
						},
						new MVCViewArgument() {
							Name="publishDateFrom",
							Value= new MVCViewFormElementArgumentValue() { Element = () => _dtmbPublishDateFrom },
						},
						new MVCViewArgument() {
							Name="publishDateTo",
							Value= new MVCViewFormElementArgumentValue() { Element = () => _dtmbPublishDateTo },
						},
						new MVCViewArgument() {
							Name="totalBuyersWaitingFrom",
							Value= new MVCViewFormElementArgumentValue() { Element = () => _txtTotalBuyersWaitingFrom },
						},
						new MVCViewArgument() {
							Name="totalBuyersWaitingTo",
							Value= new MVCViewFormElementArgumentValue() { Element = () => _txtTotalBuyersWaitingTo },
						},
						new MVCViewArgument() {
							Name="totalBuyersWithRideFrom",
							Value= new MVCViewFormElementArgumentValue() { Element = () => _txtTotalBuyersWithRideFrom },
						},
						new MVCViewArgument() {
							Name="totalBuyersWithRideTo",
							Value= new MVCViewFormElementArgumentValue() { Element = () => _txtTotalBuyersWithRideTo },
						},
				});
				// The trigger is appended, so any triggers already on OnClick stay and run
				// alongside it.
				triggerChangePagingStyle.Add(actionTriggerChangePagingStyle);
				this.GetServiceActionConfiguration(new string[] {
							"RidesManagement.ChangePagingStyle"}, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}
		
		/// <summary>
		/// Initializes the Control '_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2'.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// The guard builds the second form separator row at most once.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
			{
				MVCViewTableRow tableRowFormSeparator2 = new MVCViewTableRow();
				tableRowFormSeparator2.Controller = this;
				tableRowFormSeparator2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
				tableRowFormSeparator2.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				// The row is stored before its cell is built, so the cell's ParentElement reads
				// the row rather than null.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = tableRowFormSeparator2;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				// The cell initializer fills the field added on the next line. If that field is
				// already set, the existing cell is added without rebuilding it.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the Control '_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1'.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
			{
				MVCViewTableCell formSeparator2Cell1 = new MVCViewTableCell();
				formSeparator2Cell1.Controller = this;
				formSeparator2Cell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
				// Only the FormSeparator CSS class distinguishes this empty cell. It has no child
				// elements.
				formSeparator2Cell1.CssClass = "FormSeparator";
				formSeparator2Cell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = formSeparator2Cell1;
			}
		}
		
		/// <summary>
		/// Initializes the Control '_tblMainTableTrRowBottom'.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			// The bottom row of the main table follows the same build-once pattern as the
			// separator row.
			if ((this._tblMainTableTrRowBottom == null))
			{
				MVCViewTableRow tableRowBottom = new MVCViewTableRow();
				tableRowBottom.Controller = this;
				tableRowBottom.Id = "tblMainTable_trRowBottom";
				tableRowBottom.ParentElement = _tblMainTable;
				// As with the separator row, the field is set first so the bottom cell can take it
				// as its parent.
				this._tblMainTableTrRowBottom = tableRowBottom;
				this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1Element();
				this._tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the Control '_tblMainTableTrRowBottomTdCell1'.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			// The guard makes the bottom cell and its form table get built once.
			if ((this._tblMainTableTrRowBottomTdCell1 == null))
			{
				MVCViewTableCell bottomCell1 = new MVCViewTableCell();
				bottomCell1.Controller = this;
				bottomCell1.Id = "tblMainTable_trRowBottom_tdCell1";
				bottomCell1.ParentElement = _tblMainTableTrRowBottom;
				this._tblMainTableTrRowBottomTdCell1 = bottomCell1;
				// The child collection must exist before the form table is added. The form table's
				// field is read only after its initializer has run.
				this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormElement();
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
	}
}
