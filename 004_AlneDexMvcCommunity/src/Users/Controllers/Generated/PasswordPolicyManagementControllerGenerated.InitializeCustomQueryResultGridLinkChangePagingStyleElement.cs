/*
 * Lazily builds one branch of the controller's view-element tree: the grid link that posts a
 * ChangePagingStyle request, a separator row and cell inside the form table, and the main table's
 * bottom row down to its options cell. Each Initialize method creates its element only while its
 * backing field is null, sets Controller, Id and ParentElement, then calls its children's
 * initializers and adds their fields to its Cells or ChildElements collection. A child reads its
 * parent's field as ParentElement, so the parent field must be assigned before the child is
 * initialized. Repeat calls on an already built element do nothing.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// PasswordPolicyManagementControllerGenerated class is a partial definition of generated properties and methods for view elements stored in the MVC ViewElementBase collection
    /// On this level the view elements are just referenced by the Id as property key
    /// </summary>
    public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementModel>
    {
        /// <summary>
        /// InitializeCustomQueryResultGridLinkChangePagingStyleElement method is allowing automatic initialization of the MVCViewLink instance defined by Id: grdCustomQueryResultGrid_lnkLinkChangePagingStyle
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null check makes the method idempotent, so the link is built once and cached.
            // Model values captured below as strings therefore stay fixed for the life of the
            // cached link. After the click trigger is attached, the link is also passed to
            // GetServiceActionConfiguration under the key
            // "PasswordPolicyManagement.ChangePagingStyle".
            if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                StringValueWrapper titleSentencePageLinkChangePagingStyle;
                titleSentencePageLinkChangePagingStyle = new StringValueWrapper("Change paging style");
                // ParentElement reads _grdCustomQueryResultGrid as it is at this moment, so the
                // grid should be built first, or the link gets a null parent. IsVisible and
                // OpenInNewWindow are delegates that are evaluated when read, and they always
                // yield true and false.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Users.PasswordPolicyManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = (new DelegateValueWrapper<bool?>(() => (bool?)true)),
                    ParentElement = _grdCustomQueryResultGrid,
                    HelpText = titleSentencePageLinkChangePagingStyle,
                    Title = titleSentencePageLinkChangePagingStyle,
                    Text = titleSentencePageLinkChangePagingStyle,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => (bool)false)
                };
                // This block runs only when Text holds a StringFormatValueWrapper. In that case
                // the format's argument values are exposed to the client as a data attribute.
                if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper composedText = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // Values are copied in their original order. Each one becomes an object with
                    // an empty ID, and a value that has no content is stored as an empty string.
                    // For example, two values where the second has none become [{ID:"",
                    // OriginalValue:"a"}, {ID:"", OriginalValue:""}].
                    foreach (IValueWrapper<string> value in composedText.Values)
                    {
                        sentenceValues.Add(new { ID = string.Empty, OriginalValue = value.HasValue ? value.Value : string.Empty });
                    }
                   // The list is serialized by JsonHelper into the "data-sentencevalues" HTML
                   // attribute of the link.
                   this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
// A click sends an AJAX POST to ChangePagingStyle on this controller's area and blocks the form
// while the call is pending. StringValueWrapper arguments take Model values through ToString right
// now: a PageNumber of 3 is sent as "3" even if the model later changes. Form-element arguments
// hold lambdas, so those fields are resolved when the argument is evaluated and need not exist
// yet. displayAdvancedParams is a jQuery expression that runs in the browser and is sent without
// encoding. Model and Model.SearchCriteria.Value are dereferenced immediately, so both must be
// available when the link is built.
this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
{
  AreaName = AREA_NAME,
  ControllerName = "PasswordPolicyManagement",
  ActionName = "ChangePagingStyle",
  UseAjax = true,
  BlockForm = true,
  Method = HttpVerbs.Post,
  Arguments = new MVCViewArgumentCollection
  {
    new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
    new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
    new MVCViewArgument {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){Element = () => this._txtAllWords2SearchAdvanced}},
    new MVCViewArgument {Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
    new MVCViewArgument {Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
    new MVCViewArgument {Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
    new MVCViewArgument {Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
    new MVCViewArgument {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas= true}, AvoidEncode = true},
    new MVCViewArgument {Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
    new MVCViewArgument {Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
    new MVCViewArgument {Name = "policyName", Value = new MVCViewFormElementArgumentValue(){Element = () => this._txtPolicyName}},
    new MVCViewArgument {Name = "portal", Value = new MVCViewFormElementArgumentValue(){Element = () => this._selPortal}},
    new MVCViewArgument {Name = "marketplace", Value = new MVCViewFormElementArgumentValue(){Element = () => this._selMarketplace}},
    new MVCViewArgument {Name = "company", Value = new MVCViewFormElementArgumentValue(){Element = () => this._hdnCompanyHidden}},
    new MVCViewArgument {Name = "companyText", Value = new MVCViewFormElementArgumentValue(){Element = () => this._txtCompanyText}},
    new MVCViewArgument {Name = "state", Value = new MVCViewFormElementArgumentValue(){Element = () => this._selState}}
  }
});          this.GetServiceActionConfiguration(new List<string> { "PasswordPolicyManagement.ChangePagingStyle" }, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
        /// <summary>
        /// InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element method is allowing automatic initialization of the MVCViewTableCell instance defined by Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // This cell is built only once, while its field is still null.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // The separator cell gets the "FormSeparator" CSS class. Its parent is the
                // separator row's field, which is already assigned when the row's initializer
                // calls this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell
                {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                CssClass = "FormSeparator",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
}
            
        }
        /// <summary>
        /// InitializeMainTableRowMiddleCell1FormFormSeparator2Element method is allowing automatic initialization of the MVCViewTableRow instance defined by Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // This row is built only once, while its field is still null.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The row's parent is the form table field, which must already be assigned.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow
                {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
// A fresh Cells collection is created only when the row is first built, so repeat calls never
// duplicate cells.
this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
// The cell must be initialized before the Add below, because the Add reads the cell field. If the
// order were reversed, the field would still be null when added, and the cell would get no parent
// row.
this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        /// <summary>
        /// InitializeMainTableRowBottomElement method is allowing automatic initialization of the MVCViewTableRow instance defined by Id: tblMainTable_trRowBottom
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // This bottom row of the main table is built only once, while its field is still null.
            if (this._tblMainTableTrRowBottom == null)
            {
                // The row takes _tblMainTable as its parent, so the main table field should be set
                // first.
                this._tblMainTableTrRowBottom = new MVCViewTableRow
                {
                Controller = this,
                Id = "tblMainTable_trRowBottom",
                ParentElement = _tblMainTable
                };
// Its single cell is created after the row is assigned, so the cell can read the row as its
// parent.
this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
// The cell initializer runs before the Add, so a built cell is added instead of null.
this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
        /// <summary>
        /// InitializeMainTableRowBottomCell1Element method is allowing automatic initialization of the MVCViewTableCell instance defined by Id: tblMainTable_trRowBottom_tdCell1
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // This cell is built only once, while its field is still null.
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                // This cell is the bottom row's only cell, and the row field is already assigned
                // when this runs from the row's initializer.
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell
                {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1",
                ParentElement = _tblMainTableTrRowBottom
                };
// The cell's content is the nested form table, held in a new ChildElements collection.
this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// Initializing the table first ensures the Add below receives the built table, with this cell as
// its parent.
this.InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        /// <summary>
        /// InitializeMainTableRowBottomCell1FormElement method is allowing automatic initialization of the MVCViewTable instance defined by Id: tblMainTable_trRowBottom_tdCell1_tblForm
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            // This nested table is built only once, while its field is still null.
            if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // The nested table carries the "LinksContainer" CSS class and takes the bottom
                // cell as its parent.
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable
                {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                CssClass = "LinksContainer",
                ParentElement = _tblMainTableTrRowBottomTdCell1
                };
// The boxes row is placed in the table's ChildElements collection, not in a cells collection.
this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// The row is initialized before it is added, so a built row is added instead of null.
this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        /// <summary>
        /// InitializeMainTableRowBottomCell1FormBoxesElement method is allowing automatic initialization of the MVCViewTableRow instance defined by Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            // This row is built only once, while its field is still null.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // The boxes row takes the nested form table as its parent.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow
                {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                };
// Five cells are added in this order: options, separator, folders, separator, tools. The order of
// the Add calls sets the order of the cells in the collection.
this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
// Each initializer call comes before the Add that reads its field, so a built cell is added each
// time.
this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
// The first separator cell goes between the options and folders cells.
this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
// The folders cell is the third of the five.
this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
// The second separator cell goes between the folders and tools cells.
this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
// The tools cell is added last.
this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }
        /// <summary>
        /// InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement method is allowing automatic initialization of the MVCViewTableCell instance defined by Id: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            // This cell is built only once, while its field is still null.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // The Unit string "32%" gives a width of 32 percent of the boxes row.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell
                {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                Width = new System.Web.UI.WebControls.Unit("32%"),
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
// The cell holds one child element, the options box, in a new ChildElements collection.
this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// The box initializer runs first, so the Add below inserts the built box and not null.
this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
    }
}
