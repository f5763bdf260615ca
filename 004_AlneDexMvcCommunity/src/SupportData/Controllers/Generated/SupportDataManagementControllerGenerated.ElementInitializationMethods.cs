/*
 * Lazily builds part of a management page's view-element tree: a back link, the middle table row
 * with its cell, a form table, a search widget and the search widget's simple search text box.
 * Each Initialize method does nothing when its backing field is already set; otherwise it creates
 * the element with a fixed Id and the parent's field as ParentElement, then calls its children's
 * initializers and adds their fields to its Cells or ChildElements. A parent assigns its own field
 * before calling child initializers, because each child reads that field as its ParentElement. The
 * backing fields are shared state across the partial class, and because the methods are virtual, a
 * derived class can replace any step.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

// CommonLibrary.MvcLib dependencies
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.ModelMetadata;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.SupportData.Models;

// CommonLibrary.Services dependencies
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.DataContracts.Enums;
using Fenlalio.Translator.Services.Contracts;


namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
    {
        #region ViewElement Declarations


        #endregion
        #region Element Initialization Methods

        // <summary>
        // Initializes TdBackTbPerpectiveFoldersLnkBackElement LnkBack child element of the MainTableTrRowTopTdCell1TbPerpectiveFoldersElement element.
        // </summary>
        //
        // <remarks>This method wont be initialized if the specified value is already set.</remarks>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {

            // The null guard makes the whole method a no-op when the link already exists,
            // including the click trigger below, so repeated calls never stack triggers.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // One wrapper instance serves as both HelpText and Title, so both show the same
                // text.
                var linkBackText = new StringValueWrapper("Back");
                // ParentElement reads the folders element field as it is at this moment, so that
                // element's initializer should have assigned it before this runs.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.SupportData.SupportDataManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = linkBackText,
                    Title = linkBackText,
                    Text = new StringBuilderValueWrapper
                    {
                        Values = new CustomList<IValueWrapper<string>>
                        {
                            new StringValueWrapper("Back")
                        }
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                                    {
                                        // The delegate is evaluated whenever the wrapper is read;
                                        // here it yields false every time.
                                        return false;
                                    })
                };

                // if the LinkBack text contains and sentence-values, we want to add them to tag so it will be possible to translate it at client-side
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    // This block runs only when Text is a StringFormatValueWrapper; each entry
                    // becomes a pair of an empty string and the value's text.
                    var sentenceValues = new List<object>();
                    var strFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;

                    foreach (var value in strFormatValueWrapper.Values)
                    {

                        // A value without HasValue is sent as an empty string, so the list keeps
                        // one entry per value; for example, values "Back" and an unset value give
                        // [("", "Back"), ("", "")].
                        sentenceValues.Add(new Tuple<string, string>("", value.HasValue ? value.Value : string.Empty));
                    }

                    // The serialized list is stored as an HTML attribute on the link, where
                    // client-side code can read it.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // The Referer lambda reads Model.PreviousContextUrl when the trigger runs, not
                // now, so later changes to the model are picked up.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl
                });
                
            }
        }

        // <summary>
        // Initializes MainTableTrRowMiddleElement TrRowMiddle child element of the MainTableElement element.
        // </summary>
        //
        // <remarks>This method wont be initialized if the specified value is already set.</remarks>
        public virtual void InitializeMainTableRowMiddleElement() {

            // Guarded like the other initializers, so an existing row and its cells are left
            // untouched.
            if (_tblMainTableTrRowMiddle == null)
            {
                // The row field is assigned before the cell initializer runs because that
                // initializer uses _tblMainTableTrRowMiddle as the cell's ParentElement.
                _tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable
                };

                // A new, empty collection is created only inside the guard, so cells are never
                // added twice to the same row.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();

                // The call fills _tblMainTableTrRowMiddleTdCell1 if it is unset; an existing cell
                // is added as it is.
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        // <summary>
        // Initializes MainTableTrRowMiddleTdCell1Element TdCell1 child element of the MainTableTrRowMiddleElement element.
        // </summary>
        //
        // <remarks>This method wont be initialized if the specified value is already set.</remarks>
        public virtual void InitializeMainTableRowMiddleCell1Element() {

            // Same pattern one level down: create the cell, then give it a single child, the form
            // table.
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle
                };

                // ChildElements must exist before the Add call below, or the Add would have no
                // collection to go into.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        // <summary>
        // Initializes MainTableTrRowMiddleTdCell1TblFormElement TblForm child element of the MainTableTrRowMiddleTdCell1Element element.
        // </summary>
        //
        // <remarks>This method wont be initialized if the specified value is already set.</remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormElement() {

            // The form table holds six rows, each built by its own initializer and added right
            // after it.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
                };

                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The order of these initializer and Add pairs fixes the order of the form's
                // ChildElements: widget row, separator 1, title row, search-friendly text, grid
                // row, separator 2.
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



        // <summary>
        // Initializes MainTableTrRowMiddleTdCell1TblFormTrWidgetRowElement TrWidgetRow child element of the MainTableTrRowMiddleTdCell1TblFormElement element.
        // </summary>
        //
        // <remarks>This method wont be initialized if the specified value is already set.</remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {

            // Creates the row that holds the search widget's cell.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

                // The row's only cell is created and added here.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }



        // <summary>
        // Initializes MainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1Element TdCell1 child element of the MainTableTrRowMiddleTdCell1TblFormTrWidgetRowElement element.
        // </summary>
        //
        // <remarks>This method wont be initialized if the specified value is already set.</remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {

            // Creates the single cell that holds the search widget.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The widget initializer also creates all of the widget's fields, so after this
                // call the widget is fully wired.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        // <summary>
        // Initializes MainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidgetElement SrchSearchWidget child element of the MainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1Element element.
        // </summary>
        //
        // <remarks>This method wont be initialized if the specified value is already set.</remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            // The widget is created first, then its fields are initialized, and only then are
            // those fields attached, because the attaching lines read the field variables
            // directly.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // The empty tooltip wrapper is shared by HelpText and Title until Title is
                // replaced further down.
                var tooltip = new StringValueWrapper("");
                // IsVisible is a delegate that is read again on each evaluation, so the widget
                // shows only while Model.CustomSearchMode holds false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = tooltip,
                    Title = tooltip
                };

                // These initializers must run before the assignments below; each one sets a field,
                // such as _txtAllWords2Search or _btnGoButton, that the widget then references.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeUniqueIdentifierElement();
                InitializeDescriptionElement();
                InitializeAccessTypeElement();
                InitializeTypeElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // These three sentence codes differ only in their suffix; the bottom one repeats
                // the code passed to the constructor.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the shared tooltip wrapper as Title, while HelpText keeps the
                // empty-string wrapper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Support Data Lists");
                // The simple search uses the basic all-words box and the go button, while the
                // advanced search uses its own button and the separate advanced all-words field in
                // the top section.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom section fields are added in this order: unique identifier, description,
                // access type, type.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUniqueIdentifier);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selAccessType);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selType);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

        // <summary>
        // Initializes TxtAllWords2Search child element of the MainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidgetElement element.
        // </summary>
        //
        // <remarks>This method wont be initialized if the specified value is already set.</remarks>
        public virtual void InitializeAllWords2SearchElement() {
            // Builds the simple search text box, binds it to the model's AllWords2Search node and
            // gives it a label.
            if (_txtAllWords2Search == null)
            {
                // The empty tooltip is shared by HelpText and Title, so both stay blank.
                var tooltip = new StringValueWrapper("");
                // ValueNode is a lambda that returns the node on each call, while Value captures
                // the node once, at creation time; MaxLength is 80.
                _txtAllWords2Search = new MVCViewTextBox("Community.SupportData.SupportDataManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,

                    HelpText = tooltip,
                    Title = tooltip,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };

                // The identifier wraps the same model node and carries the element name, which
                // matches the text box's Name.
                var allWords2SearchNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = "txtAllWords2Search"
                };
                // Assigning NodeId back onto the model node links the node to this element in both
                // directions.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchNodeIdentifier;
                // The label is set after the identifier is created, and the label element below
                // reuses this same wrapper instance as its Text.
                allWords2SearchNodeIdentifier.Label = new StringValueWrapper("...all these words");
                var lblAllWords2Search = new MVCViewLabel("Community.SupportData.SupportDataManagement.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = allWords2SearchNodeIdentifier.Label
                    ,
                };
                // The label is attached to the text box rather than added to a parent's
                // ChildElements.
                _txtAllWords2Search.AssociatedLabel = lblAllWords2Search;
                // The text box is also stored in ViewData under its name, so it can be looked up
                // there by key.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

                // The Enter-key trigger takes the id that GetId returns for "btnGoButton" rather
                // than the _btnGoButton field, so it does not depend on whether that button is
                // initialized yet.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }




        #endregion
    }
}
