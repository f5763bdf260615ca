/*
 * Builds the form table in the middle cell of a skin bulk-action page as a tree of view elements,
 * creating each element lazily inside its own Initialize method and caching it in a field. Each
 * method returns early when its field is already set, so repeated calls reuse the same objects. A
 * parent method assigns its own field first, then calls each child initializer and adds the
 * child's field to its collection; children read that parent field as their ParentElement. The
 * search widget is wired to a search text box, buttons, links and fields that other initializers
 * fill, and the text box is bound to the model's search criteria and published in ViewData.
 */
#pragma warning disable
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Security;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using Fenlalio.Translator.Mvc.Helpers;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {

            // The null guard makes the whole build run once; a second call leaves the existing
            // table and its seven rows untouched.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = @"Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
                };

                // The collection must exist before the Add calls below, and the field was assigned
                // above so each child initializer can use it as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in the order listed, which is their order in the collection. If a
                // child field was already built by an earlier call, its initializer returns at
                // once and the existing element is added.
                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);

            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            // Same run-once guard as the form table; the row is only built when its field is still
            // null.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // Rows keep their children in Cells rather than ChildElements, so the cell
                // collection is created before the cell is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);

            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            // The cell is created with the title row as its parent, so the row's field must be set
            // before this runs, which the row initializer ensures.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);

            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                // HelpText, Title and the Text set below are all resolved from the same
                // perspective placeholder key "Title", so changing the key means changing all of
                // these calls together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = @"PageTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText(@"Title"),

                    Title = InitializePerspectivePlaceholderToolTip(@"Title")

                };

                // Text is only set after construction because the placeholder helper is passed the
                // span itself.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue(@"Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue(@"Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // Run-once guard; the widget row holds a single cell.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);

            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                // The cell uses the SingleTD style class and holds the search widget as its only
                // child.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = @"SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);

            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // Run-once guard, which also means the BottomSectionFields and TopSectionFields Add
            // calls below run once per widget instance and cannot add duplicates.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One empty wrapper is shared as HelpText and Title. Title is replaced with
                // "Search for Skins" further down, so only HelpText keeps this empty value.
                var StringWrapper101 = new StringValueWrapper(@"");

                // The constructor argument is the bottom-section sentence code, the same string
                // later assigned to BottomSectionTitleSentenceCode.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget(@"Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",

                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Visibility is a delegate, so it is re-evaluated whenever read: the
                        // widget shows when CustomSearchMode is false and hides when it is true,
                        // and changing the model after construction changes the result.
                        return (!((Model.CustomSearchMode.Value.Value) == (true)));
                    }),

                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = StringWrapper101,
                    Title = StringWrapper101
                };

                // These initializers must run before the assignments below, which read the fields
                // they fill. If one of these fields stayed null, the matching widget slot or list
                // entry would receive null.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeCodeElement();
                InitializeNameElement();
                InitializeDescriptionElement();
                InitializeStateElement();
                InitializeCompanyIdElement();
                InitializeMarketIdElement();
                InitializePortalNameElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();

                // The three sentence codes share the page prefix and differ only by their suffix:
                // none for the widget, BottomSection and TopSection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = @"Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";



                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = @"Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";



                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = @"Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper(@"Search for Skins");
                // Simple search pairs the all-words text box with the Go button; advanced search
                // uses the top-section field, the bottom-section fields and the Search button,
                // with the two links toggling advanced mode and collapsing fields.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper(@"And also have these fields:");
                // Seven bottom-section fields are added in the order they appear in the list.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpCompanyId);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpMarketId);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selPortalName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper(@"Find items that have...");
                // The top section holds only the advanced all-words text box, separate from the
                // simple-search box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

        public virtual void InitializeAllWords2SearchElement()
        {

            // Run-once guard; the search widget calls this before reading the field it sets.
            if (_txtAllWords2Search == null)
            {
                // The empty wrapper is shared by HelpText and Title of the text box.
                var StringWrapper27 = new StringValueWrapper(@"");


                _txtAllWords2Search = new MVCViewTextBox(@"Community.Administration.SkinManagementBulkAction.txtAllWords2Search")
                {

                    Controller = this,

                    Id = @"txtAllWords2Search",

                    Name = @"txtAllWords2Search",

                    ValueNode = () =>
                    {
                        // ValueNode returns the model node each time it is read. The Value set
                        // below is read once at construction, so later changes to the criteria
                        // reach the element only through ValueNode.
                        return Model.SearchCriteria.Value.AllWords2Search;
                    }
                   ,

                    HelpText = StringWrapper27,
                    Title = StringWrapper27,

                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = new int?(80)
                };
                // The identifier links the model node to the element name, and storing it in the
                // node's NodeId lets that node be traced back to the text box.
                var _txtAllWords2SearchLabelModelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = @"txtAllWords2Search" };
                Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchLabelModelIdentifier;
                // The label text is stored on the identifier, and the label element below reads
                // the same wrapper object, so both show one value.
                _txtAllWords2SearchLabelModelIdentifier.Label = new StringValueWrapper(@"...all these words");
                // The label uses the same sentence code as the text box but its own Id.
                var _txtAllWords2SearchLabel = new MVCViewLabel(@"Community.Administration.SkinManagementBulkAction.txtAllWords2Search")
                {
                    Id = @"AllWords2SearchLabel",
                    Controller = this,
                    Text = _txtAllWords2SearchLabelModelIdentifier.Label
                };
                // Attaching the label to the text box lets the two be treated together.
                _txtAllWords2Search.AssociatedLabel = _txtAllWords2SearchLabel;
                // The ViewData key matches the element's Id and Name, so the view can look the
                // text box up by that string.
                ViewData[@"txtAllWords2Search"] = _txtAllWords2Search;

                // Pressing Enter in the box fires the element whose id GetId returns for
                // btnGoButton, the same Go button the widget uses as its simple-search button.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId(@"btnGoButton")));


            }
        }
    }
}
