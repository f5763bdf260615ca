/*
 * Builds, once each and on demand, parts of a view element tree for the company registry
 * configuration screen: a "Change paging style" link in the custom query result grid that posts a
 * ChangePagingStyle action, a separator row in the middle form, and the bottom row, cell and links
 * table of the main table. Each Initialize method returns at once when its backing field is
 * already set, so repeated calls leave the existing element untouched. Otherwise it creates the
 * element and sets Controller, Id and ParentElement. Parent methods run their child's initializer
 * and only then add the child field to their collection, so a parent always adds a child that has
 * just been built. ParentElement takes whatever the parent field holds at that moment, so parents
 * are expected to exist first.
 */
#define MVCGEN
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{	
	using System;
	using System.Collections.Generic;
	
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.Mvc.Community.Companies.Models;
	using System.Web.Mvc;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using System.Web;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	
	
	public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementModel>
	{
		
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			// The null check makes the element a per-controller singleton: the Model values
			// captured below are read only on the first call.
			if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper tmp5119 = new StringValueWrapper("Change paging style");
				// The concatenation joins into one name ending in
				// "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", the same suffix as the Id
				// set below.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagement.grdCustomQueryResultGrid_lnkLinkC" +
						"hangePagingStyle");
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.Controller = this;
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";
				// Visibility and OpenInNewWindow are delegates evaluated when read; here they
				// always yield true and false.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => true);
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.ParentElement = _grdCustomQueryResultGrid;
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.HelpText = tmp5119;
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Title = tmp5119;
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text = tmp5119;
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => false);
				// This block runs only when Text is a StringFormatValueWrapper; with the
				// StringValueWrapper assigned above it is skipped unless that type derives from
				// StringFormatValueWrapper.
				if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
				{
					List<object> textSearchSentences = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper wrapper = (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> element in wrapper.Values)
					{
						// Each format value becomes an entry with an empty label; a value without
						// HasValue gives empty text, so the list has one entry per value in
						// Values.
						textSearchSentences.Add(new {
								label = string.Empty,
								text = (element.HasValue ? element.Value : string.Empty)});
					}
					// The entries are stored in the data-sentencevalues attribute as JSON made
					// ready for an HTML attribute.
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSearchSentences);
				}
				// The click posts the ChangePagingStyle action by Ajax and blocks the form.
				// Arguments built from base.Model are turned into strings now, so a later change
				// to, say, PageNumber is not seen: a page number of 3 is sent as "3" for the life
				// of this element. Form-element arguments hold lambdas, so those fields are read
				// only when the lambda runs and may be set after this method. base.Model,
				// SearchCriteria and SearchCriteria.Value must be non-null here, as they are
				// dereferenced. displayAdvancedParams is a jQuery expression sent as a literal,
				// without encoding, so it reports whether the advanced search row is visible in
				// the browser at click time.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = AREA_NAME, ControllerName = "CompanyRegistryConfigManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())}, 
								new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString())}, 
								new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtAllWords2SearchAdvanced}}, 
								new MVCViewArgument() {Name = "pageNumber", Value = new StringValueWrapper(base.Model.PageNumber.ToString())}, 
								new MVCViewArgument() {Name = "startIndex", Value = new StringValueWrapper(base.Model.StartIndex.ToString())}, 
								new MVCViewArgument() {Name = "endIndex", Value = new StringValueWrapper(base.Model.EndIndex.ToString())}, 
								new MVCViewArgument() {Name = "currentPagingStyle", Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())}, 
								new MVCViewArgument() {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {AvoidCommas = true}, AvoidEncode = true}, 
								new MVCViewArgument() {Name = "orderParam", Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())}, 
								new MVCViewArgument() {Name = "searchExecuted", Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())}, 
								new MVCViewArgument() {Name = "id", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtId}}, 
								new MVCViewArgument() {Name = "portalCode", Value = new MVCViewFormElementArgumentValue() {Element = () => _hdnPortalCodeHidden}}, 
								new MVCViewArgument() {Name = "portalCodeText", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtPortalCodeText}}, 
								new MVCViewArgument() {Name = "state", Value = new MVCViewFormElementArgumentValue() {Element = () => _selState}}, 
								new MVCViewArgument() {Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbCreateDateFrom}}, 
								new MVCViewArgument() {Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbCreateDateTo}}, 
								new MVCViewArgument() {Name = "versionDateFrom", Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbVersionDateFrom}}, 
								new MVCViewArgument() {Name = "versionDateTo", Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbVersionDateTo}}})});
				// Called after the trigger is added, passing the link together with the one key
				// for its action.
				base.GetServiceActionConfiguration(new List<string>() {
							"CompanyRegistryConfigManagement.ChangePagingStyle"}, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}
		
		/// <summary>
		/// Builds the separator row, whose single cell is created by the next method.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				// The cell must be built before the Add below, which adds whatever the cell field
				// holds after this call.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
				// The cell only carries the FormSeparator style and gets no child elements.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.CssClass = "FormSeparator";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
			}
		}
		
		/// <summary>
		/// Builds the bottom row of the main table, with _tblMainTable as its parent.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			if ((_tblMainTableTrRowBottom == null))
			{
				this._tblMainTableTrRowBottom = new MVCViewTableRow();
				_tblMainTableTrRowBottom.Controller = this;
				this._tblMainTableTrRowBottom.Id = "tblMainTable_trRowBottom";
				this._tblMainTableTrRowBottom.ParentElement = this._tblMainTable;
				this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				// The cell initializer runs before Add so that Add takes the newly built cell.
				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if ((_tblMainTableTrRowBottomTdCell1 == null))
			{
				this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell();
				_tblMainTableTrRowBottomTdCell1.Controller = this;
				this._tblMainTableTrRowBottomTdCell1.Id = "tblMainTable_trRowBottom_tdCell1";
				this._tblMainTableTrRowBottomTdCell1.ParentElement = this._tblMainTableTrRowBottom;
				// The child collection is created before the child initializer, so the Add below
				// has a collection to add to.
				this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
		
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			if ((_tblMainTableTrRowBottomTdCell1TblForm == null))
			{
				// Builds the nested table styled as LinksContainer, inside the bottom cell.
				this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable();
				_tblMainTableTrRowBottomTdCell1TblForm.Controller = this;
				this._tblMainTableTrRowBottomTdCell1TblForm.Id = "tblMainTable_trRowBottom_tdCell1_tblForm";
				this._tblMainTableTrRowBottomTdCell1TblForm.CssClass = "LinksContainer";
				this._tblMainTableTrRowBottomTdCell1TblForm.ParentElement = this._tblMainTableTrRowBottomTdCell1;
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The boxes row is built here and then added; Add takes whatever the field holds
				// after this call.
				InitializeMainTableRowBottomCell1FormBoxesElement();
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}
	}
}
#pragma warning restore 1591
