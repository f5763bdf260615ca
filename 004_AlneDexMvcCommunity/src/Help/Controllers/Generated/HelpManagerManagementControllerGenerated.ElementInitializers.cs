/*
 * Builds parts of the help manager management view on demand as a tree of view elements: a
 * paging-style link for the custom query result grid, a separator row in the middle form, and a
 * bottom row whose link-box table holds option, folder and tool boxes. Each initializer creates
 * its element only while its backing field is null, so a repeated call leaves the existing element
 * in place. A parent initializer first assigns its own field, then calls each child initializer
 * and adds the child's field to its collection. Because the parent field is already set, each
 * child can use it as its ParentElement.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Widgets;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Contracts;
using AlneDex.Mvc.Community.Help.Models;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    /// <summary>
    /// Auto generated class for help manager management controller
    /// </summary>
    public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementModel>
    {
        #region Element initializers

        /// <summary>
        /// Creates the link that switches the paging style of the custom query result grid, and
        /// attaches an Ajax post to the ChangePagingStyle action. This method reads Model, so Model
        /// must be set before it runs.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // A guard that makes the method idempotent; the trigger is only added to OnClick here,
            // so a second call cannot attach a duplicate click handler.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
            	// One wrapper instance serves as help text, title and visible text, so all three
            	// show the same string.
            	StringValueWrapper linkelementText = new StringValueWrapper("Change paging style");
                // ParentElement takes whatever _grdCustomQueryResultGrid holds at this moment, so
                // the grid must be initialized first or the link is left with a null parent.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Help.HelpManagerManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle") { Controller = this, Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }), ParentElement = _grdCustomQueryResultGrid, HelpText = linkelementText, Title = linkelementText, Text = linkelementText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
				// Only a format-style text carries parameters; for a plain string wrapper the
				// data-sentencevalues attribute is never written.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringItem = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					// Each format parameter becomes an object with an empty Identifier, and a
					// parameter without a value is sent as an empty string rather than being
					// skipped, so the list keeps the parameters' positions.
					foreach (IValueWrapper<string> sentenceParameter in stringItem.Values)
					{
						sentenceValues.Add(new
		                {
		                    Identifier = string.Empty,
		                    Value = sentenceParameter.HasValue ? sentenceParameter.Value : string.Empty
		                });
					}
					// The parameter list is serialized as JSON into an HTML attribute, which makes
					// the sentence values available in the rendered markup.
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Arguments built with StringValueWrapper hold model values converted to strings
				// now, so later changes to the model are not reflected in this link. Form-element
				// arguments instead resolve their element through a lambda when the argument is
				// used, which lets those text box fields be assigned after this method. The
				// displayAdvancedParams value is a jQuery expression passed unencoded, so the
				// browser decides at click time whether the advanced search row is visible.
				// orderParam reads SearchCriteria.Value, so SearchCriteria must already have a
				// value.
				MVCViewElementCallActionTrigger loclinkbuttonOnClickCallActionTrigger = new MVCViewElementCallActionTrigger
				{ AreaName = AREA_NAME, ControllerName = "HelpManagerManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() 
				{ new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
				new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
				new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtAllWords2SearchAdvanced; } } },
				new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
				new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
				new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
				new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
				new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
				new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
				new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
				new MVCViewArgument() { Name = "pageId", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtPageId; } } },
				new MVCViewArgument() { Name = "pageTitle", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtPageTitle; } } },
				new MVCViewArgument() { Name = "urlForWiki", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtUrlForWiki; } } } }) };
				// The trigger is added only after all arguments are in place, since the whole
				// trigger object is built in one expression.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(loclinkbuttonOnClickCallActionTrigger);
				// The action key given here matches the controller and action names used by the
				// trigger, in the form "HelpManagerManagement.ChangePagingStyle".
				GetServiceActionConfiguration(new string[] { "HelpManagerManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds the second separator row of the middle form, which contains a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                // The cell collection must exist before the child is added; the child initializer
                // runs first so that its field is non-null when it is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// The cell's only content is its FormSeparator CSS class; it has no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 };
            }
        }
        
        /// <summary>
        /// Builds the bottom row of the main table, which holds a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = _tblMainTable };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Builds the bottom row's only cell, which wraps the links table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = _tblMainTableTrRowBottom };
                // Unlike a row, a cell holds nested elements through ChildElements rather than
                // Cells.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// The links table is added to the cell as a child element, and it contains the single row
        /// of boxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm", CssClass = "LinksContainer", ParentElement = _tblMainTableTrRowBottomTdCell1 };
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Adds five cells in a fixed order: options box, separator, folders box, separator, tools
        /// box. The order of the Add calls sets their left-to-right order in the row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes", ParentElement = _tblMainTableTrRowBottomTdCell1TblForm };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// This cell holds the options link box and takes 32 percent of the row's width.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell", Width = Unit.Percentage(32), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Builds the options link box and fills it with the create and delete links.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // As in the grid link, one wrapper is shared by the box's help text and title
                // until the title is replaced below.
                StringValueWrapper boxelementText = new StringValueWrapper(@"");
              
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Help.HelpManagerManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, HelpText = boxelementText, Title = boxelementText };
				// The two link initializers must run before the Fields.Add calls, because those
				// calls add the link fields they assign.
				this.InitializeCreateBoxLinkElement();
				this.InitializeDeleteBoxLinkElement();
				// Replacing Title gives it its own wrapper with the text "Options", while HelpText
				// keeps the wrapper set when the box was created.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper(@"Options");
				// The create link is added before the delete link, so it is listed first in the
				// box.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
            }
        }
        
        #endregion

    }
}
