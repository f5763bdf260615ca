/*
 * Builds, on first use, the part of the page's view tree that holds a search widget inside a form
 * row: a table row, its single cell, the search widget and the text boxes bound to the model's
 * search criteria. Each Initialize method checks its backing field for null and only then creates
 * the element, so a repeated call does nothing and never adds a child twice. A parent first calls
 * the child's initializer and then adds the child's field to its own collection, so the row, cell
 * and widget are built top-down and linked both ways through ParentElement and the child
 * collections. Each text box reads a node of SearchCriteria, gives that node a label identifier
 * and is stored in ViewData under its name.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated: CommunityManagementControllerBase<Models.CompanyRegistrationConfirmationManagementBulkActionModel>
    {
        #region Managed UI elements


        #endregion

        #region UI elements initialization methods

        /// <summary>
        /// Builds the form's widget row; ParentElement takes the form table field as it is at this
        /// moment, so if that field is still null the row gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection must exist before the cell is added below, or the Add call would
                // fail on a null collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

                // The cell is built before it is added, and its ParentElement reads the row field,
                // which was assigned just above.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the widget row, which holds only the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };
                // The child collection is created before the widget is built and added, for the
                // same reason as the row's Cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        /// <summary>
        /// Builds the search widget and then wires it to the fields and buttons it shows, so every
        /// element it refers to is created inside this method before it is assigned.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One empty wrapper serves as both HelpText and Title; Title is replaced further
                // down, so only HelpText stays empty.
                var helpTextExpression = new StringValueWrapper("");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                        IsVisible = new DelegateValueWrapper<bool?>((Func<bool?>)(() => !((ValueNodeBase<bool?, INode>) base.Model.CustomSearchMode).Value.Value)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                        HelpText = helpTextExpression,
                        Title = helpTextExpression
                    }
                ;
                // These calls fill the fields that are read when the widget is wired below; with
                // the null checks, an element already built elsewhere is reused, not rebuilt.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeNameElement();
                InitializeStateElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // The title code uses the CompanyRegistrationConfirmationManagement prefix, while
                // the two section codes below use the BulkAction prefix.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the shared empty wrapper for Title only; HelpText still points to the
                // empty one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Company Registration Confirmation Pages");
                // The simple search uses the plain all-words box with the Go button, while the
                // advanced search uses its own button and toggle link.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom-section fields are shown in the order they are added: Name, then State.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds the advanced all-words box, which is bound to the same
                // criterion as the simple box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Builds the simple all-words text box, bound to SearchCriteria.AllWords2Search and
        /// limited to 80 characters.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if (_txtAllWords2Search == null)
            {
                var helpTextExpression = new StringValueWrapper("");
                _txtAllWords2Search = new MVCViewTextBox("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = ((Func<INode>) (() => ((ValueNodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModel, INode>) base.Model.SearchCriteria).Value.AllWords2Search)),
                    HelpText = helpTextExpression,
                    Title = helpTextExpression,
                    Value = ((ValueNodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModel, INode>) base.Model.SearchCriteria).Value.AllWords2Search,
                    MaxLength = (int?) 80
                };

                // The identifier pairs the model node with the element name and label, and is
                // stored on the node as its NodeId so the node can be traced back to this box.
                MVCViewElementNodeIdentifier label;
                label = new MVCViewElementNodeIdentifier(((ValueNodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModel, INode>) base.Model.SearchCriteria).Value.AllWords2Search)
                {
                    Name = "txtAllWords2Search",
                    Label = new StringValueWrapper("...all these words")
                };
                ((NodeBase<INode>) ((ValueNodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModel, INode>) base.Model.SearchCriteria).Value.AllWords2Search).NodeId = label;

                // The label reuses the identifier's wrapper as its text, so both show the same
                // "...all these words" string.
                var AllWords2SearchLabel = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = label.Label
                };
                _txtAllWords2Search.AssociatedLabel = AllWords2SearchLabel;
                // The ViewData key matches the element's Name.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box fires the Go button, found by its id through GetId.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        /// <summary>
        /// Builds the advanced all-words box; it binds the same AllWords2Search node as the simple
        /// box, so both edit one criterion.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (_txtAllWords2SearchAdvanced == null)
            {
                var helpTextExpression = new StringValueWrapper("");
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = ((Func<INode>) (() => ((ValueNodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModel, INode>) base.Model.SearchCriteria).Value.AllWords2Search)),
                    HelpText = helpTextExpression,
                    Title = helpTextExpression,
                    Value = ((ValueNodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModel, INode>) base.Model.SearchCriteria).Value.AllWords2Search,
                    MaxLength = (int?) 80
                };

                MVCViewElementNodeIdentifier label;
                label = new MVCViewElementNodeIdentifier(((ValueNodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModel, INode>) base.Model.SearchCriteria).Value.AllWords2Search)
                {
                    Name = "txtAllWords2SearchAdvanced",
                    Label = new StringValueWrapper("...all these words")
                };
                ((NodeBase<INode>) ((ValueNodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModel, INode>) base.Model.SearchCriteria).Value.AllWords2Search).NodeId = label;

                var AllWords2SearchAdvancedLabel = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = label.Label
                };
                _txtAllWords2SearchAdvanced.AssociatedLabel = AllWords2SearchAdvancedLabel;
                // Unlike the simple box, this one gets no Enter-key trigger, so pressing Enter in
                // it does not fire a button here.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Builds the Name text box, bound to SearchCriteria.Name and limited to 100 characters,
        /// one more than the all-words boxes' limit of 80 would allow in each case by 20.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (_txtName == null)
            {
                var helpTextExpression = new StringValueWrapper("");
                _txtName = new MVCViewTextBox("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = ((Func<INode>) (() => ((ValueNodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModel, INode>) base.Model.SearchCriteria).Value.Name)),
                    HelpText = helpTextExpression,
                    Title = helpTextExpression,
                    Value = ((ValueNodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModel, INode>) base.Model.SearchCriteria).Value.Name,
                    MaxLength = (int?) 100
                };

                MVCViewElementNodeIdentifier label;
                label = new MVCViewElementNodeIdentifier(((ValueNodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModel, INode>) base.Model.SearchCriteria).Value.Name)
                {
                    Name = "txtName",
                    Label = new StringValueWrapper("Name")
                };
                ((NodeBase<INode>) ((ValueNodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModel, INode>) base.Model.SearchCriteria).Value.Name).NodeId = label;

                // The label's sentence code uses the CompanyRegistrationConfirmationManagement
                // prefix, while the text box itself uses the BulkAction prefix.
                var NameLabel = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationManagement.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = label.Label
                };
                _txtName.AssociatedLabel = NameLabel;
                // Stored under "txtName", matching the element's Name, like the other boxes.
                ViewData["txtName"] = _txtName;
            }
        }

        #endregion
    }
}
