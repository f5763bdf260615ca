/*
 * Lazily builds the form table inside the middle cell of the main table of the contract notice
 * management page, with the nested rows, cells and search widget below it. Each Initialize method
 * checks its backing field for null, creates the view element with a fixed Id, the controller and
 * a ParentElement, then runs the initializers of its children and adds the resulting fields to its
 * own collection. Because each method is null-guarded, calling it again does nothing, but a parent
 * must call a child's initializer before adding that child's field, or the field is still null
 * when added. The search widget gathers a text box, buttons, links and date fields into its
 * simple, top and bottom sections, and the all-words text box binds to the model's search criteria
 * and registers itself in ViewData.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DatePickers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<ContractNoticeManagementModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // The null check makes this a build-once step: after the first call the table and
            // everything under it stay as built, and later calls return at once.
            if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // ParentElement reads _tblMainTableTrRowMiddleTdCell1 as it stands, and this
                // method does not create it, so its own initializer has to run first for this link
                // to be non-null.
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
                };

                // The collection must exist before the Add calls below, which append to it.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each initializer runs just before its field is added, and the add order fixes
                // the row order of the form: widget row, separator, spacer row, title, friendly
                // text, grid, second separator, seven rows in all.
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow);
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

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                // The row's parent is the form table built above, so this method relies on being
                // called from InitializeMainTableRowMiddleCell1FormElement after that table is
                // assigned.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // The row holds cells rather than child elements, so it gets a cell collection,
                // which its one cell is added to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                // The cell uses the SingleTD class and holds only the search widget.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };

                // The child collection is created before the widget is added on the next lines.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One empty wrapper serves as both HelpText and Title of the widget; Title is
                // replaced with the real heading further down, while HelpText keeps this empty
                // value.
                StringValueWrapper voidMessage = new StringValueWrapper("");
                // IsVisible is a delegate, so it is evaluated whenever visibility is read, not
                // now: the widget shows only while Model.CustomSearchMode is false, and hides once
                // it becomes true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = voidMessage,
                    Title = voidMessage
                };

                // These calls have to come before the assignments below, which read the fields
                // they are expected to set; for _txtAllWords2Search that is
                // InitializeAllWords2SearchElement, shown below.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeRequestReferenceElement();
                InitializeRequestNameElement();
                InitializeRequestDescriptionElement();
                InitializeMainCategoryElement();
                InitializeRegionElement();
                InitializeRequestStatusElement();
                InitializeMarketElement();
                InitializePublishDateFromElement();
                InitializePublishDateToElement();
                InitializeRepliesDeadlineFromElement();
                InitializeRepliesDeadlineToElement();
                InitializePublishDateDrFromElement();
                InitializePublishDateDrToElement();
                InitializePublishDateJoueFromElement();
                InitializePublishDateJoueToElement();
                InitializeEstimatedOpeningDateFromElement();
                InitializeEstimatedOpeningDateToElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();

                // The widget carries three sentence codes, one each for its title, bottom section
                // and top section; the constructor argument is the same text as the bottom-section
                // code.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the empty Title set in the initializer with the visible heading.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Contract Notices");
                // The simple search pairs the all-words text box with the Go button, while the
                // advanced search below uses the separate search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                // The advanced search link and the collapse link are both handed to the widget,
                // which uses them to show or fold its extra fields.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // The add order is the display order of the bottom section: reference, name,
                // description, main category lookup, region, status, market, then five From/To
                // date pairs, seventeen fields in all.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtRequestReference);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtRequestName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtRequestDescription);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpMainCategory);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtRegion);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtRequestStatus);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtMarket);
                // Each date criterion has a From and a To field, added as a pair so that each
                // range stays together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbPublishDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbPublishDateTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbRepliesDeadlineFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbRepliesDeadlineTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbPublishDateDrFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbPublishDateDrTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbPublishDateJoueFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbPublishDateJoueTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbEstimatedOpeningDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbEstimatedOpeningDateTo);
                // The top section gets its own heading and holds only the advanced all-words
                // field, apart from the simple search field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

        public virtual void InitializeAllWords2SearchElement()
        {
            if(_txtAllWords2Search == null)
            {
                StringValueWrapper voidMessage = new StringValueWrapper("");
                // ValueNode is a delegate that reads the criteria node again each time it is
                // called, while Value takes the node as it is right now; MaxLength caps input at
                // 80 characters.
                _txtAllWords2Search = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = voidMessage,
                    Title = voidMessage,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };

                // The identifier wraps the same model node and carries the name
                // txtAllWords2Search, which matches the text box Id and Name.
                MVCViewElementNodeIdentifier allWords2SearchIdentifier = null;
                allWords2SearchIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = "txtAllWords2Search"
                };
                // Storing the identifier on the node links the model node back to this view
                // element under that name.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchIdentifier;
                // The label text is set on the identifier first because the label below reuses
                // that same wrapper object as its Text.
                allWords2SearchIdentifier.Label = new StringValueWrapper("...all these words");

                MVCViewLabel allWords2SearchLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = allWords2SearchIdentifier.Label
                };
                // Attaching the label ties it to the text box it describes.
                _txtAllWords2Search.AssociatedLabel = allWords2SearchLabel;

                // The ViewData key equals the element's Id, so the view can look the text box up
                // by that string.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

                // Pressing Enter in this box fires the element whose id GetId returns for
                // btnGoButton, the same Go button used as the simple search button.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }

    }
}
