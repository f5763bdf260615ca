/*
 * Builds, on first request, part of the controller's tree of view elements: the second separator
 * row of the middle form table, the main table's bottom row with its nested links table and row of
 * box cells, the "Options" link box, and a link on the custom query result grid that posts a
 * change of paging style. Each Initialize method tests its backing field for null, creates the
 * element, sets Controller, Id and ParentElement, then calls the Initialize method of each child
 * and adds that child to its own collection. The fields are shared partial-class state, so each
 * element is built once and later calls return without changing anything. A parent field read for
 * ParentElement must already hold its element when the child is created, or the child keeps a null
 * parent.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Action;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Documentation;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Sentences;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	public abstract partial class ScopeManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.ScopeManagementModel>
	{
		/// <summary>
		/// Creates the second separator row of the form table in the middle cell. Its parent is
		/// read from _tblMainTableTrRowMiddleTdCell1TblForm at this moment, so that table should be
		/// built before this runs.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// The null guard makes repeated calls harmless: the row is neither rebuilt nor added
			// to its cell collection a second time.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
				// The collection has to exist before the child is added two lines below.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				// The row is already stored in its field, so the cell built here gets a non-null
				// ParentElement pointing back at this row.
				this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		/// <summary>
		/// A leaf cell with no child elements; its look comes only from the FormSeparator CSS
		/// class.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.CssClass = "FormSeparator";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
			}
		}
		/// <summary>
		/// Creates the main table's bottom row, parented to _tblMainTable, which must already be
		/// set for the back reference to be non-null.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			if (this._tblMainTableTrRowBottom == null)
			{
				this._tblMainTableTrRowBottom = new MVCViewTableRow();
				this._tblMainTableTrRowBottom.Controller = this;
				this._tblMainTableTrRowBottom.Id = "tblMainTable_trRowBottom";
				this._tblMainTableTrRowBottom.ParentElement = this._tblMainTable;
				this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowBottomCell1Element();
				this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
			}
		}
		/// <summary>
		/// Creates the single cell of the bottom row. It holds a nested table, so it uses
		/// ChildElements rather than Cells.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (this._tblMainTableTrRowBottomTdCell1 == null)
			{
				this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell();
				this._tblMainTableTrRowBottomTdCell1.Controller = this;
				this._tblMainTableTrRowBottomTdCell1.Id = "tblMainTable_trRowBottom_tdCell1";
				this._tblMainTableTrRowBottomTdCell1.ParentElement = this._tblMainTableTrRowBottom;
				this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The nested table reads this cell from its field as its parent, which is why the
				// cell is stored before this call.
				this.InitializeMainTableRowBottomCell1FormElement();
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
		/// <summary>
		/// Creates the nested table that groups the link boxes under the LinksContainer class. Its
		/// row goes into ChildElements, not a Cells collection like the rows above.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable();
				this._tblMainTableTrRowBottomTdCell1TblForm.Controller = this;
				this._tblMainTableTrRowBottomTdCell1TblForm.Id = "tblMainTable_trRowBottom_tdCell1_tblForm";
				this._tblMainTableTrRowBottomTdCell1TblForm.CssClass = "LinksContainer";
				this._tblMainTableTrRowBottomTdCell1TblForm.ParentElement = this._tblMainTableTrRowBottomTdCell1;
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowBottomCell1FormBoxesElement();
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}
		/// <summary>
		/// Creates the row that holds the boxes. Cells are added in call order, so the rendered
		/// order is options, separator, folders, separator, tools; swapping a pair of lines
		/// reorders the columns.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Controller = this;
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes";
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm;
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				// Each cell's Initialize call comes right before its Add, because Add reads the
				// field that call fills in.
				this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}
		/// <summary>
		/// Creates the options cell, which holds only the link box widget built below.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Controller = this;
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell";
				// Unit parses the string as a percentage, so this cell takes 32 percent of the
				// row's width.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Width = new System.Web.UI.WebControls.Unit("32%");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}
		/// <summary>
		/// Creates the link box widget whose only field is the create-box link. The constructor key
		/// joins the area, controller and element id with dots.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// One empty wrapper serves as both HelpText and Title; HelpText keeps it, while
				// Title is replaced further down.
				StringValueWrapper helpText = new StringValueWrapper("");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Administration.ScopeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Controller = this;
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions";
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.HelpText = helpText;
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = helpText;
				// Builds _lnkCreateBoxLink here so the field holds the link when it is added to
				// Fields.
				this.InitializeCreateBoxLinkElement();
				// Title is set after the link is built, replacing the empty wrapper assigned two
				// lines above with the fixed caption.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
			}
		}
		/// <summary>
		/// Creates the grid link that lets the user switch the paging style of the custom query
		/// results.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// The same wrapper instance is used as help text, title and link text.
				StringValueWrapper text = new StringValueWrapper("Change paging style");
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Administration.ScopeManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle");
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Controller = this;
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.HelpText = text;
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Title = text;
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text = text;
				// The delegate is evaluated when the value is read and always returns false, so
				// the link opens in the current window.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				{
					return false;
				});
				// This block runs only when Text is a StringFormatValueWrapper. For each format
				// value it adds an object with an empty Description and the value, or an empty
				// string when HasValue is not true. With values "a" and one without a value, the
				// attribute holds two entries, with Value "a" and Value "".
				if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var formatWrapper = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var v in formatWrapper.Values)
					sentenceValues.Add(new { Description= string.Empty, Value = (v.HasValue == true ? v.Value : string.Empty)});
					this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The visibility delegate always returns true, so the link is shown whenever the
				// grid is.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return true;
				});
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.ParentElement = this._grdCustomQueryResultGrid;
				// The click trigger calls ScopeManagement.ChangePagingStyle in the Administration
				// area by AJAX POST. BlockForm is set so the form is blocked while the request
				// runs.
				MVCViewElementCallActionTrigger _grdCustomQueryResultGridLnkLinkChangePagingStyle_OnClickTrggChangePagingStyle = new MVCViewElementCallActionTrigger();
				_grdCustomQueryResultGridLnkLinkChangePagingStyle_OnClickTrggChangePagingStyle.AreaName = "Administration";
				_grdCustomQueryResultGridLnkLinkChangePagingStyle_OnClickTrggChangePagingStyle.ControllerName = "ScopeManagement";
				_grdCustomQueryResultGridLnkLinkChangePagingStyle_OnClickTrggChangePagingStyle.ActionName = "ChangePagingStyle";
				_grdCustomQueryResultGridLnkLinkChangePagingStyle_OnClickTrggChangePagingStyle.UseAjax = true;
				_grdCustomQueryResultGridLnkLinkChangePagingStyle_OnClickTrggChangePagingStyle.BlockForm = true;
				_grdCustomQueryResultGridLnkLinkChangePagingStyle_OnClickTrggChangePagingStyle.Method = HttpVerbs.Post;
				// Model values are turned into strings now, so they keep the model state from the
				// first call while the link stays cached. Model.SearchCriteria must have a value
				// here, because OrderParam is read through .Value. The text box arguments use
				// lambdas, so those elements are looked up only when the argument is evaluated.
				// The displayAdvancedParams argument is a jQuery expression passed as a literal,
				// not encoded, so the browser reports whether the advanced search row is visible.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle_OnClickTrggChangePagingStyle.Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
					new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
					new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtAllWords2SearchAdvanced} },
					new MVCViewArgument() {Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
					new MVCViewArgument() {Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
					new MVCViewArgument() {Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
					new MVCViewArgument() {Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
					new MVCViewArgument() {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },AvoidEncode = true },
					new MVCViewArgument() {Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
					new MVCViewArgument() {Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
					new MVCViewArgument() {Name = "name", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtName} },
					new MVCViewArgument() {Name = "code", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtCode} }
				);
				// The trigger is attached only after its arguments are complete, so the click
				// handler gets the full argument list.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(_grdCustomQueryResultGridLnkLinkChangePagingStyle_OnClickTrggChangePagingStyle);
				// Passes the ScopeManagement.ChangePagingStyle action name and the finished link
				// to GetServiceActionConfiguration, which runs once the trigger is in place.
				this.GetServiceActionConfiguration(new List<string>(new string[]{"ScopeManagement.ChangePagingStyle"}), this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}
	}
}
