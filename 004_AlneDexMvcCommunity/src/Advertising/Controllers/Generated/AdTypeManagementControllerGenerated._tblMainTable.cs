/*
 * Builds, one piece at a time, the view elements of a management page's main table: a back link in
 * the top toolbar and a middle row holding a form table with a search widget, separators, title,
 * friendly-text and grid rows. Each Initialize method creates its element only while the backing
 * field is null, sets Controller, Id and ParentElement, then calls the initializers of its
 * children and adds their fields to its own collection, so calling a parent builds the whole
 * subtree below it. A parent's field is assigned before its children are initialized, which lets
 * each child read it as ParentElement. Several elements read this.Model, so the model must be
 * populated before these methods run.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Mvc.Community.Advertising.Models;
    
    public abstract partial class AdTypeManagementControllerGenerated :
        CommunityManagementControllerBase<AdTypeManagementModel>
    {
        // Elements
        protected MVCViewTable _tblMainTable;
        /// <summary>
        /// Parent of the back link; this field must already be set when the back link is
        /// initialized, otherwise the link's ParentElement stays null.
        /// </summary>
        protected MVCViewToolBarWidget<AdTypeManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Simple-search field; the search widget uses it as SimpleSearchField, while the Advanced
        /// variant goes into the widget's top section.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtName;
        /// <summary>
        /// Together with _txtName and _rdbgDisplayTextOnly this goes into the search widget's
        /// bottom section, in that order.
        /// </summary>
        protected MVCViewSelect _selFormat;
        protected MVCViewRadioButtonGroup _rdbgDisplayTextOnly;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;
        /// <summary>
        /// These rows are appended to the form table's ChildElements after the widget row, in the
        /// order listed in InitializeMainTableRowMiddleCell1FormElement.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        /// <summary>
        /// Creates the back link once; a later call leaves an existing link, including one set by a
        /// derived class, untouched.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both show the same
                // text.
                StringValueWrapper tmp0_0 = new StringValueWrapper("Back");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Advertising.AdTypeManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = tmp0_0,
                    Title = tmp0_0,
                    Text = new StringBuilderValueWrapper()
                    {
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                                {
                                    new StringValueWrapper("Back")
                                })
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // Always false, so the link never asks for a new window; it is a delegate
                        // so an override could compute the value when it is read.
                        return false;
                    })
                };
                // Only a format-style Text carries positional values that client code needs, so
                // only then are they exported as an attribute.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var __dataSentenceValues = new List<object>();
                    StringFormatValueWrapper __formatHandler = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;

                    // Each value becomes one {Name, Value} entry, and a value without HasValue is
                    // written as an empty string so entries keep their positions; for values
                    // "Back" and an unset one the list holds two entries, the second with an empty
                    // Value.
                    foreach (var __value in __formatHandler.Values)
                    {
                        __dataSentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = __value.HasValue ? __value.Value : string.Empty
                        });
                    }

                    // The list is serialized by JsonHelper into the data-sentencevalues attribute
                    // of the rendered link.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__dataSentenceValues);
                }
                // Referer is a Func, so Model.PreviousContextUrl is read when the trigger runs,
                // not when the link is built, and later changes to the model are picked up.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = new Func<UrlValueWrapper>(() =>
                    {
                        return this.Model.PreviousContextUrl;
                    })
                });
            }
        }

        /// <summary>
        /// Attaches the middle row to _tblMainTable, which must already exist for ParentElement to
        /// be set.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (this._tblMainTableTrRowMiddle == null)
            {
                this._tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable
                };
                // The collection must exist before the cell is added below; the cell initializer
                // runs first so its field is filled when Add reads it.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // If the cell field was already set, this call does nothing and the existing cell
                // is the one added.
                InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle
                };
                // Same pattern as the row: create the child collection, initialize the child, then
                // add the child's field.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // The form table gets the "Form" CSS class and is parented to the cell created
                // just above.
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1
                };
                // Each initializer runs just before its field is added, so the six rows land in
                // ChildElements in this exact sequence; reordering the pairs reorders the rows.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        /// <summary>
        /// Holds the single cell that contains the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// The "SingleTD" cell wraps only the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        /// <summary>
        /// Builds the search widget, then initializes all its fields, buttons and links before
        /// assigning them to widget roles, since the role assignments below read those fields and
        /// would otherwise get null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                StringValueWrapper tmp0_0 = new StringValueWrapper("");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Advertising.AdTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Evaluated each time visibility is read, so the widget hides while the
                        // model's CustomSearchMode is true and shows when it is false.
                        return !this.Model.CustomSearchMode.Value.Value;
                    }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = tmp0_0,
                    Title = tmp0_0
                };
                // These must run before the role assignments below; each creates its element only
                // if its field is still null.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeNameElement();
                InitializeFormatElement();
                InitializeDisplayTextOnlyElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Advertising.AdTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Advertising.AdTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the empty Title set in the initializer above; HelpText keeps the empty
                // wrapper.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Types");
                // Wires the simple search: the text field and the Go button.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                // The toggle link switches to advanced search; the collapse link and advanced
                // Search button belong to that mode.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom-section fields are added in order: name, format, then the
                // display-text-only radio group.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selFormat);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_rdbgDisplayTextOnly);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The advanced all-words field is the only top-section field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Creates the simple search text box, bound to the model's AllWords2Search node.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if (this._txtAllWords2Search == null)
            {
                StringValueWrapper tmp0_0 = new StringValueWrapper("");
                this._txtAllWords2Search = new MVCViewTextBox("Community.Advertising.AdTypeManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () =>
                    {
                        // ValueNode re-reads the node each time it is called, while Value below
                        // captures the node at construction.
                        return this.Model.SearchCriteria.Value.AllWords2Search;
                    },
                    HelpText = tmp0_0,
                    Title = tmp0_0,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                // The identifier wraps the model node under the same name as the text box, and is
                // stored back on the node as NodeId so the node can be matched to this field.
                var tmp1 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = "txtAllWords2Search"
                };
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = tmp1;
                // The label text lives on the identifier and is reused by the label element below,
                // so both refer to the same wrapper.
                tmp1.Label = new StringValueWrapper("...all these words");
                var tmp2 = new MVCViewLabel("Community.Advertising.AdTypeManagement.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = tmp1.Label
                };
                // Links the label to the text box it describes.
                this._txtAllWords2Search.AssociatedLabel = tmp2;
                // Stored in ViewData under the field's name so the view can look the text box up.
                ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires the form's enter-key trigger aimed at the
                // element whose id GetId returns for "btnGoButton", running the simple search.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
}
}
