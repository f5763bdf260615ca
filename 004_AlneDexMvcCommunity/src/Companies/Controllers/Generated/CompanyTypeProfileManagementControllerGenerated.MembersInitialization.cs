/*
 * Builds part of the controller's view element tree for the company type profile management page,
 * on demand. It covers a back link in the top row's folders toolbar, the middle row with its form
 * table, and the search widget with its simple search text box. Each Initialize method creates its
 * element only while its field is null and sets Controller and ParentElement. It then calls the
 * initializers of its children and adds their fields to its own collection, so calling a parent
 * builds the whole subtree beneath it. A child copies its parent's field as ParentElement when it
 * is created, so the parent field must already be assigned or ParentElement stays null.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    #region Namespace References

    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Companies;
    using AlneDex.Mvc.Community.Companies.Controllers;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Convertors;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.Translator.Mvc;
    #endregion

    [ClassVisibilityAttribute(ClassVisibility.Internal)]
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
    {
        #region Members Initialization

        /// <summary>
        /// This method initializes the controller's MVCViewLink LnkBack.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The null check makes repeated calls harmless: a second call returns without building
            // a new link, so the OnClick trigger below is registered only once.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {

                // One wrapper instance backs both HelpText and Title, so both carry the same
                // "Back" text.
                StringValueWrapper mVCViewLinkHelpText = new StringValueWrapper("Back");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Companies.CompanyTypeProfileManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = mVCViewLinkHelpText,
                    Title = mVCViewLinkHelpText,
                    Text = new StringBuilderValueWrapper()
                    {
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{
							(IValueWrapper<string>)new StringValueWrapper("Back")
                        })
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
                    {
                        // OpenInNewWindow is a delegate wrapper whose delegate always returns
                        // false, so the link is not set to open a new window.
                        return false;
                    }
                    ),
                };
                // This branch runs only when the link text is a StringFormatValueWrapper. In any
                // other case no data-sentencevalues attribute is written and the link keeps only
                // its plain text.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var lnkBacksSentenceValues = new List<object>();
                    var lblValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    // Each format value becomes a Key/Value pair with an empty key. For example,
                    // values "A" and one without a value give
                    // [{Key:"",Value:"A"},{Key:"",Value:""}], because a value whose HasValue is
                    // false is replaced by an empty string.
                    foreach (var student in lblValue.Values)
                    {
                        lnkBacksSentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = student.HasValue ? student.Value : String.Empty
                        });
                    }
                    // The collected pairs are serialized by JsonHelper into an HTML attribute, so
                    // the values travel with the rendered link.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkBacksSentenceValues);
                }

                // The redirect target is supplied by a delegate, so Model.PreviousContextUrl is
                // read each time the trigger invokes it rather than when the link is built. A URL
                // set on the model after initialization is still used.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = delegate ()
                {
                    return Model.PreviousContextUrl;
                }
                });

            }
        }

        /// <summary>
        /// This method initializes the controller's MVCViewTableRow TrRowMiddle.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // Same lazy pattern as the other initializers: an existing row is left untouched, so
            // its Cells collection is not reset.
            if (_tblMainTableTrRowMiddle == null)
            {

                _tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable,
                };
                // The row field is assigned before the cell initializer runs because the cell
                // reads _tblMainTableTrRowMiddle as its ParentElement. If the cell already exists,
                // the initializer skips it and the existing cell is added to the new collection.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// This method initializes the controller's MVCViewTableCell TdCell1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {

                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle,
                };
                // The collection is created before the form initializer runs, and the form field
                // is added only after that call has assigned it.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// This method initializes the controller's MVCViewTable TblForm.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {

                // The table is assigned to its field before its rows are built, since each row
                // initializer reads _tblMainTableTrRowMiddleTdCell1TblForm as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1,
                };
                // Rows enter ChildElements in the order of the calls below: widget row, first
                // separator, title row, search friendly text, grid row, second separator.
                // Reordering the pairs changes the collection order.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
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

        /// <summary>
        /// This method initializes the controller's MVCViewTableRow TrWidgetRow.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // Same pattern as the middle row: create the Cells collection, build the single
                // cell, then add it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// This method initializes the controller's MVCViewTableCell TdCell1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {

                // The cell is assigned before the search widget is built so the widget can take it
                // as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                };
                // The widget initializer must run before the Add so that the widget field is set
                // when it is added to the cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        /// <summary>
        /// This method initializes the controller's MvcViewSearchWidget srchSearchWidget and all records in it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // An empty wrapper is shared by HelpText and Title at creation. Title is replaced
                // further down, while HelpText stays empty.
                StringValueWrapper widgetDefaultStringValues = new StringValueWrapper("");
                // IsVisible hides the widget whenever Model.CustomSearchMode holds true. It reads
                // CustomSearchMode.Value.Value when evaluated, so both the node and its inner
                // nullable value must be set by then.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.CustomSearchMode.Value.Value; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = widgetDefaultStringValues,
                    Title = widgetDefaultStringValues
                };
                // The field and button initializers run before the assignments below, which read
                // _txtAllWords2Search, _btnGoButton, _lnkAdvancedSearch, _lnkCollapseFields,
                // _btnSearchButton, _txtReference, _txtName, _selState and
                // _txtAllWords2SearchAdvanced. Without these calls the widget slots would receive
                // null for any field not yet built.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeReferenceElement();
                InitializeNameElement();
                InitializeStateElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the empty Title given at construction with the search caption.
                // HelpText still points to the empty wrapper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Company Type Profiles");
                // Simple search uses the all-words box with the Go button. The advanced mode is
                // reached through the toggle link and submitted with the separate search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom section fields are added in the order reference, name, state.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtReference);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds the advanced all-words box, a different element from the
                // simple search field assigned above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// This method initializes the controller's MVCViewTextBox AllWords2Search.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // Lazy creation, as for the other elements, so the label, the ViewData entry and the
            // key press trigger are each set up only once.
            if (_txtAllWords2Search == null)
            {
                // A single empty wrapper serves as both help text and title.
                StringValueWrapper mVCViewInputBaseHelpText = new StringValueWrapper("");
                // Value captures the model node present now, while the ValueNode lambda re-reads
                // Model.SearchCriteria.Value.AllWords2Search on every call. If SearchCriteria is
                // replaced later, ValueNode follows the new node and Value keeps the old one.
                // Model.SearchCriteria must be set before this runs.
                _txtAllWords2Search = new MVCViewTextBox("Community.Companies.CompanyTypeProfileManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; },
                    HelpText = mVCViewInputBaseHelpText,
                    Title = mVCViewInputBaseHelpText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                // The node identifier ties the model node to the input name and a label. The label
                // created next reuses this same Label wrapper instance, so the box and its label
                // show the same text.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = new MVCViewElementNodeIdentifier(node: Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = "txtAllWords2Search",
                    Label = new StringValueWrapper("...all these words")
                };
                // The label is created here but is reached only through AssociatedLabel; it is not
                // added to any element collection.
                MVCViewLabel label = new MVCViewLabel("Community.Companies.CompanyTypeProfileManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "AllWords2SearchLabel",
                    Text = Model.SearchCriteria.Value.AllWords2Search.NodeId.Label,
                };
                _txtAllWords2Search.AssociatedLabel = label;
                // The text box is also stored in ViewData under its input name, making it
                // available by that key as well as through the field.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // A form Enter-key trigger is added to the box's OnKeyPress, targeting the element
                // id that GetId returns for "btnGoButton".
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(elementId: GetId("btnGoButton")));
            }
        }
        #endregion

    }
}
