/*
 * Builds and serves a company picker screen in an ASP.NET MVC controller: a search box with Cancel
 * and Search buttons above two result grids over Model.Companies. One grid picks a single company
 * through a per-row link. The other ticks several companies with checkboxes and submits them with
 * a Select button. Which grid shows depends on Model.CurrentPerspective, which delegate wrappers
 * read when the view renders. The Single, Multiple and MultipleFiltered GET actions create the
 * model with a matching init action, copy their query arguments into it and pass a credit check
 * and a before-action hook. InitModelInternal then calls the companies service and FillModel
 * copies the response into the model. Element builders fill lazily created, null-checked fields,
 * so InitializeElements can run more than once without duplicating the tree, and CleanElements
 * clears them for a rebuild.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO.Compression;

using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using System.Linq;

using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Reporting;

using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanySearchViewControllerGenerated : CommunityControllerBase<CompanySearchViewModel>
    {
        #region Constants
        /// <summary>
        /// Area and controller names are fed into every client trigger built below, so the buttons,
        /// links and paginators route back to this controller.
        /// </summary>
        private const string AREA_NAME = "Companies";
        private const string CONTROLLER_NAME = "CompanySearchView";
        /// <summary>
        /// The view and controller share one name; ViewName is what every View(ViewName, Model)
        /// call in the actions renders.
        /// </summary>
        private const string VIEW_NAME = "CompanySearchView";
        #endregion

        #region Properties
        /// <summary>
        /// The same release string is passed as a literal to
        /// CreditManagementHelper.CreditViewAction in the actions.
        /// </summary>
        public override string ReleaseName {
            get { return "Community"; }
        }

        public override string AreaName {
            get { return AREA_NAME; }
        }

        public override string ControllerName {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// ScreenCode is the prefix of the credit codes charged after successful actions and the
        /// key used to look up the screen label in InitModelInternal.
        /// </summary>
        public override string ScreenCode {
            get { return "Community.Companies.CompanySearchView"; }
        }

        /// <summary>
        /// Backed by the field that MultipleFiltered fills from its parentModelKey query argument;
        /// the key is held on the controller for the request and is not copied into the model.
        /// </summary>
        public string MultipleFilteredParentModelKey {
            get { return _multipleFilteredParentModelKey; }
            set { _multipleFilteredParentModelKey = value; }
        }

        /// <summary>
        /// Holds the elementCode argument of SelectSingle, which the row links send as the clicked
        /// company's CompanyCode.
        /// </summary>
        public string SelectSingleElementCode {
            get { return _selectSingleElementCode; }
            set { _selectSingleElementCode = value; }
        }

        /// <summary>
        /// Backed by the field that Search fills from its inputText argument; the text typed in the
        /// search box arrives as searchInputText instead and goes into Model.SearchInputText.
        /// </summary>
        public string SearchInputText {
            get { return _searchInputText; }
            set { _searchInputText = value; }
        }

        /// <summary>
        /// Both stay null unless a paginator action has to rebuild a missing model from posted
        /// values; CreateModel passes them to the model constructor, and the entry actions use
        /// _currentPerspective before their own default.
        /// </summary>
        private CompanySearchViewPerspectiveEnum? _currentPerspective;
        private CompanySearchViewInitActionEnum? _currentInitAction;
        /// <summary>
        /// Cached view elements, one field per node of the form tree; each stays null until its
        /// Initialize method builds it, and that null check is what stops a second
        /// InitializeElements call from building a duplicate tree.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;
        protected MVCViewTable _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable;
        protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1;
        protected MVCViewLabel _lblSearchInputTextLabel;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2;
        protected MVCViewTextBox _txtSearchInputText;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3;
        protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1;
        /// <summary>
        /// Button line holding Cancel and Search, placed in the single cell of the search table's
        /// second row.
        /// </summary>
        protected MVCViewDiv _divMainButtons;
        protected MVCViewButton _btnCancel;
        protected MVCViewButton _btnSearch;
        /// <summary>
        /// Result sections: each wraps one grid and is shown only under its perspective, the
        /// multiple one also holding the Select button line.
        /// </summary>
        protected MVCViewDiv _frmMainFormDivSingleSelectResultsSection;
        protected MVCViewGrid _grdSingleSelectResults;
        protected MVCViewLink _grdSingleSelectResultsLnkLinkChangePagingStyle;
        protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSection;
        protected MVCViewGrid _grdMultipleSelectResults;
        protected MVCViewLink _grdMultipleSelectResultsLnkLinkChangePagingStyle;
        protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSectionDivSelectButton;
        protected MVCViewButton _btnSelectGen;
        #endregion

        #region Fields
        /// <summary>
        /// Raw action arguments held between an action method and its Process…BoundArguments call,
        /// which copies them into the model after the model has been created.
        /// </summary>
        private string _singleBusinessCardType;
        private string _multipleBusinessCardType;
        private string _multipleFilteredBusinessCardType;
        private string _multipleFilteredParentModelKey;
        private string _selectSingleElementCode;
        /// <summary>
        /// Search keeps two separate values: this one, from searchInputText, ends up in
        /// Model.SearchInputText, while _searchInputText below comes from inputText.
        /// </summary>
        private string _searchSearchInputText;
        private string _searchInputText;
        #endregion

        #region Available Screen Codes
        /// <summary>
        /// Creates the list on the first call and returns that same instance afterwards, so a
        /// caller that adds codes to it sees them again on later calls; when nothing adds codes,
        /// the result is an empty list.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        private List<string> availableScreenCodes;
        #endregion

        /// <summary>
        /// Answers true unconditionally, whatever the action, perspective or model state.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        #region Element Initialization
        /// <summary>
        /// Builds the root form once per element cache. The form is stored in its field before its
        /// children are built, because the children read that field for their ParentElement.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Sections are appended in render order: search fields first, then the
                // single-select results, then the multiple-select results; only one results
                // section is visible at a time.
                InitializeMainFormSearchSectionFieldSetElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSet);
                InitializeMainFormSingleSelectResultsSectionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivSingleSelectResultsSection);
                InitializeMainFormMultipleSelectResultsSectionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSection);
                // The view retrieves the element tree through this ViewData key, so the key must
                // match what the view reads.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form fires the Search button, located by the id GetId
                // derives from "btnSearch", so submitting by keyboard runs the same Search trigger
                // as a click.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));
            }
        }

        /// <summary>
        /// The fieldset's legend, help text and tooltip depend on the perspective, so Model and
        /// Model.CurrentPerspective must already be set when this runs.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetElement()
        {
            if (_frmMainFormFdsSearchSectionFieldSet == null)
            {
                _frmMainFormFdsSearchSectionFieldSet = new MVCViewFieldSet(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet", ParentElement = _frmMainForm, HelpText = InitializePerspectivePlaceholderHelpText("SearchTitle"), Title = InitializePerspectivePlaceholderToolTip("SearchTitle") };
                // The fieldset itself is passed so the placeholder method can attach the
                // per-perspective sentence code to it; under Single the legend becomes "Select
                // Company", under Multiple "Select Companies", and under any other perspective it
                // is null.
                _frmMainFormFdsSearchSectionFieldSet.Legend = InitializePerspectivePlaceholderValue("SearchTitle", _frmMainFormFdsSearchSectionFieldSet);
                _frmMainFormFdsSearchSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormSearchSectionFieldSetSearchSectionTableElement();
                _frmMainFormFdsSearchSectionFieldSet.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable);
            }
        }

        /// <summary>
        /// The search table has two rows: row 0 carries the label, the text box and a validation
        /// cell, and row 1 carries the button line across all three columns.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableElement()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable", CssClass = "Form", ParentElement = _frmMainFormFdsSearchSectionFieldSet };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row is built before it is added, and the table field is already assigned,
                // so the rows can use it as their ParentElement.
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0);
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1);
            }
        }

        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
                // Cell order here is the column order on screen; the label cell is also built
                // before the text box cell so that the text box can link back to an existing
                // label.
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1);
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2);
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3);
            }
        }

        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 == null)
            {
                // The Label css class marks this as the caption column of the Form table.
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1", CssClass = "Label", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchInputTextLabelElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements.Add(_lblSearchInputTextLabel);
            }
        }

        /// <summary>
        /// Builds the caption for the search box and ties it to the text box through
        /// AssociatedElementId "txtSearchInputText", which must match the text box Id set below.
        /// </summary>
        public virtual void InitializeSearchInputTextLabelElement()
        {
            if (_lblSearchInputTextLabel == null)
            {
                // One wrapper serves as help text, title and visible text, so all three show
                // "Search for".
                var sentence_Search_for = new StringValueWrapper("Search for");
                _lblSearchInputTextLabel = new MVCViewLabel("Community.Companies.CompanySearchView.lblSearchInputTextLabel") { Controller = this, Id = "lblSearchInputTextLabel", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1, HelpText = sentence_Search_for, Title = sentence_Search_for, Text = sentence_Search_for, AssociatedElementId = "txtSearchInputText" };
                // Only format-style sentences get a data-sentencevalues attribute: each formatted
                // value becomes an object with an empty Context and its text, or an empty string
                // when the value is missing, and the list is serialised as JSON into the
                // attribute.
                if (_lblSearchInputTextLabel.Text is StringFormatValueWrapper)
                {
                    var sentences_Search_for = new List<object>();
                    var sentencewrapper_Search_for = _lblSearchInputTextLabel.Text as StringFormatValueWrapper;
                    foreach (var sw_Search_for in sentencewrapper_Search_for.Values)
                    {
                        sentences_Search_for.Add(new { Context = string.Empty, Text = sw_Search_for.HasValue ? sw_Search_for.Value : string.Empty });
                    }
                    _lblSearchInputTextLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences_Search_for);
                }
            }
        }

        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2", CssClass = "Field", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchInputTextElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements.Add(_txtSearchInputText);
            }
        }

        /// <summary>
        /// The search box starts with empty help text and tooltip and binds no initial value from
        /// the model here; the Search button reads its current content when clicked.
        /// </summary>
        public virtual void InitializeSearchInputTextElement()
        {
            if (_txtSearchInputText == null)
            {
                var inputableSentenceValue_empty = new StringValueWrapper(@"");
                _txtSearchInputText = new MVCViewTextBox("Community.Companies.CompanySearchView.txtSearchInputText")
                    { Controller = this,
                      Id = "txtSearchInputText",
                      Name = "txtSearchInputText",
                      ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2,
                      HelpText = inputableSentenceValue_empty,
                      Title = inputableSentenceValue_empty
                };

                // AssociatedLabel is only non-null when the label was built first, which the cell
                // order in the row 0 builder guarantees; calling this method on its own before the
                // label exists leaves the link null.
                _txtSearchInputText.AssociatedLabel = _lblSearchInputTextLabel;
            }
        }

        /// <summary>
        /// The validation cell gets only its css class and no child collection.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 };
            }
        }

        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1);
            }
        }

        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 == null)
            {
                // ColumnSpan 3 lets the button cell stretch under the label, field and validation
                // cells of row 0.
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1, ColumnSpan = new IntValueWrapper(3) };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainButtonsElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements.Add(_divMainButtons);
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Buttons are appended in display order, Cancel before Search.
        /// </summary>
        public virtual void InitializeMainButtonsElement()
        {
            if (_divMainButtons == null)
            {
                _divMainButtons = new MVCViewDiv(null) { Controller = this, Id = "divMainButtons", CssClass = "FenlalioButtonLine", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 };
                _divMainButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelElement();
                _divMainButtons.ChildElements.Add(_btnCancel);
                InitializeSearchElement();
                _divMainButtons.ChildElements.Add(_btnSearch);
            }
        }

        /// <summary>
        /// Cancel runs the Cancel action through an Ajax GET that blocks the form while it is
        /// pending; Cancel in turn closes the modal.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                var sentence_Cancel_and_close = new StringValueWrapper("Cancel and close");
                _btnCancel = new MVCViewButton("Community.Companies.CompanySearchView.btnCancel") { Controller = this, Id = "btnCancel", ParentElement = _divMainButtons, HelpText = sentence_Cancel_and_close, Title = sentence_Cancel_and_close, Text = sentence_Cancel_and_close };
                // Same sentence-values handling as the label: only applies when Text is a format
                // wrapper.
                if (_btnCancel.Text is StringFormatValueWrapper)
                {
                    var sentences_Cancel_and_close = new List<object>();
                    var sentencewrapper_Cancel_and_close = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (var sw_Cancel_and_close in sentencewrapper_Cancel_and_close.Values)
                    {
                        sentences_Cancel_and_close.Add(new { Context = string.Empty, Text = sw_Cancel_and_close.HasValue ? sw_Cancel_and_close.Value : string.Empty });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences_Cancel_and_close);
                }

                _btnCancel.OnClick.Add(new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
                // The key "CompanySearchView.Cancel" matches the credit code checked by the Cancel
                // action, so the service action configuration attached to the button and the
                // server-side check refer to the same action.
                GetServiceActionConfiguration(new string[] { "CompanySearchView.Cancel" }, _btnCancel);
            }
        }

        /// <summary>
        /// Search sends an Ajax GET to the Search action with one argument, searchInputText.
        /// </summary>
        public virtual void InitializeSearchElement()
        {
            if (_btnSearch == null)
            {
                var sentence_Search = new StringValueWrapper("Search");
                _btnSearch = new MVCViewButton("Community.Companies.CompanySearchView.btnSearch") { Controller = this, Id = "btnSearch", ParentElement = _divMainButtons, HelpText = sentence_Search, Title = sentence_Search, Text = sentence_Search };
                if (_btnSearch.Text is StringFormatValueWrapper)
                {
                    var sentences_Search = new List<object>();
                    var sentencewrapper_Search = _btnSearch.Text as StringFormatValueWrapper;
                    foreach (var sw_Search in sentencewrapper_Search.Values)
                    {
                        sentences_Search.Add(new { Context = string.Empty, Text = sw_Search.HasValue ? sw_Search.Value : string.Empty });
                    }
                    _btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences_Search);
                }

                // The argument's element is supplied through a lambda, so the text box is looked
                // up when the trigger is evaluated rather than when it is built; AddEncodeUri
                // flags its content for URI encoding before it goes into the query.
                _btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Search", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument(){Name = "searchInputText", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtSearchInputText, AddEncodeUri = true} } }) });
                GetServiceActionConfiguration(new string[] { "CompanySearchView.Search" }, _btnSearch);
            }
        }

        /// <summary>
        /// Visibility is a delegate over Model.CurrentPerspective, so it is decided at render time:
        /// the section shows only under the Single perspective and stays hidden under Multiple and
        /// Default.
        /// </summary>
        public virtual void InitializeMainFormSingleSelectResultsSectionElement()
        {
            if (_frmMainFormDivSingleSelectResultsSection == null)
            {
                _frmMainFormDivSingleSelectResultsSection = new MVCViewDiv(null) { Controller = this, Id = "frmMainForm_divSingleSelectResultsSection", IsVisible = new DelegateValueWrapper<bool?> (()=>Model.CurrentPerspective == CompanySearchViewPerspectiveEnum.Single), ParentElement = _frmMainForm }; 
                _frmMainFormDivSingleSelectResultsSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSingleSelectResultsElement();
                _frmMainFormDivSingleSelectResultsSection.ChildElements.Add(_grdSingleSelectResults);
            }
        }

        /// <summary>
        /// Builds the single-select grid over Model.Companies with row selection switched off;
        /// choosing a company happens through the per-row Select link instead.
        /// </summary>
        public virtual void InitializeSingleSelectResultsElement()
        {
            if (_grdSingleSelectResults == null)
            {
                var inputableSentenceValue_empty = new StringValueWrapper(@"");
                _grdSingleSelectResults = new MVCViewGrid("Community.Companies.CompanySearchView.grdSingleSelectResults") { Controller = this, Id = "grdSingleSelectResults", ValueNode = () => Model.Companies, ParentElement = _frmMainFormDivSingleSelectResultsSection, HelpText = inputableSentenceValue_empty, Title = inputableSentenceValue_empty };
                _grdSingleSelectResults.TableCssClass = "FenlalioGrid";
                _grdSingleSelectResults.IsSelectable = false;

                // Paging is only set up when results exist; with no Companies value the grid gets
                // no paginators and no change-paging-style link. Model.Companies itself must
                // already exist, since its Value is read directly.
                if (Model.Companies.Value != null)
                {
                    // Two paginators are registered with the same total count and has-more flag,
                    // and both post back to SingleSelectResultsGoToPage; the gradual-bind one is
                    // added last and becomes the active one, and the change-paging-style link lets
                    // the user switch between them.
                    var pnSSRNP = new MVCViewNumberedPaginatorGrid(Model.Companies.Value.ChildNodesCount, Model.Companies.Value.HasMoreChildNodes, _grdSingleSelectResults);
                    pnSSRNP.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    pnSSRNP.PostBackTrigger.AreaName = AREA_NAME;
                    pnSSRNP.PostBackTrigger.ActionName = "SingleSelectResultsGoToPage";
                    pnSSRNP.PostBackTrigger.ControllerName = "CompanySearchView";
                    _grdSingleSelectResults.Paginators.Add(pnSSRNP);
                    var pnSSRGBP = new MVCViewGradualBindPaginatorGrid(Model.Companies.Value.ChildNodesCount, Model.Companies.Value.HasMoreChildNodes, _grdSingleSelectResults);
                    pnSSRGBP.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    pnSSRGBP.PostBackTrigger.AreaName = AREA_NAME;
                    pnSSRGBP.PostBackTrigger.ActionName = "SingleSelectResultsGoToPage";
                    pnSSRGBP.PostBackTrigger.ControllerName = "CompanySearchView";
                    _grdSingleSelectResults.Paginators.Add(pnSSRGBP);
                    _grdSingleSelectResults.ActivePaginator = pnSSRGBP;
                    InitializeSingleSelectResultsLinkChangePagingStyleElement();
                    _grdSingleSelectResults.ChangePagingStyleButton = _grdSingleSelectResultsLnkLinkChangePagingStyle;
                }
                // The two Name headers are mutually exclusive: with BusinessCardType "False", the
                // default from SetModelDefaultValues, the plain name column shows; with any other
                // value, a null one included, the business-card column shows instead, so exactly
                // one 90% column sits beside the 10% select column.
                var tdSSRNameColP2GenHeaderColumn = new MVCViewGridHeaderColumn("Community.Companies.CompanySearchView.tdSSRNameColP2Gen@") { Id = "grdSingleSelectResults_thSSRNameCol", Text = new StringValueWrapper(@"Name"), IsVisible = new DelegateValueWrapper<bool?> (()=> Model.BusinessCardType.Value == @"False"), DisplayOrderBy = false, Width = new Unit("90%") };

                _grdSingleSelectResults.HeaderColumns.Add(tdSSRNameColP2GenHeaderColumn);
                var tdBusinessCardSSRNameColP2GenHeaderColumn = new MVCViewGridHeaderColumn("Community.Companies.CompanySearchView.tdBusinessCardSSRNameColP2Gen@") { Id = "grdSingleSelectResults_thBusinessCardSSRNameCol", Text = new StringValueWrapper(@"Name"), IsVisible = new DelegateValueWrapper<bool?> (()=> Model.BusinessCardType.Value != @"False"), DisplayOrderBy = false, Width = new Unit("90%") };

                _grdSingleSelectResults.HeaderColumns.Add(tdBusinessCardSSRNameColP2GenHeaderColumn);
                // The select column header has no text and takes the remaining 10% of the width.
                var tdSSRSelectColP2GenHeaderColumn = new MVCViewGridHeaderColumn(null) { Id = "grdSingleSelectResults_thSSRSelectCol", Text = new StringValueWrapper(@""), DisplayOrderBy = false, Width = new Unit("10%") };

                _grdSingleSelectResults.HeaderColumns.Add(tdSSRSelectColP2GenHeaderColumn);
                MVCViewGridRowCreator<CompanySearchQueryQueryResultSetModelValueNode> fxRows = null;
                // The row creator is called once per result item with its row index; it adds three
                // columns whose HeaderId values tie them to the headers above, so both name
                // columns are always present and their visibility delegates decide which one
                // renders.
                fxRows = new MVCViewGridRowCreator<CompanySearchQueryQueryResultSetModelValueNode>(delegate(int rowIdxSingleSelectResults, CompanySearchQueryQueryResultSetModelValueNode item)
                {
                    // Rows share the grid's visibility wrapper, so hiding the grid hides its rows
                    // too.
                    var rwSSRP3Gen = new MVCViewGridRow(_grdSingleSelectResults, rowIdxSingleSelectResults) { Controller = this, IsVisible = _grdSingleSelectResults.IsVisible };

                    var tdSSRNColSSRNameColP2Gen = new MVCViewGridColumn(rwSSRP3Gen) { Id = "grdSingleSelectResultstd_thSSRNameCol", HeaderId = "grdSingleSelectResults_thSSRNameCol", Width = new Unit("90%"), IsVisible = new DelegateValueWrapper<bool?> (()=> Model.BusinessCardType.Value == @"False") };

                    rwSSRP3Gen.Columns.Add(tdSSRNColSSRNameColP2Gen);
                    // Cell content comes from the virtual per-cell builders below, which a
                    // subclass can override without rewriting the row creator.
                    var spnSSRNameColP2Gen = InitializeSSRNameColP2GenSSRNameElement(tdSSRNColSSRNameColP2Gen, item, rowIdxSingleSelectResults);
                    tdSSRNColSSRNameColP2Gen.Elements.Add(spnSSRNameColP2Gen);
                    var tdBusinessCardSSRNameColP2Gen = new MVCViewGridColumn(rwSSRP3Gen) { Id = "grdSingleSelectResultstd_thBusinessCardSSRNameCol", HeaderId = "grdSingleSelectResults_thBusinessCardSSRNameCol", Width = new Unit("90%"), IsVisible = new DelegateValueWrapper<bool?> (()=> Model.BusinessCardType.Value != @"False") };

                    rwSSRP3Gen.Columns.Add(tdBusinessCardSSRNameColP2Gen);
                    var supplierBusinessCardSSRNameColP2Gen = InitializeBusinessCardSSRNameColP2GenSupplierBusinessCardElement(tdBusinessCardSSRNameColP2Gen, item, rowIdxSingleSelectResults);
                    tdBusinessCardSSRNameColP2Gen.Elements.Add(supplierBusinessCardSSRNameColP2Gen);
                    var tdSSRSelectColSSRNameColP2Gen = new MVCViewGridColumn(rwSSRP3Gen) { Id = "grdSingleSelectResultstd_thSSRSelectCol", HeaderId = "grdSingleSelectResults_thSSRSelectCol", Width = new Unit("10%") };

                    rwSSRP3Gen.Columns.Add(tdSSRSelectColSSRNameColP2Gen);
                    var selectItemP3Gen = InitializeSelectItemP3GenElement(tdSSRSelectColSSRNameColP2Gen, item, rowIdxSingleSelectResults);
                    tdSSRSelectColSSRNameColP2Gen.Elements.Add(selectItemP3Gen);
                    return rwSSRP3Gen;
                });

                MVCViewGridRowCreator<CompanySearchQueryQueryResultSetModelValueNode> rowCreator = fxRows;
                // The collection-based creator walks Model.Companies and calls the row creator for
                // each child node.
                _grdSingleSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanySearchQueryQueryResultSetModelValueNode, CompanySearchQueryQueryResultSetModel>(Model.Companies, rowCreator);

                // When the companies node is enabled, it is tagged with an identifier named after
                // this grid; the multiple-select grid does the same later, and since both share
                // Model.Companies, the node ends up tagged with "grdMultipleSelectResults" after a
                // full build.
                if (Model.Companies != null && Model.Companies.IsEnabled)
                {
                    var mvccvnid_grdSSRP2Gen = new MVCViewElementNodeIdentifier(Model.Companies);
                    mvccvnid_grdSSRP2Gen.Name = "grdSingleSelectResults";
                    Model.Companies.NodeId = mvccvnid_grdSSRP2Gen;
                }
            }
        }

        /// <summary>
        /// Shows the company name; the span's Id carries the row index, e.g. row 3 gets
        /// "tdSSRNameColP2Gen_spnSSRName_3", and when the item or its Name has no value the Text is
        /// null and the span renders empty.
        /// </summary>
        public virtual MVCViewSpan InitializeSSRNameColP2GenSSRNameElement(MVCViewElement sSRNameColColumn, CompanySearchQueryQueryResultSetModelValueNode item, int rowIdxSingleSelectResults)
        {
            var spnSSRNP2G = new MVCViewSpan(null){ Controller = this, Id = string.Format("tdSSRNameColP2Gen_spnSSRName_{0}", rowIdxSingleSelectResults), ParentElement = sSRNameColColumn, Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null};
            if (spnSSRNP2G.Text is StringFormatValueWrapper)
            {
                var sentences_Empty = new List<object>();
                var sentencewrapper_Empty = spnSSRNP2G.Text as StringFormatValueWrapper;
                foreach (var sw_Empty in sentencewrapper_Empty.Values)
                {
                    sentences_Empty.Add(new { Context = string.Empty, Text = sw_Empty.HasValue ? sw_Empty.Value : string.Empty });
                }
                spnSSRNP2G.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences_Empty);
            }
            return spnSSRNP2G;
        }

        /// <summary>
        /// Embeds the company business card as a remote content zone that calls the BusinessCard
        /// action with the company code, the model's BusinessCardType and the current user's
        /// language and culture. It reads item.Value.CompanyCode without a HasValue check, so the
        /// item must carry a value.
        /// </summary>
        public virtual MVCViewContentZone InitializeBusinessCardSSRNameColP2GenSupplierBusinessCardElement(MVCViewElement businessCardSSRNameColColumn, CompanySearchQueryQueryResultSetModelValueNode item, int rowIdxSingleSelectResults)
        {
            var supplierBusinessCardSSRNameColP2G = new MVCViewContentZone(null) { Controller = this, Id = string.Format("tdBusinessCardSSRNameColP2Gen_ctzSupplierBusinessCard_{0}", rowIdxSingleSelectResults), ParentElement = businessCardSSRNameColColumn, Mode = ContentZoneModeEnum.Remote, MVCInstance = @"CommonLibrary.Businesscards.CompanyBusinessCard", ActionName = "BusinessCard", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument {Name = "code", Value = item.Value.CompanyCode},new MVCViewArgument {Name = "type", Value = Model.BusinessCardType},new MVCViewArgument {Name = "currentLanguage", Value = new StringValueWrapper(CurrentUserContext.CurrentLanguage)},new MVCViewArgument {Name = "currentCulture", Value = new StringValueWrapper(CurrentUserContext.CultureCode)}}) };
            GetServiceActionConfiguration(new string[] { "CompanyBusinessCard.BusinessCard" }, supplierBusinessCardSSRNameColP2G);
            return supplierBusinessCardSSRNameColP2G;
        }

        /// <summary>
        /// Builds the per-row Select link, which opens in the same window and whose Id is suffixed
        /// with the row index.
        /// </summary>
        public virtual MVCViewLink InitializeSelectItemP3GenElement(MVCViewElement sSRSelectColColumn, CompanySearchQueryQueryResultSetModelValueNode item, int rowIdxSingleSelectResults)
        {
            var sentence_Select = new StringValueWrapper("Select");
            var selectItemP3G = new MVCViewLink("Community.Companies.CompanySearchView.lnkSelectItemP3Gen@")
                { Controller = this,
                  Id = string.Format("lnkSelectItemP3Gen_{0}", rowIdxSingleSelectResults),
                  ParentElement = sSRSelectColColumn,
                  HelpText = sentence_Select,
                  Title = sentence_Select,
                  Text = sentence_Select,
                  OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

            if (selectItemP3G.Text is StringFormatValueWrapper)
            {
                var sentences_Select = new List<object>();
                var sentencewrapper_Select = selectItemP3G.Text as StringFormatValueWrapper;
                foreach (var sw_Select in sentencewrapper_Select.Values)
                {
                    sentences_Select.Add(new { Context = string.Empty, Text = sw_Select.HasValue ? sw_Select.Value : string.Empty });
                }
                selectItemP3G.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences_Select);
            }
            // Clicking sends an Ajax GET to SelectSingle with elementCode set to this row's
            // CompanyCode, which that action stores in _selectSingleElementCode.
            selectItemP3G.OnClick.Add(new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "SelectSingle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument(){Name = "elementCode", Value = item.Value.CompanyCode} }) });
            GetServiceActionConfiguration(new string[] { "CompanySearchView.SelectSingle" }, selectItemP3G);
            return selectItemP3G;
        }

        /// <summary>
        /// Built only when the single grid has results, as the grid's button for switching between
        /// its numbered and gradual-bind paginators; it is always visible and posts
        /// ChangePagingStyle over Ajax.
        /// </summary>
        public virtual void InitializeSingleSelectResultsLinkChangePagingStyleElement()
        {
            if (_grdSingleSelectResultsLnkLinkChangePagingStyle == null)
            {
                var inputableSentenceValue_Change_paging_style = new StringValueWrapper("Change paging style");
                _grdSingleSelectResultsLnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompanySearchView.grdSingleSelectResults_lnkLinkChangePagingStyle") { Controller = this, Id = "grdSingleSelectResults_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(()=>true), ParentElement = _grdSingleSelectResults, HelpText = inputableSentenceValue_Change_paging_style, Title = inputableSentenceValue_Change_paging_style, Text = inputableSentenceValue_Change_paging_style, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                if (_grdSingleSelectResultsLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var sentences_Change_paging_style = new List<object>();
                    var sentencewrapper_Change_paging_style = _grdSingleSelectResultsLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var sw_Change_paging_style in sentencewrapper_Change_paging_style.Values)
                    {
                        sentences_Change_paging_style.Add(new { Context = string.Empty, Text = sw_Change_paging_style.HasValue ? sw_Change_paging_style.Value : string.Empty });
                    }
                    _grdSingleSelectResultsLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences_Change_paging_style);
                }

                _grdSingleSelectResultsLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post });
                GetServiceActionConfiguration(new string[] { "CompanySearchView.ChangePagingStyle" }, _grdSingleSelectResultsLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Shown only under the Multiple perspective; it holds the checkbox grid followed by the
        /// Select button line, in that order.
        /// </summary>
        public virtual void InitializeMainFormMultipleSelectResultsSectionElement()
        {
            if (_frmMainFormDivMultipleSelectResultsSection == null)
            {
                _frmMainFormDivMultipleSelectResultsSection = new MVCViewDiv(null) { Controller = this, Id = "frmMainForm_divMultipleSelectResultsSection", IsVisible = new DelegateValueWrapper<bool?> (()=>Model.CurrentPerspective == CompanySearchViewPerspectiveEnum.Multiple), ParentElement = _frmMainForm }; 
                _frmMainFormDivMultipleSelectResultsSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMultipleSelectResultsElement();
                _frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_grdMultipleSelectResults);
                InitializeMainFormMultipleSelectResultsSectionSelectButtonElement();
                _frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSectionDivSelectButton);
            }
        }

        /// <summary>
        /// Builds the multi-select grid over the same Model.Companies node as the single grid, with
        /// selection and multi-selection switched on so the checkbox column can report the ticked
        /// rows.
        /// </summary>
        public virtual void InitializeMultipleSelectResultsElement()
        {
            if (_grdMultipleSelectResults == null)
            {
                var inputableSentenceValue_empty = new StringValueWrapper(@"");
                _grdMultipleSelectResults = new MVCViewGrid("Community.Companies.CompanySearchView.grdMultipleSelectResults") { Controller = this, Id = "grdMultipleSelectResults", ValueNode = () => Model.Companies, ParentElement = _frmMainFormDivMultipleSelectResultsSection, HelpText = inputableSentenceValue_empty, Title = inputableSentenceValue_empty };
                _grdMultipleSelectResults.TableCssClass = "FenlalioGrid";
                _grdMultipleSelectResults.IsSelectable = true;
                _grdMultipleSelectResults.IsMultiSelection = true;

                // Paging is set up exactly as for the single grid, except that both paginators
                // post back to MultipleSelectResultsGoToPage, which also receives the current
                // selection.
                if (Model.Companies.Value != null)
                {
                    var pnMSRNP = new MVCViewNumberedPaginatorGrid(Model.Companies.Value.ChildNodesCount, Model.Companies.Value.HasMoreChildNodes, _grdMultipleSelectResults);
                    pnMSRNP.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    pnMSRNP.PostBackTrigger.AreaName = AREA_NAME;
                    pnMSRNP.PostBackTrigger.ActionName = "MultipleSelectResultsGoToPage";
                    pnMSRNP.PostBackTrigger.ControllerName = "CompanySearchView";
                    _grdMultipleSelectResults.Paginators.Add(pnMSRNP);
                    var pnMSRGBP = new MVCViewGradualBindPaginatorGrid(Model.Companies.Value.ChildNodesCount, Model.Companies.Value.HasMoreChildNodes, _grdMultipleSelectResults);
                    pnMSRGBP.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    pnMSRGBP.PostBackTrigger.AreaName = AREA_NAME;
                    pnMSRGBP.PostBackTrigger.ActionName = "MultipleSelectResultsGoToPage";
                    pnMSRGBP.PostBackTrigger.ControllerName = "CompanySearchView";
                    _grdMultipleSelectResults.Paginators.Add(pnMSRGBP);
                    _grdMultipleSelectResults.ActivePaginator = pnMSRGBP;
                    InitializeMultipleSelectResultsLinkChangePagingStyleElement();
                    _grdMultipleSelectResults.ChangePagingStyleButton = _grdMultipleSelectResultsLnkLinkChangePagingStyle;
                }
                // The checkbox column takes 5% and has no caption; the name and VAT columns have
                // no fixed width.
                var checkHeaderColumn = new MVCViewGridHeaderColumn(@"checkHeaderColumn") { Id = "grdMultipleSelectResults_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new Unit("5%") };

                _grdMultipleSelectResults.HeaderColumns.Add(checkHeaderColumn);
                // As in the single grid, exactly one of the two Name headers is visible, depending
                // on whether BusinessCardType equals the string "False".
                var tdMSRNameColP2GenHeaderColumn = new MVCViewGridHeaderColumn("Community.Companies.CompanySearchView.tdMSRNameColP2Gen@") { Id = "grdMultipleSelectResults_thMSRNameCol", Text = new StringValueWrapper(@"Name"), IsVisible = new DelegateValueWrapper<bool?> (()=> Model.BusinessCardType.Value == @"False"), DisplayOrderBy = false };

                _grdMultipleSelectResults.HeaderColumns.Add(tdMSRNameColP2GenHeaderColumn);
                var tdBusinessCardMSRNameColP2GenHeaderColumn = new MVCViewGridHeaderColumn("Community.Companies.CompanySearchView.tdBusinessCardMSRNameColP2Gen@") { Id = "grdMultipleSelectResults_thBusinessCardMSRNameCol", Text = new StringValueWrapper(@"Name"), IsVisible = new DelegateValueWrapper<bool?> (()=> Model.BusinessCardType.Value != @"False"), DisplayOrderBy = false };

                _grdMultipleSelectResults.HeaderColumns.Add(tdBusinessCardMSRNameColP2GenHeaderColumn);
                var tdMSRVATColP2GenHeaderColumn = new MVCViewGridHeaderColumn("Community.Companies.CompanySearchView.tdMSRVATColP2Gen@") { Id = "grdMultipleSelectResults_thMSRVATCol", Text = new StringValueWrapper(@"VAT"), DisplayOrderBy = false };

                _grdMultipleSelectResults.HeaderColumns.Add(tdMSRVATColP2GenHeaderColumn);
                MVCViewGridRowCreator<CompanySearchQueryQueryResultSetModelValueNode> fxRows = null;
                // Each row gets four columns: checkbox plus hidden code, plain name, business card
                // and VAT, in the order of the headers added above.
                fxRows = new MVCViewGridRowCreator<CompanySearchQueryQueryResultSetModelValueNode>(delegate(int rowIdxMultipleSelectResults, CompanySearchQueryQueryResultSetModelValueNode item)
                {
                    var rwMSRP3Gen = new MVCViewGridRow(_grdMultipleSelectResults, rowIdxMultipleSelectResults) { Controller = this, IsVisible = _grdMultipleSelectResults.IsVisible };

                    var tdMSRNColcheckHeaderColumn = new MVCViewGridColumn(rwMSRP3Gen) { Id = "grdMultipleSelectResults_tdCheck", HeaderId = "grdMultipleSelectResults_thCheck", CssClass = "GridSelectionCell" };

                    rwMSRP3Gen.Columns.Add(tdMSRNColcheckHeaderColumn);
                    // The checkbox starts ticked when the row's CompanyCode is among
                    // Model.SelectedItems, e.g. SelectedItems holding "C1" and "C7" ticks the row
                    // with code "C7". The comparison is exact string equality. All checkboxes
                    // share one Name, while the Id carries the row index.
                    var chkCheckP3Gen = new MVCViewCheckBox(null){ Id = string.Format("grdMultipleSelectResults_chkCheck_{0}", rowIdxMultipleSelectResults), IsVisible = BooleanValueWrapper.TRUE, Name = "grdMultipleSelectResults_chkCheck", IsChecked = (Model.SelectedItems.HasValue) && (Model.SelectedItems.Value.Any(obj => obj.Value.Equals(item.Value.CompanyCode.Value))), Controller = this };
                    tdMSRNColcheckHeaderColumn.Elements.Add(chkCheckP3Gen);
                    // The hidden field carries this row's CompanyCode under a shared name, pairing
                    // each checkbox with the company it stands for.
                    var hdfRowValueChkCheckP3Gen = new MVCViewHidden(null){ Id = string.Format("grdMultipleSelectResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxMultipleSelectResults), Name = "grdMultipleSelectResults_hdfRowValue", Value = item.Value.CompanyCode, Controller = this };
                    tdMSRNColcheckHeaderColumn.Elements.Add(hdfRowValueChkCheckP3Gen);
                    var tdMSRNameColP2Gen = new MVCViewGridColumn(rwMSRP3Gen) { Id = "grdMultipleSelectResultstd_thMSRNameCol", HeaderId = "grdMultipleSelectResults_thMSRNameCol", IsVisible = new DelegateValueWrapper<bool?> (()=> Model.BusinessCardType.Value == @"False") };

                    rwMSRP3Gen.Columns.Add(tdMSRNameColP2Gen);
                    var spnMSRNameColP2Gen = InitializeMSRNameColP2GenMSRNameElement(tdMSRNameColP2Gen, item, rowIdxMultipleSelectResults);
                    tdMSRNameColP2Gen.Elements.Add(spnMSRNameColP2Gen);
                    var tdBusinessCardMSRNameColP2Gen = new MVCViewGridColumn(rwMSRP3Gen) { Id = "grdMultipleSelectResultstd_thBusinessCardMSRNameCol", HeaderId = "grdMultipleSelectResults_thBusinessCardMSRNameCol", IsVisible = new DelegateValueWrapper<bool?> (()=> Model.BusinessCardType.Value != @"False") };

                    rwMSRP3Gen.Columns.Add(tdBusinessCardMSRNameColP2Gen);
                    var supplierBusinessCardMSRNameColP2Gen = InitializeBusinessCardMSRNameColP2GenSupplierBusinessCardElement(tdBusinessCardMSRNameColP2Gen, item, rowIdxMultipleSelectResults);
                    tdBusinessCardMSRNameColP2Gen.Elements.Add(supplierBusinessCardMSRNameColP2Gen);
                    var tdMSRVATColP2Gen = new MVCViewGridColumn(rwMSRP3Gen) { Id = "grdMultipleSelectResultstd_thMSRVATCol", HeaderId = "grdMultipleSelectResults_thMSRVATCol" };

                    rwMSRP3Gen.Columns.Add(tdMSRVATColP2Gen);
                    var spnMSRVATColP2Gen = InitializeMSRVATColP2GenMSRVATElement(tdMSRVATColP2Gen, item, rowIdxMultipleSelectResults);
                    tdMSRVATColP2Gen.Elements.Add(spnMSRVATColP2Gen);
                    return rwMSRP3Gen;
                });

                MVCViewGridRowCreator<CompanySearchQueryQueryResultSetModelValueNode> rowCreator = fxRows;
                // Rows come from Model.Companies through the same collection-based creator as the
                // single grid.
                _grdMultipleSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanySearchQueryQueryResultSetModelValueNode, CompanySearchQueryQueryResultSetModel>(Model.Companies, rowCreator);

                if (Model.Companies != null && Model.Companies.IsEnabled)
                {
                    var mvccvnid_grdMSRP2Gen = new MVCViewElementNodeIdentifier(Model.Companies);
                    mvccvnid_grdMSRP2Gen.Name = "grdMultipleSelectResults";
                    Model.Companies.NodeId = mvccvnid_grdMSRP2Gen;
                }
            }
        }

        /// <summary>
        /// Same as the single grid's name span, with an Id built from the multiple-select row
        /// index.
        /// </summary>
        public virtual MVCViewSpan InitializeMSRNameColP2GenMSRNameElement(MVCViewElement mSRNameColColumn, CompanySearchQueryQueryResultSetModelValueNode item, int rowIdxMultipleSelectResults)
        {
            var spnMSRNP2G = new MVCViewSpan(null){ Controller = this, Id = string.Format("tdMSRNameColP2Gen_spnMSRName_{0}", rowIdxMultipleSelectResults), ParentElement = mSRNameColColumn, Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null};
            if (spnMSRNP2G.Text is StringFormatValueWrapper)
            {
                var sentences_Empty = new List<object>();
                var sentencewrapper_Empty = spnMSRNP2G.Text as StringFormatValueWrapper;
                foreach (var sw_Empty in sentencewrapper_Empty.Values)
                {
                    sentences_Empty.Add(new { Context = string.Empty, Text = sw_Empty.HasValue ? sw_Empty.Value : string.Empty });
                }
                spnMSRNP2G.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences_Empty);
            }
            return spnMSRNP2G;
        }

        /// <summary>
        /// Same remote business card zone as in the single grid, again reading
        /// item.Value.CompanyCode directly.
        /// </summary>
        public virtual MVCViewContentZone InitializeBusinessCardMSRNameColP2GenSupplierBusinessCardElement(MVCViewElement businessCardMSRNameColColumn, CompanySearchQueryQueryResultSetModelValueNode item, int rowIdxMultipleSelectResults)
        {
            var supplierBusinessCardMSRNameColP2G = new MVCViewContentZone(null) { Controller = this, Id = string.Format("tdBusinessCardMSRNameColP2Gen_ctzSupplierBusinessCard_{0}", rowIdxMultipleSelectResults), ParentElement = businessCardMSRNameColColumn, Mode = ContentZoneModeEnum.Remote, MVCInstance = @"CommonLibrary.Businesscards.CompanyBusinessCard", ActionName = "BusinessCard", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument {Name = "code", Value = item.Value.CompanyCode},new MVCViewArgument {Name = "type", Value = Model.BusinessCardType},new MVCViewArgument {Name = "currentLanguage", Value = new StringValueWrapper(CurrentUserContext.CurrentLanguage)},new MVCViewArgument {Name = "currentCulture", Value = new StringValueWrapper(CurrentUserContext.CultureCode)}}) };
            GetServiceActionConfiguration(new string[] { "CompanyBusinessCard.BusinessCard" }, supplierBusinessCardMSRNameColP2G);
            return supplierBusinessCardMSRNameColP2G;
        }

        /// <summary>
        /// Shows the company VAT value; with no item value or no VAT the Text is null and the span
        /// renders empty.
        /// </summary>
        public virtual MVCViewSpan InitializeMSRVATColP2GenMSRVATElement(MVCViewElement mSRVATColColumn, CompanySearchQueryQueryResultSetModelValueNode item, int rowIdxMultipleSelectResults)
        {
            var spnMSRVP2G = new MVCViewSpan(null){ Controller = this, Id = string.Format("tdMSRVATColP2Gen_spnMSRVAT_{0}", rowIdxMultipleSelectResults), ParentElement = mSRVATColColumn, Text = (item.HasValue && item.Value.VAT.HasValue) ? item.Value.VAT : null};
            if (spnMSRVP2G.Text is StringFormatValueWrapper)
            {
                var sentences_Empty = new List<object>();
                var sentencewrapper_Empty = spnMSRVP2G.Text as StringFormatValueWrapper;
                foreach (var sw_Empty in sentencewrapper_Empty.Values)
                {
                    sentences_Empty.Add(new { Context = string.Empty, Text = sw_Empty.HasValue ? sw_Empty.Value : string.Empty });
                }
                spnMSRVP2G.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences_Empty);
            }
            return spnMSRVP2G;
        }

        /// <summary>
        /// The multiple grid's paging style switch, built only when results exist and posting the
        /// same ChangePagingStyle action as the single grid's link.
        /// </summary>
        public virtual void InitializeMultipleSelectResultsLinkChangePagingStyleElement()
        {
            if (_grdMultipleSelectResultsLnkLinkChangePagingStyle == null)
            {
                var inputableSentenceValue_Change_paging_style = new StringValueWrapper("Change paging style");
                _grdMultipleSelectResultsLnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompanySearchView.grdMultipleSelectResults_lnkLinkChangePagingStyle") { Controller = this, Id = "grdMultipleSelectResults_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(()=>true), ParentElement = _grdMultipleSelectResults, HelpText = inputableSentenceValue_Change_paging_style, Title = inputableSentenceValue_Change_paging_style, Text = inputableSentenceValue_Change_paging_style, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                if (_grdMultipleSelectResultsLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var sentences_Change_paging_style = new List<object>();
                    var sentencewrapper_Change_paging_style = _grdMultipleSelectResultsLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var sw_Change_paging_style in sentencewrapper_Change_paging_style.Values)
                    {
                        sentences_Change_paging_style.Add(new { Context = string.Empty, Text = sw_Change_paging_style.HasValue ? sw_Change_paging_style.Value : string.Empty });
                    }
                    _grdMultipleSelectResultsLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences_Change_paging_style);
                }

                _grdMultipleSelectResultsLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post });
                GetServiceActionConfiguration(new string[] { "CompanySearchView.ChangePagingStyle" }, _grdMultipleSelectResultsLnkLinkChangePagingStyle);
            }
        }

        public virtual void InitializeMainFormMultipleSelectResultsSectionSelectButtonElement()
        {
            if (_frmMainFormDivMultipleSelectResultsSectionDivSelectButton == null)
            {
                // Button line placed after the grid inside the multiple-select section, so it
                // shows and hides with that section.
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton = new MVCViewDiv(null) { Controller = this, Id = "frmMainForm_divMultipleSelectResultsSection_divSelectButton", CssClass = "FenlalioButtonLine", ParentElement = _frmMainFormDivMultipleSelectResultsSection };
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSelectGenElement();
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements.Add(_btnSelectGen);
            }
        }

        /// <summary>
        /// The Select button submits the grid's ticked rows to SelectMultiple.
        /// </summary>
        public virtual void InitializeSelectGenElement()
        {
            if (_btnSelectGen == null)
            {
                var sentence_Select = new StringValueWrapper("Select");
                _btnSelectGen = new MVCViewButton("Community.Companies.CompanySearchView.btnSelectGen") { Controller = this, Id = "btnSelectGen", ParentElement = _frmMainFormDivMultipleSelectResultsSectionDivSelectButton, HelpText = sentence_Select, Title = sentence_Select, Text = sentence_Select };
                if (_btnSelectGen.Text is StringFormatValueWrapper)
                {
                    var sentences_Select = new List<object>();
                    var sentencewrapper_Select = _btnSelectGen.Text as StringFormatValueWrapper;
                    foreach (var sw_Select in sentencewrapper_Select.Values)
                    {
                        sentences_Select.Add(new { Context = string.Empty, Text = sw_Select.HasValue ? sw_Select.Value : string.Empty });
                    }
                    _btnSelectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences_Select);
                }

                // The argument is a POST selection value that reads the grid located by
                // GetId("grdMultipleSelectResults"), with MultiSelection set; SelectMultiple hands
                // the resulting string to ParseGridSelection.
                _btnSelectGen.OnClick.Add(new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "SelectMultiple", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument(){Name = "grdMultipleSelectResultsSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("grdMultipleSelectResults"), MultiSelection = true}} }) });
                GetServiceActionConfiguration(new string[] { "CompanySearchView.SelectMultiple" }, _btnSelectGen);
            }
        }

        /// <summary>
        /// Base elements are built first, then the main form tree, and OnAfterInitializeElements
        /// runs last so it sees the finished tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Maps a placeholder key to perspective-specific text; only "SearchTitle" is known. Under
        /// Single it gives "Select Company", under Multiple "Select Companies", and when an element
        /// is given, it also sets that element's sentence code to the matching perspective code;
        /// any other key or perspective returns null and leaves the element unchanged.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case CompanySearchViewPerspectiveEnum.Single:
                    if (key == "SearchTitle")
                    {
                        value = new StringValueWrapper("Select Company");
                        
                        if (element != null)
                            element.SetSentenceCode("Community.Companies.CompanySearchView.Single_SearchTitle");
                    }
                    break;
                case CompanySearchViewPerspectiveEnum.Multiple:
                    if (key == "SearchTitle")
                    {
                        value = new StringValueWrapper("Select Companies");
                     
                        if (element != null)
                            element.SetSentenceCode("Community.Companies.CompanySearchView.Multiple_SearchTitle");
                    }
                    break;
            }
            return value;
        }
        /// <summary>
        /// Returns an empty-string wrapper for "SearchTitle" under Single or Multiple and null
        /// otherwise, so the fieldset help text is blank or unset.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case CompanySearchViewPerspectiveEnum.Single:
                    if (key == "SearchTitle")
                        value = new StringValueWrapper("");
                    break;
                case CompanySearchViewPerspectiveEnum.Multiple:
                    if (key == "SearchTitle")
                        value = new StringValueWrapper("");
                    break;
            }
            return value;
        }

        /// <summary>
        /// Same mapping as the help text: an empty tooltip for "SearchTitle" under Single or
        /// Multiple, null for any other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case CompanySearchViewPerspectiveEnum.Single:
                    if (key == "SearchTitle")
                        value = new StringValueWrapper("");
                    break;
                case CompanySearchViewPerspectiveEnum.Multiple:
                    if (key == "SearchTitle")
                        value = new StringValueWrapper("");
                    break;
            }
            return value;
        }

        #endregion

        /// <summary>
        /// Nulling the cached element fields makes the next InitializeElements call build a fresh
        /// tree, since every builder skips work only while its field is non-null.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormFdsSearchSectionFieldSet = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = null;
            _lblSearchInputTextLabel = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = null;
            _txtSearchInputText = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = null;
            _divMainButtons = null;
            _btnCancel = null;
            _btnSearch = null;
            _frmMainFormDivSingleSelectResultsSection = null;
            _grdSingleSelectResults = null;
            _grdSingleSelectResultsLnkLinkChangePagingStyle = null;
            _frmMainFormDivMultipleSelectResultsSection = null;
            _grdMultipleSelectResults = null;
            _grdMultipleSelectResultsLnkLinkChangePagingStyle = null;
            _frmMainFormDivMultipleSelectResultsSectionDivSelectButton = null;
            _btnSelectGen = null;
        }

        #region Default Value Assignment
        /// <summary>
        /// Fills BusinessCardType with "False" only when it has no value, so an argument copied in
        /// before this call is kept. The actions run ProcessXBoundArguments before this method for
        /// that reason.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.BusinessCardType.HasValue)
            {
                Model.BusinessCardType.Value = @"False";
            }
        }

        #endregion

        #region ModelAttributesInitialization
        protected override void InitializeModelAttributes()
        {
        }

        #endregion

        #region FillModelWithFormData
        /// <summary>
        /// Leaves the model unchanged; on this screen the search text reaches the model through the
        /// Search action's query argument rather than posted form data.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
            // no reference data properties to update
        }

        private void MainFormExtensibleAttributesUpdate()
        {
            // no extensible attributes to update
        }
        #endregion

        #region Model Instanciation

        /// <summary>
        /// Both fields are null unless a paginator action set them from posted values, so the model
        /// is built with no init action or perspective in the normal case.
        /// </summary>
        protected override CompanySearchViewModel CreateModel()
        {
            return new CompanySearchViewModel(_currentInitAction, _currentPerspective);
        }
        #endregion

        #region Actions

        #region Action Single
        /// <summary>
        /// Entry point for single selection. With model storage on, a new model is created with
        /// init action Single and the stored perspective, or the enum value 1 when none is stored;
        /// lifecycle hooks run, the businessCardType argument is copied in, defaults fill what is
        /// still missing, and the context URL is updated.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Single(string businessCardType)
        {
            _singleBusinessCardType = businessCardType;
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The cast works on the raw integer, so the fallback 1 depends on the numbering of
                // CompanySearchViewPerspectiveEnum.
                Model = new CompanySearchViewModel(CompanySearchViewInitActionEnum.Single,(CompanySearchViewPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective : 1));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Arguments are copied before SetModelDefaultValues so the "False" default applies
                // only when businessCardType was not supplied.
                ProcessSingleBoundArguments();
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // The result starts empty and stays empty on Ajax requests whenever the credit check
            // or the before-action hook fails; only the failure message is added then.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanySearchView.Single"))
            {
                if (ExecuteBeforeActionMetaAction("Single"))
                {
                    result = SingleInternal();
                    ExecuteAfterActionMetaAction("Single");
                    if (IsActionSuccesful())
                    {
                        // Credit is charged only after the after-action hook and only when the
                        // action counted as successful, with code ScreenCode plus
                        // ".CompanySearchView.Single", i.e.
                        // "Community.Companies.CompanySearchView.CompanySearchView.Single".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanySearchView.Single", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Single");
                    // A normal page request still gets the full view with the current model when
                    // the hook refuses the action.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Runs the base InitModel step first; if that put the request into a redirect, an empty
        /// result is returned instead of a view. Elements and view actions are built only when
        /// AvoidInitializingElements is false, and the view is returned either way.
        /// </summary>
        protected virtual ActionResult SingleInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Copies the businessCardType query argument into the model, a null argument included;
        /// SetModelDefaultValues runs afterwards.
        /// </summary>
        protected virtual void ProcessSingleBoundArguments()
        {
            Model.BusinessCardType.Value = _singleBusinessCardType;
        }

        /// <summary>
        /// Rebuilds the entry URL from the model: the perspective enum name opens the query with
        /// '?', e.g. "Companies/CompanySearchView/Single?Perspective=Single", then
        /// "&amp;BusinessCardType=" plus the wrapper's string form is added when the type has a
        /// value.
        /// </summary>
        protected virtual string GetSingleHyperLink()
        {
            var sbSingle = new StringBuilder();
            sbSingle.Append(@"Companies/CompanySearchView/Single");
            sbSingle.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            var hasOppener = false;
            if (Model.BusinessCardType.HasValue)
            {
                // hasOppener is false when tested, so the separator is '&', which fits because the
                // Perspective pair has already opened the query with '?'.
                sbSingle.Append(hasOppener ? '?' : '&');
                sbSingle.AppendFormat("BusinessCardType={0}", Model.BusinessCardType); hasOppener = false;
            }
            return sbSingle.ToString();
        }
        #endregion

        #region Action Multiple
        /// <summary>
        /// Same flow as Single, but the model gets init action Multiple and the fallback
        /// perspective is the enum value 2.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Multiple(string businessCardType)
        {
            _multipleBusinessCardType = businessCardType;
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // With no stored perspective, the raw integer 2 is cast to the perspective enum,
                // so this default also depends on the enum numbering.
                Model = new CompanySearchViewModel(CompanySearchViewInitActionEnum.Multiple,(CompanySearchViewPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective : 2));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessMultipleBoundArguments();
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanySearchView.Multiple"))
            {
                if (ExecuteBeforeActionMetaAction("Multiple"))
                {
                    result = MultipleInternal();
                    ExecuteAfterActionMetaAction("Multiple");
                    if (IsActionSuccesful())
                    {
                        // Charged under code ScreenCode plus ".CompanySearchView.Multiple", only
                        // when the action counted as successful.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanySearchView.Multiple", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Multiple");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Same steps as SingleInternal: InitModel, an empty result on redirect, optional element
        /// building, then the view.
        /// </summary>
        protected virtual ActionResult MultipleInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessMultipleBoundArguments()
        {
            Model.BusinessCardType.Value = _multipleBusinessCardType;
        }

        /// <summary>
        /// Builds the Multiple entry URL the same way as the Single one, e.g.
        /// "Companies/CompanySearchView/Multiple?Perspective=Multiple" followed by the optional
        /// BusinessCardType pair.
        /// </summary>
        protected virtual string GetMultipleHyperLink()
        {
            var sbMultiple = new StringBuilder();
            sbMultiple.Append(@"Companies/CompanySearchView/Multiple");
            sbMultiple.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            var hasOppener = false;
            if (Model.BusinessCardType.HasValue)
            {
                sbMultiple.Append(hasOppener ? '?' : '&');
                sbMultiple.AppendFormat("BusinessCardType={0}", Model.BusinessCardType); hasOppener = false;
            }
            return sbMultiple.ToString();
        }
        #endregion

        #region Action MultipleFiltered
        /// <summary>
        /// Multiple selection entry that also takes a parentModelKey, stored in
        /// _multipleFilteredParentModelKey; only businessCardType is copied into the model, and the
        /// fallback perspective is the enum value 2 as in Multiple.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult MultipleFiltered(string businessCardType, string parentModelKey)
        {
            _multipleFilteredBusinessCardType = businessCardType;
            _multipleFilteredParentModelKey = parentModelKey;
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                Model = new CompanySearchViewModel(CompanySearchViewInitActionEnum.MultipleFiltered,(CompanySearchViewPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective : 2));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessMultipleFilteredBoundArguments();
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanySearchView.MultipleFiltered"))
            {
                if (ExecuteBeforeActionMetaAction("MultipleFiltered"))
                {
                    // Runs the same InitModel-based path as the other entry actions; the service
                    // request tells them apart through ControllerInitActionName
                    // "MultipleFiltered".
                    result = MultipleFilteredInternal();
                    ExecuteAfterActionMetaAction("MultipleFiltered");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanySearchView.MultipleFiltered", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MultipleFiltered");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        protected virtual ActionResult MultipleFilteredInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessMultipleFilteredBoundArguments()
        {
            Model.BusinessCardType.Value = _multipleFilteredBusinessCardType;
        }

        /// <summary>
        /// Same URL shape as the other entry links; the parent key is not part of the rebuilt URL,
        /// only Perspective and BusinessCardType.
        /// </summary>
        protected virtual string GetMultipleFilteredHyperLink()
        {
            var sbMultipleFiltered = new StringBuilder();
            sbMultipleFiltered.Append(@"Companies/CompanySearchView/MultipleFiltered");
            sbMultipleFiltered.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            var hasOppener = false;
            if (Model.BusinessCardType.HasValue)
            {
                sbMultipleFiltered.Append(hasOppener ? '?' : '&');
                sbMultipleFiltered.AppendFormat("BusinessCardType={0}", Model.BusinessCardType); hasOppener = false;
            }
            return sbMultipleFiltered.ToString();
        }
        #endregion

        /// <summary>
        /// Chooses the URL builder that matches the action which created the model; with no model
        /// or an init action outside the three handled ones, the result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.InitAction == CompanySearchViewInitActionEnum.Single)
                {
                    result = GetSingleHyperLink();
                }
                else if (Model.InitAction == CompanySearchViewInitActionEnum.Multiple)
                {
                    result = GetMultipleHyperLink();
                }
                else if (Model.InitAction == CompanySearchViewInitActionEnum.MultipleFiltered)
                {
                    result = GetMultipleFilteredHyperLink();
                }
            }
            return result;
        }

        /// <summary>
        /// Maps the perspective to a fixed page id string; with no model the Default id is used,
        /// while a perspective outside the three handled values gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == CompanySearchViewPerspectiveEnum.Default)
                {
                    result = "12001932";
                }
                else if (Model.CurrentPerspective == CompanySearchViewPerspectiveEnum.Single)
                {
                    result = "12001941";
                }
                else if (Model.CurrentPerspective == CompanySearchViewPerspectiveEnum.Multiple)
                {
                    result = "12001950";
                }
            }
            else
            {
                result = "12001932";
            }
            return result;
        }

        /// <summary>
        /// Same mapping as GetPageId with a "companies." prefix on each id, but with no model the
        /// result is null rather than the Default package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == CompanySearchViewPerspectiveEnum.Default)
                {
                    result = "companies.12001932";
                }
                else if (Model.CurrentPerspective == CompanySearchViewPerspectiveEnum.Single)
                {
                    result = "companies.12001941";
                }
                else if (Model.CurrentPerspective == CompanySearchViewPerspectiveEnum.Multiple)
                {
                    result = "companies.12001950";
                }
            }
            return result;
        }

        #region Action SelectSingle
        /// <summary>
        /// Runs against the existing stored model; unlike the entry actions it creates no model,
        /// and its argument hook is empty, so elementCode is kept only in _selectSingleElementCode.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectSingle(string elementCode)
        {
            _selectSingleElementCode = elementCode;
            if (ModelStorageEnabled)
            {
                ProcessSelectSingleBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
           // The same credit check, before hook and after hook sequence as the entry actions,
           // under the code "CompanySearchView.SelectSingle".
           if (HasCreditsToPerformAction("CompanySearchView.SelectSingle"))
            {
                if (ExecuteBeforeActionMetaAction("SelectSingle"))
                {
                    result = SelectSingleInternal();
                    ExecuteAfterActionMetaAction("SelectSingle");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanySearchView.SelectSingle", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectSingle");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Rebuilds the elements and returns the view with no InitModel call, so the model is shown
        /// as it was stored.
        /// </summary>
        protected virtual ActionResult SelectSingleInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessSelectSingleBoundArguments()
        {
        }
        #endregion

        #region Action SelectMultiple
        /// <summary>
        /// The posted selection is parsed into Model.SelectedItems before the credit check, so the
        /// stored selection changes even when the credit check or the before hook then refuses the
        /// action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectMultiple(string grdMultipleSelectResultsSelection)
        {
            if (ModelStorageEnabled)
            {
                ProcessSelectMultipleSelectionArguments(grdMultipleSelectResultsSelection);
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
           if (HasCreditsToPerformAction("CompanySearchView.SelectMultiple"))
            {
                if (ExecuteBeforeActionMetaAction("SelectMultiple"))
                {
                    result = SelectMultipleInternal();
                    ExecuteAfterActionMetaAction("SelectMultiple");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanySearchView.SelectMultiple", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectMultiple");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the refreshed view; the checkboxes are ticked from the SelectedItems just
        /// applied.
        /// </summary>
        protected virtual ActionResult SelectMultipleInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// ParseGridSelection turns the grid's selection string into a list, and
        /// SetValueFromSelectionList replaces the model's selected codes with it.
        /// </summary>
        protected virtual void ProcessSelectMultipleSelectionArguments(string grdMultipleSelectResultsSelection)
        {
            Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdMultipleSelectResultsSelection));
        }
        #endregion

        #region Action Search
        /// <summary>
        /// Search receives two strings: searchInputText, which the Search button sends from the
        /// text box, goes into Model.SearchInputText, while inputText is kept in _searchInputText
        /// and exposed through SearchInputText.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string searchInputText, string inputText)
        {
            _searchSearchInputText = searchInputText;
            _searchInputText = inputText;
            if (ModelStorageEnabled)
            {
                // The search text is written into the model before the credit check, so it stays
                // in the stored model even if the action is then refused.
                ProcessSearchBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
           if (HasCreditsToPerformAction("CompanySearchView.Search"))
            {
                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    result = SearchInternal();
                    ExecuteAfterActionMetaAction("Search");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanySearchView.Search", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Search");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Rebuilds the elements and returns the view without calling the companies service.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessSearchBoundArguments()
        {
            Model.SearchInputText.Value = _searchSearchInputText;
        }
        #endregion

        #region Action Cancel
        /// <summary>
        /// Cancel has no arguments and does not touch the model; it goes straight to the credit
        /// check and hooks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            ActionResult result = new EmptyResult();
           if (HasCreditsToPerformAction("CompanySearchView.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanySearchView.Cancel", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Closes the modal instead of returning a view.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }
        #endregion

        #region SingleSelectResultsPaginators
        /// <summary>
        /// Paging callback of the single grid. When no model is stored and none exists, the model
        /// is rebuilt from the posted perspective and init action, which CreateModel passes to the
        /// constructor.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SingleSelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, CompanySearchViewPerspectiveEnum? currentPerspective, CompanySearchViewInitActionEnum? currentInitAction)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                // Setting this flag makes InitModelInternal skip the companies service call while
                // the model is rebuilt for a page change.
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            return SingleSelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        /// <summary>
        /// Returns an empty result; the paging behaviour has to come from an override.
        /// </summary>
        protected virtual ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
        #endregion

        #region SingleSelectResultsGridOrder
        /// <summary>
        /// Forwards the column and sort direction unchanged; the Internal method returns an empty
        /// result unless overridden.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SingleSelectResultsOrderBy(string columnId, string sort)
        {
            return SingleSelectResultsOrderByInternal(columnId, sort);
        }
        protected virtual ActionResult SingleSelectResultsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        #endregion

        #region MultipleSelectResultsPaginators
        /// <summary>
        /// Paging callback of the multiple grid: after the same model rebuild as the single grid,
        /// the posted selection is applied first, so boxes ticked on the current page are kept when
        /// the page changes.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult MultipleSelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, CompanySearchViewPerspectiveEnum? currentPerspective, CompanySearchViewInitActionEnum? currentInitAction, string grdMultipleSelectResultsSelection)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdMultipleSelectResultsSelection));
            return MultipleSelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        protected virtual ActionResult MultipleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
        #endregion

        #region MultipleSelectResultsGridOrder
        /// <summary>
        /// Forwards sorting to the Internal method with the current selection string; the default
        /// returns an empty result and does not apply that selection.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult MultipleSelectResultsOrderBy(string columnId, string sort, string grdMultipleSelectResultsSelection)
        {
            return MultipleSelectResultsOrderByInternal(columnId, sort, grdMultipleSelectResultsSelection);
        }
        protected virtual ActionResult MultipleSelectResultsOrderByInternal(string columnId, string sort, string grdMultipleSelectResultsSelection)
        {
            return new EmptyResult();
        }
        #endregion

        #endregion

        #region InitModel

        /// <summary>
        /// Calls the companies service unless AvoidCallingInitTransaction is set: a request
        /// carrying the current user context and init action name is sent, the response is copied
        /// into the model, and the page name is set from the screen label.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction) {
                InitCompanySearchViewModelResponseMessage resp = null;
                // The client is disposed when the using block ends, right after the call; the
                // response is processed outside it.
                using (CompaniesServiceClient cli = new  CompaniesServiceClient())
                {
                    InitCompanySearchViewModelRequestMessage req = new InitCompanySearchViewModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = cli.InitCompanySearchViewModel(req);
                }
                FillModel(resp);
                // The page name is resolved from ScreenCode and the controller name once the model
                // holds the service data.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, CONTROLLER_NAME));
            }
        }
        /// <summary>
        /// Copies each response field into the model only when it is non-null, and for lists only
        /// when they also have entries, so missing or empty data leaves the model's current value
        /// in place. OriginalValue is set to the same value each time, so the loaded value and its
        /// original agree.
        /// </summary>
        protected virtual  void FillModel(InitCompanySearchViewModelResponseMessage resp)
        {
            if (resp.Companies != null && resp.Companies.Count > 0) 
            { 
                // Companies are merged through the adapter into the existing value rather than
                // replacing it outright.
                Model.Companies.Value = CompaniesModelsAdapter.Transform(Model.Companies.Value, resp.Companies);
                Model.Companies.OriginalValue = Model.Companies.Value; 
            } 
            if (resp.SelectedItemId != null) 
            { 
                // A present SelectedItemId is copied as a nullable long: a value like 42 becomes
                // 42, and an empty one becomes null.
                Model.SelectedItemId.Value = resp.SelectedItemId.HasValue ? (long?)resp.SelectedItemId : null;
                Model.SelectedItemId.OriginalValue = Model.SelectedItemId.Value; 
            } 
            if (resp.SelectedItem != null) 
            { 
                Model.SelectedItem.Value = resp.SelectedItem;
                Model.SelectedItem.OriginalValue = Model.SelectedItem.Value; 
            } 
            if (resp.SelectedItemName != null) 
            { 
                Model.SelectedItemName.Value = resp.SelectedItemName;
                Model.SelectedItemName.OriginalValue = Model.SelectedItemName.Value; 
            } 
            if (resp.SelectedItems != null && resp.SelectedItems.Count > 0) 
            { 
                // A new node is created and set as both Value and OriginalValue before the codes
                // are added, so both refer to the same filled list; e.g. codes "C1" and "C2"
                // become two StringValueNode children.
                Model.SelectedItems.Value = new NodeBase<StringValueNode>(); 
                Model.SelectedItems.OriginalValue = Model.SelectedItems.Value; 
                foreach (string value in resp.SelectedItems.Items) 
                { 
                    Model.SelectedItems.Value.AddChildNode(new StringValueNode(value)); 
                } 
            } 
            if (resp.SearchInputText != null) 
            { 
                Model.SearchInputText.Value = resp.SearchInputText;
                Model.SearchInputText.OriginalValue = Model.SearchInputText.Value; 
            } 
            if (resp.StartIndex != null) 
            { 
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value; 
            } 
            if (resp.EndIndex != null) 
            { 
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value; 
            } 
            if (resp.PageNumber != null) 
            { 
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value; 
            } 
            if (resp.BusinessCardType != null) 
            { 
                Model.BusinessCardType.Value = resp.BusinessCardType;
                Model.BusinessCardType.OriginalValue = Model.BusinessCardType.Value; 
            } 
            if (resp.MarketplaceIds != null && resp.MarketplaceIds.Count > 0) 
            { 
                // Marketplace ids are rebuilt the same way, one Int64ValueNode per id, with Value
                // and OriginalValue pointing to the same node.
                Model.MarketplaceIds.Value = new NodeBase<Int64ValueNode>(); 
                Model.MarketplaceIds.OriginalValue = Model.MarketplaceIds.Value; 
                foreach (long value in resp.MarketplaceIds.Items) 
                { 
                    Model.MarketplaceIds.Value.AddChildNode(new Int64ValueNode(value)); 
                } 
            } 
            if (resp.Offers != null && resp.Offers.Count > 0) 
            { 
                Model.Offers.Value = new NodeBase<StringValueNode>(); 
                Model.Offers.OriginalValue = Model.Offers.Value; 
                foreach (string value in resp.Offers.Items) 
                { 
                    Model.Offers.Value.AddChildNode(new StringValueNode(value)); 
                } 
            } 

            // OnAfterFillModel runs after all fields are copied, so it sees the complete service
            // data.
            OnAfterFillModel();
        }

        /// <summary>
        /// Sends the init action's enum name, e.g. "Multiple", as ControllerInitActionName; an init
        /// action outside the three handled values leaves the name unset.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitCompanySearchViewModelRequestMessage req)
        {
            if (Model.InitAction == CompanySearchViewInitActionEnum.Single)
            {
                req.ControllerInitActionName = CompanySearchViewInitActionEnum.Single.ToString();
            }
            if (Model.InitAction == CompanySearchViewInitActionEnum.Multiple)
            {
                req.ControllerInitActionName = CompanySearchViewInitActionEnum.Multiple.ToString();
            }
            if (Model.InitAction == CompanySearchViewInitActionEnum.MultipleFiltered)
            {
                req.ControllerInitActionName = CompanySearchViewInitActionEnum.MultipleFiltered.ToString();
            }
        }
        #endregion
    }
}
