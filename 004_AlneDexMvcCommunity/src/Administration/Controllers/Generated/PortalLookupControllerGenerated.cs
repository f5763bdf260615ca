/*
 * Builds the element tree for a portal lookup screen and serves its actions, in two perspectives
 * chosen on the model. In the Single perspective each result row has a Select link that sends the
 * row's Id to SelectSingle. In the Multiple perspective rows carry checkboxes, and a Select button
 * posts the grid selection to SelectMultiple. Each Initialize method creates its element only
 * while its field is null, then builds and attaches its children; InitializeMainFormElement is the
 * root and places the form in ViewData for the view. The model comes from a service call in
 * InitModelInternal and is copied in by FillModel. Each public action runs the same sequence:
 * prepare the model, check credits, run the before hook, run the Internal method, run the after
 * hook, record the credit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using System.Text;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class PortalLookupControllerGenerated : CommunityControllerBase<PortalLookupModel>
    { 
        /// <summary>
        /// AREA_NAME also feeds the AreaName of every trigger built below. The triggers spell the
        /// controller as the literal "PortalLookup" rather than using CONTROLLER_NAME, so changing
        /// CONTROLLER_NAME alone does not redirect the buttons, links or paginators.
        /// </summary>
        private const string AREA_NAME = "Administration";
        private const string CONTROLLER_NAME = "PortalLookup";
        private const string VIEW_NAME = "PortalLookup";
        /// <summary>
        /// Only the two GoToPage actions set these two fields, and only when no model is stored
        /// yet. CreateModel passes both to the model constructor. Single and Multiple let a set
        /// _currentPerspective override their own default perspective.
        /// </summary>
        private PortalLookupPerspectiveEnum? _currentPerspective;
        private PortalLookupInitActionEnum? _currentInitAction;
        /// <summary>
        /// Every protected element field caches one node of the form tree. While a field is
        /// non-null, its Initialize method does nothing, so a rebuild needs CleanElements to null
        /// the fields first.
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
        protected MVCViewDiv _divMainButtons;
        protected MVCViewButton _btnCancel;
        protected MVCViewButton _btnSearch;
        /// <summary>
        /// The two result sections hold separate grids over the same Model.Portals node. Their
        /// visibility delegates make sure only the section that matches Model.CurrentPerspective is
        /// shown.
        /// </summary>
        protected MVCViewDiv _frmMainFormDivSingleSelectResultsSection;
        protected MVCViewGrid _grdSingleSelectResults;
        protected MVCViewLink _grdSingleSelectResultsLnkLinkChangePagingStyle;
        /// <summary>
        /// The multiple-selection section holds the grid with checkboxes and the div that wraps the
        /// Select button.
        /// </summary>
        protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSection;
        protected MVCViewGrid _grdMultipleSelectResults;
        protected MVCViewLink _grdMultipleSelectResultsLnkLinkChangePagingStyle;
        protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSectionDivSelectButton;
        protected MVCViewButton _btnSelectGen;

        /// <summary>
        /// SelectSingle stores its elementCode argument here before any hook runs, so
        /// ProcessSelectSingleBoundArguments and SelectSingleInternal can read it through
        /// SelectSingleElementCode.
        /// </summary>
        private string _selectSingleElementCode;

        /// <summary>
        /// Search stores its inputText argument here. In this class, only the SearchInputText
        /// property reads it.
        /// </summary>
        private string _searchInputText;
        /// <summary>
        /// This list is created on first use by BreadCrumbAvailabledScreenCodes and then reused, so
        /// every call returns the same instance.
        /// </summary>
        private List<string> availableScreenCodes;

        public override string ReleaseName
        {
            get { return "Community"; }
        }
        
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
         
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// The sentence codes given to the element constructors start with this screen code, and
        /// the credit keys recorded by the actions are built from it. For example, Search records
        /// "Community.Administration.PortalLookup.PortalLookup.Search".
        /// </summary>
        public override string ScreenCode
        {
            get { return "Community.Administration.PortalLookup"; }
        }
        
        
        /// <summary>
        /// SelectSingleElementCode exposes the value SelectSingle captured. Setting it has no
        /// effect on a request that has already passed that point.
        /// </summary>
        public string SelectSingleElementCode
        {
             get
 { return _selectSingleElementCode; }
             set
 { _selectSingleElementCode = value; }
        }
        public string SearchInputText
        {
             get
 { return _searchInputText; }
             set
 { _searchInputText = value; }
        }


        /// <summary>
        /// The list returned here starts empty. Because the same list is returned each time, items
        /// a caller adds stay visible to later callers on this controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
                availableScreenCodes = new List<string>();
            return availableScreenCodes;
        }
         
        /// <summary>
        /// This is the root of the tree. Its children are added in the order search fieldset,
        /// single results section, multiple results section, which fixes their order in the form's
        /// ChildElements. Each child Initialize method reads parent fields such as _frmMainForm, so
        /// the form must be assigned before they run.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm==null)
            {
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                
                // The ChildElements collection must exist before the first Add below, because the
                // Add calls go straight to it.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormSearchSectionFieldSetElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSet);
                InitializeMainFormSingleSelectResultsSectionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivSingleSelectResultsSection);
                InitializeMainFormMultipleSelectResultsSectionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSection);
                
                // The view reaches the tree through this ViewData entry. A later rebuild replaces
                // the entry only when _frmMainForm is null again.
                ViewData["frmMainForm"] = _frmMainForm;
				
                // Pressing Enter inside the form fires the trigger bound to the element id that
                // GetId produces for "btnSearch". Renaming that button's Id without updating this
                // call breaks the shortcut.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));
            }
        }
        
        /// <summary>
        /// The fieldset wraps the search table. Its legend, help text and tooltip come from the
        /// perspective placeholder methods under the key "SearchTitle", so a Default or null
        /// perspective leaves all three null.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetElement()
        {
            if (_frmMainFormFdsSearchSectionFieldSet==null)
            {
                _frmMainFormFdsSearchSectionFieldSet = new MVCViewFieldSet(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet", ParentElement = _frmMainForm, HelpText = InitializePerspectivePlaceholderHelpText("SearchTitle"), Title = InitializePerspectivePlaceholderToolTip("SearchTitle") };
                // The fieldset itself is passed in, so the placeholder method can set its sentence
                // code for Single or Multiple. That is why the legend is set after construction
                // rather than in the initializer.
                _frmMainFormFdsSearchSectionFieldSet.Legend = InitializePerspectivePlaceholderValue("SearchTitle", _frmMainFormFdsSearchSectionFieldSet);
                _frmMainFormFdsSearchSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormSearchSectionFieldSetSearchSectionTableElement();
                _frmMainFormFdsSearchSectionFieldSet.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable);
            }
        }
        
        /// <summary>
        /// The search table has two rows. Row 0 holds the label, field and validation cells. Row 1
        /// holds a single cell spanning those three columns, with the buttons in it.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableElement()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable==null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable", CssClass = "Form", ParentElement = _frmMainFormFdsSearchSectionFieldSet };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0);
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1);
            }
        }
        
        /// <summary>
        /// The three cells are added in label, field, validation order. This order also makes the
        /// label exist before the text box that links to it is built.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0==null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable };
                
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1);
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2);
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// The label cell gets CssClass "Label" and holds only the search label.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1==null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1", CssClass = "Label", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchInputTextLabelElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements.Add(_lblSearchInputTextLabel);
            }
        }
        
        /// <summary>
        /// The label's text, help text and title all share one wrapper. AssociatedElementId points
        /// it at the id "txtSearchInputText", so renaming the text box's Id also needs this value
        /// changed.
        /// </summary>
        public virtual void InitializeSearchInputTextLabelElement()
        {
            if (_lblSearchInputTextLabel==null)
            {
                StringValueWrapper lblSearchInputTextLabelText = new StringValueWrapper("Search for");
                _lblSearchInputTextLabel = new MVCViewLabel("Community.Administration.PortalLookup.lblSearchInputTextLabel") { Controller = this, Id = "lblSearchInputTextLabel", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1, HelpText = lblSearchInputTextLabelText, Title = lblSearchInputTextLabelText, Text = lblSearchInputTextLabelText, AssociatedElementId = "txtSearchInputText" };
                
                // This branch runs only when the label text is a StringFormatValueWrapper. Each
                // format value becomes a pair with an empty Key, and a missing value becomes an
                // empty string. For example, values "A" and a missing one serialize as
                // [{Key:"",Value:"A"},{Key:"",Value:""}] into data-sentencevalues.
                if (_lblSearchInputTextLabel.Text is StringFormatValueWrapper)
                {
                    List<object> lblSearchInputTextLabelSentenceDataValues = new List<object>();
                    StringFormatValueWrapper lblSearchInputTextLabelData = (_lblSearchInputTextLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in lblSearchInputTextLabelData.Values)
                        lblSearchInputTextLabelSentenceDataValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    _lblSearchInputTextLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblSearchInputTextLabelSentenceDataValues);
                }
            }
        }
        
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2==null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2", CssClass = "Field", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchInputTextElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements.Add(_txtSearchInputText);
            }
        }
        
        /// <summary>
        /// The text box reads _lblSearchInputTextLabel for AssociatedLabel. If the label cell is
        /// not built first, that property is set to null.
        /// </summary>
        public virtual void InitializeSearchInputTextElement()
        {
            if (_txtSearchInputText==null)
            {
            StringValueWrapper txtSearchInputTextHelpText = new StringValueWrapper("");
            _txtSearchInputText = new MVCViewTextBox("Community.Administration.PortalLookup.txtSearchInputText") { Controller = this, Id = "txtSearchInputText", Name = "txtSearchInputText", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2, HelpText = txtSearchInputTextHelpText, Title = txtSearchInputTextHelpText };
            // This link from text box to label mirrors the label's AssociatedElementId, which
            // points back at this text box.
            _txtSearchInputText.AssociatedLabel = _lblSearchInputTextLabel;
            }
        }
        
        /// <summary>
        /// The validation cell has CssClass "Validation" but no ChildElements collection. Any code
        /// that adds children to it has to create that collection first.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3==null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 };
            }
        }
        
        /// <summary>
        /// Row 1 holds a single cell, which carries the button line.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1==null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable };
                
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1);
            }
        }
        
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1==null)
            {
                // A column span of 3 matches the three cells of row 0, so the button line
                // stretches under the label, field and validation columns.
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1, ColumnSpan=new IntValueWrapper(3) };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainButtonsElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements.Add(_divMainButtons);
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Cancel is added before Search, so Cancel comes first in the button line. The div's
        /// CssClass marks it as a button line.
        /// </summary>
        public virtual void InitializeMainButtonsElement()
        {
            if (_divMainButtons==null)
            {
                _divMainButtons = new MVCViewDiv(null) { Controller = this, Id = "divMainButtons", CssClass = "VortalButtonLine", ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 };
                _divMainButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelElement();
                _divMainButtons.ChildElements.Add(_btnCancel);
                InitializeSearchElement();
                _divMainButtons.ChildElements.Add(_btnSearch);
            }
        }
        
        /// <summary>
        /// The Cancel button calls the Cancel action by AJAX GET while the form is blocked.
        /// GetServiceActionConfiguration receives the "PortalLookup.Cancel" key together with the
        /// button.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel==null)
            {
            StringValueWrapper btnCancelHelpText = new StringValueWrapper("Cancel and close");
            _btnCancel = new MVCViewButton("Community.Administration.PortalLookup.btnCancel") { Controller = this, Id = "btnCancel", ParentElement = _divMainButtons, HelpText = btnCancelHelpText, Title = btnCancelHelpText, Text = btnCancelHelpText };
            
            if (_btnCancel.Text is StringFormatValueWrapper)
            {
                List<object> btnCancelSentenceDataValues = new List<object>();
                StringFormatValueWrapper btnCancelData = (_btnCancel.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> item in btnCancelData.Values)
                    btnCancelSentenceDataValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnCancelSentenceDataValues);
            }
            _btnCancel.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "PortalLookup", ActionName = "Cancel", UseAjax = true, BlockForm = true, Method=HttpVerbs.Get});
            GetServiceActionConfiguration(new List<string> { "PortalLookup.Cancel" }, _btnCancel);
            }
        }
        
        /// <summary>
        /// The Search button's help text, title and text all read "Search". It triggers the Search
        /// action through an AJAX GET.
        /// </summary>
        public virtual void InitializeSearchElement()
        {
            if (_btnSearch==null)
            {
            StringValueWrapper btnSearchHelpText = new StringValueWrapper("Search");
            _btnSearch = new MVCViewButton("Community.Administration.PortalLookup.btnSearch") { Controller = this, Id = "btnSearch", ParentElement = _divMainButtons, HelpText = btnSearchHelpText, Title = btnSearchHelpText, Text = btnSearchHelpText };
            
            if (_btnSearch.Text is StringFormatValueWrapper)
            {
                List<object> btnSearchSentenceDataValues = new List<object>();
                StringFormatValueWrapper btnSearchData = (_btnSearch.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> item in btnSearchData.Values)
                    btnSearchSentenceDataValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                _btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnSearchSentenceDataValues);
            }
            // The argument named "inputText" takes the text box value, URI-encoded when the
            // request is built, and binds to the parameter of Search(String inputText). Renaming
            // either side breaks the binding. The value is read through a lambda, so it is the
            // text box instance current when the trigger fires.
            MVCViewElementCallActionTrigger btnSearchOnClickTrigger = new MVCViewElementCallActionTrigger
                                                                      {
                                                                          AreaName = AREA_NAME,
                                                                          ControllerName = "PortalLookup",
                                                                          ActionName="Search",
                                                                          UseAjax = true,
                                                                          BlockForm = true,
                                                                          Method=HttpVerbs.Get,
                                                                          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "inputText", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtSearchInputText, AddEncodeUri = true } } })
                                                                      };
            
            _btnSearch.OnClick.Add(btnSearchOnClickTrigger);
            GetServiceActionConfiguration(new List<string> { "PortalLookup.Search" }, _btnSearch);
            }
        }
        
        /// <summary>
        /// The visibility delegate is evaluated when it is read, not when the div is built. A null
        /// perspective compares unequal to Single through Object.Equals, so this section stays
        /// hidden.
        /// </summary>
        public virtual void InitializeMainFormSingleSelectResultsSectionElement()
        {
            if (_frmMainFormDivSingleSelectResultsSection==null)
            {
                _frmMainFormDivSingleSelectResultsSection = new MVCViewDiv(null) { Controller = this, Id = "frmMainForm_divSingleSelectResultsSection", IsVisible = new DelegateValueWrapper<bool?>(()=>(bool?)Object.Equals(Model.CurrentPerspective, PortalLookupPerspectiveEnum.Single)) , ParentElement = _frmMainForm};
                
                _frmMainFormDivSingleSelectResultsSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSingleSelectResultsElement();
                _frmMainFormDivSingleSelectResultsSection.ChildElements.Add(_grdSingleSelectResults);
            }
        }
        
        /// <summary>
        /// The single-selection grid binds to Model.Portals through a lambda. Rows are not
        /// selectable; instead, each row offers its own Select link. Paging, headers, the row
        /// creator and the node identifier are all configured here in one pass.
        /// </summary>
        public virtual void InitializeSingleSelectResultsElement()
        {
            if (_grdSingleSelectResults==null)
            {
            StringValueWrapper grdSingleSelectResultsHelpText = new StringValueWrapper("");
            _grdSingleSelectResults = new MVCViewGrid("Community.Administration.PortalLookup.grdSingleSelectResults") { Controller = this, Id = "grdSingleSelectResults", ValueNode = () => Model.Portals, ParentElement = _frmMainFormDivSingleSelectResultsSection, HelpText = grdSingleSelectResultsHelpText, Title = grdSingleSelectResultsHelpText, TableCssClass="VortalGrid", IsSelectable=false };
            
            // Paginators and the change-paging-style link are attached only when results exist. On
            // an empty result set the grid has neither.
            if (Model.Portals.Value !=null)
            {
                MVCViewNumberedPaginatorGrid grdSingleSelectResultsNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.Portals.Value.ChildNodesCount, Model.Portals.Value.HasMoreChildNodes, _grdSingleSelectResults) { PostBackTrigger = new MVCViewElementPostBackTrigger() { AreaName=AREA_NAME, ActionName="SingleSelectResultsGoToPage", ControllerName="PortalLookup" }};
                _grdSingleSelectResults.Paginators.Add(grdSingleSelectResultsNumberedPaginator);
                MVCViewGradualBindPaginatorGrid grdSingleSelectResultsGradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.Portals.Value.ChildNodesCount, Model.Portals.Value.HasMoreChildNodes, _grdSingleSelectResults) { PostBackTrigger = new MVCViewElementPostBackTrigger() { AreaName=AREA_NAME, ActionName="SingleSelectResultsGoToPage", ControllerName="PortalLookup" }};
                _grdSingleSelectResults.Paginators.Add(grdSingleSelectResultsGradualBindPaginator);
                // Two paginators are built from the same child count and more-rows flag, and both
                // post back to SingleSelectResultsGoToPage. The gradual bind paginator is made
                // active; the numbered one is the alternative that the change-paging-style link
                // offers.
                _grdSingleSelectResults.ActivePaginator = grdSingleSelectResultsGradualBindPaginator;
                InitializeSingleSelectResultsLinkChangePagingStyleElement();
                _grdSingleSelectResults.ChangePagingStyleButton = _grdSingleSelectResultsLnkLinkChangePagingStyle;
            }
            // Each header Id here must match the HeaderId of the row columns built in the row
            // creator, because that is how a row cell is tied to its header. DisplayOrderBy false
            // shows no sort control, which fits SingleSelectResultsOrderByInternal returning an
            // empty result.
            MVCViewGridHeaderColumn grdSingleSelectResultstd_thCodeCol = new MVCViewGridHeaderColumn("Community.Administration.PortalLookup.tdCodeColP2Gen@") { Id = "grdSingleSelectResults_thCodeCol", Text = new StringValueWrapper("Code"), DisplayOrderBy=false };
            _grdSingleSelectResults.HeaderColumns.Add(grdSingleSelectResultstd_thCodeCol);
            MVCViewGridHeaderColumn grdSingleSelectResultstd_thNameCol = new MVCViewGridHeaderColumn("Community.Administration.PortalLookup.tdNameColP2Gen@") { Id = "grdSingleSelectResults_thNameCol", Text = new StringValueWrapper("Name"), DisplayOrderBy=false };
            _grdSingleSelectResults.HeaderColumns.Add(grdSingleSelectResultstd_thNameCol);
            // The selection column has no sentence code and empty text. Its 10% width is repeated
            // on each row's matching column.
            MVCViewGridHeaderColumn grdSingleSelectResultsstd_thSelectCol = new MVCViewGridHeaderColumn() { Id = "grdSingleSelectResults_thSelectCol", Text = new StringValueWrapper(""), DisplayOrderBy=false, Width = new Unit("10%")};
                _grdSingleSelectResults.HeaderColumns.Add(grdSingleSelectResultsstd_thSelectCol);
            // The row creator is called once per item in Model.Portals, with the row index. That
            // index goes into the span and link ids, so row 2 gets "tdCodeColP2Gen_spnCode_2" and
            // "lnkSelectItemP3Gen_2". Each row shares the grid's IsVisible wrapper.
            _grdSingleSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PortalSearchQueryResultSetModelValueNode, PortalSearchQueryResultSetModel>(Model.Portals, (rowIdxSingleSelectResults, item) => { MVCViewGridRow grdSingleSelectResultsRow = new MVCViewGridRow(_grdSingleSelectResults, rowIdxSingleSelectResults) { Controller = this, IsVisible=_grdSingleSelectResults.IsVisible };
            MVCViewGridColumn grdSingleSelectResultstd_thCodeCol = new MVCViewGridColumn(grdSingleSelectResultsRow) { Id = "grdSingleSelectResultstd_thCodeCol", HeaderId = "grdSingleSelectResults_thCodeCol" };
            grdSingleSelectResultsRow.Columns.Add(grdSingleSelectResultstd_thCodeCol);
            MVCViewSpan codeColP2GenCode = InitializeCodeColP2GenCodeElement(grdSingleSelectResultstd_thCodeCol, item, rowIdxSingleSelectResults);
            grdSingleSelectResultstd_thCodeCol.Elements.Add(codeColP2GenCode);
            MVCViewGridColumn grdSingleSelectResultstd_thNameCol = new MVCViewGridColumn(grdSingleSelectResultsRow) { Id = "grdSingleSelectResultstd_thNameCol", HeaderId = "grdSingleSelectResults_thNameCol" };
            grdSingleSelectResultsRow.Columns.Add(grdSingleSelectResultstd_thNameCol);
            MVCViewSpan nameColP2GenName = InitializeNameColP2GenNameElement(grdSingleSelectResultstd_thNameCol, item, rowIdxSingleSelectResults);
            grdSingleSelectResultstd_thNameCol.Elements.Add(nameColP2GenName);
            MVCViewGridColumn grdSingleSelectResultsstd_thSelectCol = new MVCViewGridColumn(grdSingleSelectResultsRow) { Id = "grdSingleSelectResultstd_thSelectCol", HeaderId = "grdSingleSelectResults_thSelectCol" , Width = new Unit("10%")} ;
                    grdSingleSelectResultsRow.Columns.Add(grdSingleSelectResultsstd_thSelectCol);
            // The link cell is the third column, matching the third header added above.
            MVCViewLink selectColP3GenSelectItem = InitializeSelectItemP3GenElement(grdSingleSelectResultsstd_thSelectCol, item, rowIdxSingleSelectResults);
            grdSingleSelectResultsstd_thSelectCol.Elements.Add(selectColP3GenSelectItem);
            return grdSingleSelectResultsRow; });
            
            // The node is named after this grid only when Model.Portals is enabled. The multiple
            // grid is built later in InitializeMainFormElement and writes the same NodeId, so
            // after a full build the node carries the name "grdMultipleSelectResults".
            if (!Object.ReferenceEquals(Model.Portals, null) && Model.Portals.IsEnabled)
            {
                MVCViewElementNodeIdentifier grdSingleSelectResultsRowId = new MVCViewElementNodeIdentifier(Model.Portals) { Name = "grdSingleSelectResults"};
                Model.Portals.NodeId = grdSingleSelectResultsRowId;
            }
            }
        }
        
        /// <summary>
        /// The code span shows the item's Code wrapper only when both the item and its Code have a
        /// value; otherwise Text is null. Its id embeds the row index so each row's span is
        /// distinct.
        /// </summary>
        public virtual MVCViewSpan InitializeCodeColP2GenCodeElement(MVCViewElement codeColColumn, PortalSearchQueryResultSetModelValueNode item, int rowIdxSingleSelectResults)
        {
            MVCViewSpan codeColP2GenCode = new MVCViewSpan(null) { Controller = this, Id = string.Format("tdCodeColP2Gen_spnCode_{0}", rowIdxSingleSelectResults), ParentElement = codeColColumn };
            
            codeColP2GenCode.Text = (item.HasValue && item.Value.Code.HasValue) ? item.Value.Code : null;
                
            if (codeColP2GenCode.Text is StringFormatValueWrapper)
            {
                List<object> codeColP2GenCodeSentenceDataValues = new List<object>();
                StringFormatValueWrapper codeColP2GenCodeData = (codeColP2GenCode.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> sentenceValue in codeColP2GenCodeData.Values)
                    codeColP2GenCodeSentenceDataValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                codeColP2GenCode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(codeColP2GenCodeSentenceDataValues);
            }
            return codeColP2GenCode;
        }
        
        /// <summary>
        /// Same shape as the code span, but it shows the item's Name wrapper, or null when the item
        /// or its Name is empty.
        /// </summary>
        public virtual MVCViewSpan InitializeNameColP2GenNameElement(MVCViewElement nameColColumn, PortalSearchQueryResultSetModelValueNode item, int rowIdxSingleSelectResults)
        {
            MVCViewSpan nameColP2GenName = new MVCViewSpan(null) { Controller = this, Id = string.Format("tdNameColP2Gen_spnName_{0}", rowIdxSingleSelectResults), ParentElement = nameColColumn };
            
            nameColP2GenName.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
                
            if (nameColP2GenName.Text is StringFormatValueWrapper)
            {
                List<object> nameColP2GenNameSentenceDataValues = new List<object>();
                StringFormatValueWrapper nameColP2GenNameData = (nameColP2GenName.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> sentenceValue in nameColP2GenNameData.Values)
                    nameColP2GenNameSentenceDataValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                nameColP2GenName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(nameColP2GenNameSentenceDataValues);
            }
            return nameColP2GenName;
        }
        
        /// <summary>
        /// The Select link in each single-selection row. It never opens a new window, and it calls
        /// SelectSingle with this row's Id.
        /// </summary>
        public virtual MVCViewLink InitializeSelectItemP3GenElement(MVCViewElement selectColColumn, PortalSearchQueryResultSetModelValueNode item, int rowIdxSingleSelectResults)
        {
            StringValueWrapper selectColP3GenSelectItemHelpText = new StringValueWrapper("Select");
            MVCViewLink selectColP3GenSelectItem = new MVCViewLink("Community.Administration.PortalLookup.lnkSelectItemP3Gen@") { Controller = this, Id = string.Format("lnkSelectItemP3Gen_{0}", rowIdxSingleSelectResults), ParentElement = selectColColumn, HelpText = selectColP3GenSelectItemHelpText, Title = selectColP3GenSelectItemHelpText, Text = selectColP3GenSelectItemHelpText, OpenInNewWindow=new DelegateValueWrapper<bool>(()=>(bool)false) };
            
            if (selectColP3GenSelectItem.Text is StringFormatValueWrapper)
            {
                List<object> selectColP3GenSelectItemSentenceDataValues = new List<object>();
                StringFormatValueWrapper selectColP3GenSelectItemData = (selectColP3GenSelectItem.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> sentenceValue in selectColP3GenSelectItemData.Values)
                    selectColP3GenSelectItemSentenceDataValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                selectColP3GenSelectItem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(selectColP3GenSelectItemSentenceDataValues);
            }
            // The "elementCode" argument carries item.Value.Id and binds to the elementCode
            // parameter of SelectSingle. The call is an AJAX GET with the form blocked.
            MVCViewElementCallActionTrigger selectColP3GenSelectItemOnClickTrigger = new MVCViewElementCallActionTrigger
                                                                      {
                                                                          AreaName = AREA_NAME,
                                                                          ControllerName = "PortalLookup",
                                                                          ActionName="SelectSingle",
                                                                          UseAjax = true,
                                                                          BlockForm = true,
                                                                          Method=HttpVerbs.Get,
                                                                          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "elementCode" , Value=item.Value.Id } })
                                                                      };
            
            selectColP3GenSelectItem.OnClick.Add(selectColP3GenSelectItemOnClickTrigger);
            GetServiceActionConfiguration(new List<string> { "PortalLookup.SelectSingle" }, selectColP3GenSelectItem);
            return selectColP3GenSelectItem;
        }
        /// <summary>
        /// This link is always visible once created and posts to ChangePagingStyle by AJAX. The
        /// multiple grid's link posts to the same action, so which grid switches style is decided
        /// there, not by the action name.
        /// </summary>
        public virtual void InitializeSingleSelectResultsLinkChangePagingStyleElement()
        {
            if (_grdSingleSelectResultsLnkLinkChangePagingStyle==null)
            {
            StringValueWrapper grdSingleSelectResultsLnkLinkChangePagingStyleHelpText = new StringValueWrapper("Change paging style");
            _grdSingleSelectResultsLnkLinkChangePagingStyle = new MVCViewLink("Community.Administration.PortalLookup.grdSingleSelectResults_lnkLinkChangePagingStyle") { Controller = this, Id = "grdSingleSelectResults_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(()=>(bool?)true), ParentElement = _grdSingleSelectResults, HelpText = grdSingleSelectResultsLnkLinkChangePagingStyleHelpText, Title = grdSingleSelectResultsLnkLinkChangePagingStyleHelpText, Text = grdSingleSelectResultsLnkLinkChangePagingStyleHelpText, OpenInNewWindow=new DelegateValueWrapper<bool>(()=>(bool)false) };
            
            if (_grdSingleSelectResultsLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
            {
                List<object> grdSingleSelectResultsLnkLinkChangePagingStyleSentenceDataValues = new List<object>();
                StringFormatValueWrapper grdSingleSelectResultsLnkLinkChangePagingStyleData = (_grdSingleSelectResultsLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> item in grdSingleSelectResultsLnkLinkChangePagingStyleData.Values)
                    grdSingleSelectResultsLnkLinkChangePagingStyleSentenceDataValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                _grdSingleSelectResultsLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(grdSingleSelectResultsLnkLinkChangePagingStyleSentenceDataValues);
            }
            MVCViewElementCallActionTrigger grdSingleSelectResultsLnkLinkChangePagingStyleOnClickTrigger = new MVCViewElementCallActionTrigger
                                                                      {
                                                                          AreaName = AREA_NAME,
                                                                          ControllerName = "PortalLookup",
                                                                          ActionName="ChangePagingStyle",
                                                                          UseAjax = true,
                                                                          BlockForm = true,
                                                                          Method=HttpVerbs.Post
                                                                      };
            
            _grdSingleSelectResultsLnkLinkChangePagingStyle.OnClick.Add(grdSingleSelectResultsLnkLinkChangePagingStyleOnClickTrigger);
            GetServiceActionConfiguration(new List<string> { "PortalLookup.ChangePagingStyle" }, _grdSingleSelectResultsLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// The multiple section is visible only while Model.CurrentPerspective equals Multiple. It
        /// holds the grid first and then the Select button div, in that order.
        /// </summary>
        public virtual void InitializeMainFormMultipleSelectResultsSectionElement()
        {
            if (_frmMainFormDivMultipleSelectResultsSection==null)
            {
                _frmMainFormDivMultipleSelectResultsSection = new MVCViewDiv(null) { Controller = this, Id = "frmMainForm_divMultipleSelectResultsSection", IsVisible = new DelegateValueWrapper<bool?>(()=>(bool?)Object.Equals(Model.CurrentPerspective, PortalLookupPerspectiveEnum.Multiple)) , ParentElement = _frmMainForm};
                
                _frmMainFormDivMultipleSelectResultsSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMultipleSelectResultsElement();
                _frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_grdMultipleSelectResults);
                InitializeMainFormMultipleSelectResultsSectionSelectButtonElement();
                _frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSectionDivSelectButton);
            }
        }
        
        /// <summary>
        /// The multiple grid sets IsSelectable and IsMultiSelection, so a selection can be taken
        /// from it. Its paginators post to MultipleSelectResultsGoToPage, which also carries the
        /// current selection.
        /// </summary>
        public virtual void InitializeMultipleSelectResultsElement()
        {
            if (_grdMultipleSelectResults==null)
            {
            StringValueWrapper grdMultipleSelectResultsHelpText = new StringValueWrapper("");
            _grdMultipleSelectResults = new MVCViewGrid("Community.Administration.PortalLookup.grdMultipleSelectResults") { Controller = this, Id = "grdMultipleSelectResults", ValueNode = () => Model.Portals, ParentElement = _frmMainFormDivMultipleSelectResultsSection, HelpText = grdMultipleSelectResultsHelpText, Title = grdMultipleSelectResultsHelpText, TableCssClass="VortalGrid", IsSelectable=true , IsMultiSelection=true};
            
            if (Model.Portals.Value !=null)
            {
                MVCViewNumberedPaginatorGrid grdMultipleSelectResultsNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.Portals.Value.ChildNodesCount, Model.Portals.Value.HasMoreChildNodes, _grdMultipleSelectResults) { PostBackTrigger = new MVCViewElementPostBackTrigger() { AreaName=AREA_NAME, ActionName="MultipleSelectResultsGoToPage", ControllerName="PortalLookup" }};
                _grdMultipleSelectResults.Paginators.Add(grdMultipleSelectResultsNumberedPaginator);
                MVCViewGradualBindPaginatorGrid grdMultipleSelectResultsGradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.Portals.Value.ChildNodesCount, Model.Portals.Value.HasMoreChildNodes, _grdMultipleSelectResults) { PostBackTrigger = new MVCViewElementPostBackTrigger() { AreaName=AREA_NAME, ActionName="MultipleSelectResultsGoToPage", ControllerName="PortalLookup" }};
                _grdMultipleSelectResults.Paginators.Add(grdMultipleSelectResultsGradualBindPaginator);
                _grdMultipleSelectResults.ActivePaginator = grdMultipleSelectResultsGradualBindPaginator;
                InitializeMultipleSelectResultsLinkChangePagingStyleElement();
                _grdMultipleSelectResults.ChangePagingStyleButton = _grdMultipleSelectResultsLnkLinkChangePagingStyle;
            }
            // The check header comes first, at 5% width, so the row creator must add the check
            // cell first for its HeaderId to line up with it.
            MVCViewGridHeaderColumn grdMultipleSelectResultstdCheckHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "grdMultipleSelectResults_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy=false, Width = new Unit("5%")};
                _grdMultipleSelectResults.HeaderColumns.Add(grdMultipleSelectResultstdCheckHeaderColumn);
            MVCViewGridHeaderColumn grdMultipleSelectResultstd_thCodeCol = new MVCViewGridHeaderColumn("Community.Administration.PortalLookup.tdCodeCol1P2Gen@") { Id = "grdMultipleSelectResults_thCodeCol", Text = new StringValueWrapper("Code"), DisplayOrderBy=false };
            _grdMultipleSelectResults.HeaderColumns.Add(grdMultipleSelectResultstd_thCodeCol);
            MVCViewGridHeaderColumn grdMultipleSelectResultstd_thNameCol = new MVCViewGridHeaderColumn("Community.Administration.PortalLookup.tdNameCol1P2Gen@") { Id = "grdMultipleSelectResults_thNameCol", Text = new StringValueWrapper("Name"), DisplayOrderBy=false };
            _grdMultipleSelectResults.HeaderColumns.Add(grdMultipleSelectResultstd_thNameCol);
            // Each row gets a check cell holding a checkbox and a hidden field, followed by code
            // and name cells built by the Code1 and Name1 span methods.
            _grdMultipleSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PortalSearchQueryResultSetModelValueNode, PortalSearchQueryResultSetModel>(Model.Portals, (rowIdxMultipleSelectResults, item) => { MVCViewGridRow grdMultipleSelectResultsRow = new MVCViewGridRow(_grdMultipleSelectResults, rowIdxMultipleSelectResults) { Controller = this, IsVisible=_grdMultipleSelectResults.IsVisible };
            MVCViewGridColumn grdMultipleSelectResultstdCheck = new MVCViewGridColumn(grdMultipleSelectResultsRow) { Id = "grdMultipleSelectResults_tdCheck", HeaderId = "grdMultipleSelectResults_thCheck", CssClass = "GridSelectionCell" };
            grdMultipleSelectResultsRow.Columns.Add(grdMultipleSelectResultstdCheck);
            // A box is checked when any SelectedItems entry equals the row's Id. For example, with
            // selections "P1" and "P7", only the row whose Id is "P7" is checked. All boxes share
            // one Name, so the form posts them as a single list.
            MVCViewCheckBox grdMultipleSelectResultsChkCheck = new MVCViewCheckBox(null) { Id = string.Format("grdMultipleSelectResults_chkCheck_{0}", rowIdxMultipleSelectResults), IsVisible = BooleanValueWrapper.TRUE, Name = "grdMultipleSelectResults_chkCheck", IsChecked = Model.SelectedItems.HasValue && Model.SelectedItems.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)) , Controller=this } ;
                grdMultipleSelectResultstdCheck.Elements.Add(grdMultipleSelectResultsChkCheck);
            // The hidden field carries the row's Id under one shared name. Its id embeds the row
            // index, so row 3 gets "grdMultipleSelectResults_tdCheck_3_chkCheck_hdfRowValue".
            MVCViewHidden grdMultipleSelectResultsrowHidden = new MVCViewHidden(null) { Id = string.Format("grdMultipleSelectResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxMultipleSelectResults), Value = item.Value.Id, Name = "grdMultipleSelectResults_hdfRowValue", Controller=this} ;
                grdMultipleSelectResultstdCheck.Elements.Add(grdMultipleSelectResultsrowHidden);
            MVCViewGridColumn grdMultipleSelectResultstd_thCodeCol = new MVCViewGridColumn(grdMultipleSelectResultsRow) { Id = "grdMultipleSelectResultstd_thCodeCol", HeaderId = "grdMultipleSelectResults_thCodeCol" };
            grdMultipleSelectResultsRow.Columns.Add(grdMultipleSelectResultstd_thCodeCol);
            MVCViewSpan codeCol1P2GenCode = InitializeCodeCol1P2GenCodeElement(grdMultipleSelectResultstd_thCodeCol, item, rowIdxMultipleSelectResults);
            grdMultipleSelectResultstd_thCodeCol.Elements.Add(codeCol1P2GenCode);
            MVCViewGridColumn grdMultipleSelectResultstd_thNameCol = new MVCViewGridColumn(grdMultipleSelectResultsRow) { Id = "grdMultipleSelectResultstd_thNameCol", HeaderId = "grdMultipleSelectResults_thNameCol" };
            grdMultipleSelectResultsRow.Columns.Add(grdMultipleSelectResultstd_thNameCol);
            MVCViewSpan nameCol1P2GenName = InitializeNameCol1P2GenNameElement(grdMultipleSelectResultstd_thNameCol, item, rowIdxMultipleSelectResults);
            grdMultipleSelectResultstd_thNameCol.Elements.Add(nameCol1P2GenName);
            return grdMultipleSelectResultsRow; });
            
            if (!Object.ReferenceEquals(Model.Portals, null) && Model.Portals.IsEnabled)
            {
                MVCViewElementNodeIdentifier grdMultipleSelectResultsRowId = new MVCViewElementNodeIdentifier(Model.Portals) { Name = "grdMultipleSelectResults"};
                Model.Portals.NodeId = grdMultipleSelectResultsRowId;
            }
            }
        }
        
        /// <summary>
        /// Builds the code span for a multiple-grid row in the same way as the single grid's span,
        /// but with a distinct id prefix. This keeps the ids unique when both grids are rendered.
        /// </summary>
        public virtual MVCViewSpan InitializeCodeCol1P2GenCodeElement(MVCViewElement codeColColumn, PortalSearchQueryResultSetModelValueNode item, int rowIdxMultipleSelectResults)
        {
            MVCViewSpan codeCol1P2GenCode = new MVCViewSpan(null) { Controller = this, Id = string.Format("tdCodeCol1P2Gen_spnCode_{0}", rowIdxMultipleSelectResults), ParentElement = codeColColumn };
            
            codeCol1P2GenCode.Text = (item.HasValue && item.Value.Code.HasValue) ? item.Value.Code : null;
                
            if (codeCol1P2GenCode.Text is StringFormatValueWrapper)
            {
                List<object> codeCol1P2GenCodeSentenceDataValues = new List<object>();
                StringFormatValueWrapper codeCol1P2GenCodeData = (codeCol1P2GenCode.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> sentenceValue in codeCol1P2GenCodeData.Values)
                    codeCol1P2GenCodeSentenceDataValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                codeCol1P2GenCode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(codeCol1P2GenCodeSentenceDataValues);
            }
            return codeCol1P2GenCode;
        }
        
        /// <summary>
        /// Name span for a multiple-grid row. Text is null unless both the item and its Name have
        /// values.
        /// </summary>
        public virtual MVCViewSpan InitializeNameCol1P2GenNameElement(MVCViewElement nameColColumn, PortalSearchQueryResultSetModelValueNode item, int rowIdxMultipleSelectResults)
        {
            MVCViewSpan nameCol1P2GenName = new MVCViewSpan(null) { Controller = this, Id = string.Format("tdNameCol1P2Gen_spnName_{0}", rowIdxMultipleSelectResults), ParentElement = nameColColumn };
            
            nameCol1P2GenName.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
                
            if (nameCol1P2GenName.Text is StringFormatValueWrapper)
            {
                List<object> nameCol1P2GenNameSentenceDataValues = new List<object>();
                StringFormatValueWrapper nameCol1P2GenNameData = (nameCol1P2GenName.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> sentenceValue in nameCol1P2GenNameData.Values)
                    nameCol1P2GenNameSentenceDataValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                nameCol1P2GenName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(nameCol1P2GenNameSentenceDataValues);
            }
            return nameCol1P2GenName;
        }
        /// <summary>
        /// This link posts to the same ChangePagingStyle action as the single grid's link, and uses
        /// its own id and sentence code.
        /// </summary>
        public virtual void InitializeMultipleSelectResultsLinkChangePagingStyleElement()
        {
            if (_grdMultipleSelectResultsLnkLinkChangePagingStyle==null)
            {
            StringValueWrapper grdMultipleSelectResultsLnkLinkChangePagingStyleHelpText = new StringValueWrapper("Change paging style");
            _grdMultipleSelectResultsLnkLinkChangePagingStyle = new MVCViewLink("Community.Administration.PortalLookup.grdMultipleSelectResults_lnkLinkChangePagingStyle") { Controller = this, Id = "grdMultipleSelectResults_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(()=>(bool?)true), ParentElement = _grdMultipleSelectResults, HelpText = grdMultipleSelectResultsLnkLinkChangePagingStyleHelpText, Title = grdMultipleSelectResultsLnkLinkChangePagingStyleHelpText, Text = grdMultipleSelectResultsLnkLinkChangePagingStyleHelpText, OpenInNewWindow=new DelegateValueWrapper<bool>(()=>(bool)false) };
            
            if (_grdMultipleSelectResultsLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
            {
                List<object> grdMultipleSelectResultsLnkLinkChangePagingStyleSentenceDataValues = new List<object>();
                StringFormatValueWrapper grdMultipleSelectResultsLnkLinkChangePagingStyleData = (_grdMultipleSelectResultsLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> item in grdMultipleSelectResultsLnkLinkChangePagingStyleData.Values)
                    grdMultipleSelectResultsLnkLinkChangePagingStyleSentenceDataValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                _grdMultipleSelectResultsLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(grdMultipleSelectResultsLnkLinkChangePagingStyleSentenceDataValues);
            }
            MVCViewElementCallActionTrigger grdMultipleSelectResultsLnkLinkChangePagingStyleOnClickTrigger = new MVCViewElementCallActionTrigger
                                                                      {
                                                                          AreaName = AREA_NAME,
                                                                          ControllerName = "PortalLookup",
                                                                          ActionName="ChangePagingStyle",
                                                                          UseAjax = true,
                                                                          BlockForm = true,
                                                                          Method=HttpVerbs.Post
                                                                      };
            
            _grdMultipleSelectResultsLnkLinkChangePagingStyle.OnClick.Add(grdMultipleSelectResultsLnkLinkChangePagingStyleOnClickTrigger);
            GetServiceActionConfiguration(new List<string> { "PortalLookup.ChangePagingStyle" }, _grdMultipleSelectResultsLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// This div wraps the Select button under the multiple grid and shares the button-line
        /// CssClass with the search buttons.
        /// </summary>
        public virtual void InitializeMainFormMultipleSelectResultsSectionSelectButtonElement()
        {
            if (_frmMainFormDivMultipleSelectResultsSectionDivSelectButton==null)
            {
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton = new MVCViewDiv(null) { Controller = this, Id = "frmMainForm_divMultipleSelectResultsSection_divSelectButton", CssClass = "VortalButtonLine", ParentElement = _frmMainFormDivMultipleSelectResultsSection };
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSelectGenElement();
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements.Add(_btnSelectGen);
            }
        }
        
        /// <summary>
        /// Submits the checked rows as the whole multiple-selection result.
        /// </summary>
        public virtual void InitializeSelectGenElement()
        {
            if (_btnSelectGen==null)
            {
            StringValueWrapper btnSelectGenHelpText = new StringValueWrapper("Select");
            _btnSelectGen = new MVCViewButton("Community.Administration.PortalLookup.btnSelectGen") { Controller = this, Id = "btnSelectGen", ParentElement = _frmMainFormDivMultipleSelectResultsSectionDivSelectButton, HelpText = btnSelectGenHelpText, Title = btnSelectGenHelpText, Text = btnSelectGenHelpText };
            
            if (_btnSelectGen.Text is StringFormatValueWrapper)
            {
                List<object> btnSelectGenSentenceDataValues = new List<object>();
                StringFormatValueWrapper btnSelectGenData = (_btnSelectGen.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> item in btnSelectGenData.Values)
                    btnSelectGenSentenceDataValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                _btnSelectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnSelectGenSentenceDataValues);
            }
            // The selection argument is collected from the grid whose id GetId gives for
            // "grdMultipleSelectResults", as a multi-selection. It is posted under a name that
            // binds to the parameter of SelectMultiple, so renaming the grid or the parameter
            // breaks the binding.
            MVCViewElementCallActionTrigger btnSelectGenOnClickTrigger = new MVCViewElementCallActionTrigger
                                                                      {
                                                                          AreaName = AREA_NAME,
                                                                          ControllerName = "PortalLookup",
                                                                          ActionName="SelectMultiple",
                                                                          UseAjax = true,
                                                                          BlockForm = true,
                                                                          Method=HttpVerbs.Post,
                                                                          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "grdMultipleSelectResultsSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdMultipleSelectResults"), MultiSelection=true } } })
                                                                      };
            
            _btnSelectGen.OnClick.Add(btnSelectGenOnClickTrigger);
            GetServiceActionConfiguration(new List<string> { "PortalLookup.SelectMultiple" }, _btnSelectGen);
            }
        }
        
        /// <summary>
        /// The base elements are set up first, then the form tree, then OnAfterInitializeElements.
        /// By the time that hook runs, every element field is populated.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns a value only for the key "SearchTitle": "Select Portal" in Single, "Select
        /// Portals" in Multiple. When an element is given, its sentence code is also set to the
        /// matching perspective-specific code. Any other key or perspective, including Default and
        /// null, yields null and leaves the element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch(Model.CurrentPerspective)
            {
            case PortalLookupPerspectiveEnum.Single:
                if(key == "SearchTitle")
                {
                    value = new StringValueWrapper("Select Portal");
                    if(element != null)
                        element.SetSentenceCode("Community.Administration.PortalLookup.Single_SearchTitle");
                }
                break;
            case PortalLookupPerspectiveEnum.Multiple:
                if(key == "SearchTitle")
                {
                    value = new StringValueWrapper("Select Portals");
                    if(element != null)
                        element.SetSentenceCode("Community.Administration.PortalLookup.Multiple_SearchTitle");
                }
                break;
            }
            return value;
        }
        /// <summary>
        /// Returns an empty-string wrapper for "SearchTitle" in Single or Multiple, and null in
        /// every other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            switch(Model.CurrentPerspective)
            {
            case PortalLookupPerspectiveEnum.Single:
                if(key == "SearchTitle")
                    value = new StringValueWrapper("");
                break;
            case PortalLookupPerspectiveEnum.Multiple:
                if(key == "SearchTitle")
                    value = new StringValueWrapper("");
                break;
            }
            return value;
        }
        /// <summary>
        /// Follows the same rule as the help text: an empty wrapper for "SearchTitle" in the two
        /// lookup perspectives, null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch(Model.CurrentPerspective)
            {
            case PortalLookupPerspectiveEnum.Single:
                if(key == "SearchTitle")
                    value = new StringValueWrapper("");
                break;
            case PortalLookupPerspectiveEnum.Multiple:
                if(key == "SearchTitle")
                    value = new StringValueWrapper("");
                break;
            }
            return value;
        }

        /// <summary>
        /// The grids and their change-paging-style links are reset here too, so a rebuild creates
        /// them again with paginators built from the current results.
        /// </summary>
        protected virtual void CleanElements()
        {
            _grdSingleSelectResults = null;
            _grdSingleSelectResultsLnkLinkChangePagingStyle = null;
            _grdMultipleSelectResults = null;
            _grdMultipleSelectResultsLnkLinkChangePagingStyle = null;
            // Once the root is null, InitializeMainFormElement builds again.
            // ViewData["frmMainForm"] keeps the previous form until that rebuild stores the new
            // one.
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
            _frmMainFormDivMultipleSelectResultsSection = null;               
            _frmMainFormDivMultipleSelectResultsSectionDivSelectButton = null;               
            _btnSelectGen = null; 
        }
        
        /// <summary>
        /// This hook and InitializeModelAttributes are empty here. Single and Multiple call both,
        /// right after creating a fresh model, when model storage is on.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        protected override void InitializeModelAttributes()
        {
        } 

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Both fields are null unless a GoToPage action restored them, so a model created here
        /// without them has neither init action nor perspective.
        /// </summary>
        protected override PortalLookupModel CreateModel()
        {
            return new PortalLookupModel(_currentInitAction, _currentPerspective);
        }
        
        /// <summary>
        /// When model storage is on, Model is replaced with a new model whose init action is
        /// Single. Its perspective is _currentPerspective when set, otherwise Single. The model
        /// hooks then run in a fixed order before the credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Single()
        {
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new PortalLookupModel((PortalLookupInitActionEnum?)(PortalLookupInitActionEnum.Single), _currentPerspective.HasValue ? (PortalLookupPerspectiveEnum?)_currentPerspective.Value : PortalLookupPerspectiveEnum.Single);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            
            ActionResult res = new EmptyResult();
            // Without credits, or when the before hook returns false, a message is added. A normal
            // request then renders the full view, while an AJAX request gets the EmptyResult set
            // above.
            if (HasCreditsToPerformAction("PortalLookup.Single"))
            {
                bool beforeActionResult = ExecuteBeforeActionMetaAction("Single");
                if (beforeActionResult)
                {
                    res = SingleInternal();
                    ExecuteAfterActionMetaAction("Single");
                    if(IsActionSuccesful())
                    {
                        // A credit is recorded only when the after hook has run and
                        // IsActionSuccesful returns true.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PortalLookup.Single", "PortalLookup", "Community");
                    }
                }else{
                    AddExecuteBeforeActionFailedMessage("Single");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res=View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res=View(ViewName, Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// InitModel fills the model. A redirect raised during that step ends the action with an
        /// empty result, and AvoidInitializingElements lets a caller skip building the tree and
        /// view actions.
        /// </summary>
        protected virtual ActionResult SingleInternal()
        {
            InitModel();
            
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Builds a relative link from the current perspective. A Single perspective gives
        /// "Administration/PortalLookup/Single?Perspective=Single", and a null perspective formats
        /// as an empty value, "…?Perspective=".
        /// </summary>
        protected virtual string GetSingleHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            
            sb.Append("Administration/PortalLookup/Single");
            
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            return sb.ToString();
        }
        
        /// <summary>
        /// This mirrors Single with Multiple as the init action and the default perspective. A
        /// perspective restored into _currentPerspective still takes precedence.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Multiple()
        {
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new PortalLookupModel((PortalLookupInitActionEnum?)(PortalLookupInitActionEnum.Multiple), _currentPerspective.HasValue ? (PortalLookupPerspectiveEnum?)_currentPerspective.Value : PortalLookupPerspectiveEnum.Multiple);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            
            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("PortalLookup.Multiple"))
            {
                bool beforeActionResult = ExecuteBeforeActionMetaAction("Multiple");
                if (beforeActionResult)
                {
                    res = MultipleInternal();
                    ExecuteAfterActionMetaAction("Multiple");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PortalLookup.Multiple", "PortalLookup", "Community");
                    }
                }else{
                    AddExecuteBeforeActionFailedMessage("Multiple");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res=View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res=View(ViewName, Model);
                }
            }
            return res;
        }
        
        protected virtual ActionResult MultipleInternal()
        {
            InitModel();
            
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Uses the same format as GetSingleHyperLink, with the Multiple path, so the query still
        /// carries the model's current perspective rather than the init action.
        /// </summary>
        protected virtual string GetMultipleHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            
            sb.Append("Administration/PortalLookup/Multiple");
            
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            return sb.ToString();
        }

        /// <summary>
        /// The link is chosen by the model's init action, not its perspective. It is null when
        /// there is no model or the init action is neither Single nor Multiple.
        /// </summary>
        protected override String GetHyperLink()
        {
            String viewId=null;
            if(Model!=null)
            {
                if(Model.InitAction == PortalLookupInitActionEnum.Single)
                {
                    viewId=GetSingleHyperLink();
                }
                else if(Model.InitAction == PortalLookupInitActionEnum.Multiple)
                {
                    viewId=GetMultipleHyperLink();
                }
            }
            return viewId;
        }

        /// <summary>
        /// Each of the three perspectives maps to its own page id. A missing model falls back to
        /// the Default id, while a model whose perspective matches none of the three returns null.
        /// </summary>
        protected override String GetPageId()
        {
            String viewId=null;
            if(Model!=null)
            {
                if(Model.CurrentPerspective == PortalLookupPerspectiveEnum.Default)
                {
                    
                    viewId="12000137";
                    
                }
                else if(Model.CurrentPerspective == PortalLookupPerspectiveEnum.Single)
                {
                    
                    viewId="12000146";
                    
                }
                else if(Model.CurrentPerspective == PortalLookupPerspectiveEnum.Multiple)
                {
                    
                    viewId="12000155";
                    
                }
            }
            else
            {
                viewId="12000137";
            }
            return viewId;
        }
        /// <summary>
        /// Each package id is the matching page id prefixed with "administration.". Unlike
        /// GetPageId, a missing model gives null here.
        /// </summary>
        protected override String GetPackageId()
        {
            String packageId=null;
            if(Model!=null)
            {
                if(Model.CurrentPerspective == PortalLookupPerspectiveEnum.Default)
                {
                    
                    packageId="administration.12000137";
                    
                }
                else if(Model.CurrentPerspective == PortalLookupPerspectiveEnum.Single)
                {
                    
                    packageId="administration.12000146";
                    
                }
                else if(Model.CurrentPerspective == PortalLookupPerspectiveEnum.Multiple)
                {
                    
                    packageId="administration.12000155";
                    
                }
            }
            return packageId;
        }
        
        /// <summary>
        /// The elementCode argument is stored before anything else runs. Argument processing and
        /// the context URL update happen only when model storage is on, and then the usual credit
        /// and hook sequence follows.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectSingle(String elementCode)
        {
            _selectSingleElementCode = elementCode;
            
            if (ModelStorageEnabled)
            {
                ProcessSelectSingleBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("PortalLookup.SelectSingle"))
            {
                bool beforeActionResult = ExecuteBeforeActionMetaAction("SelectSingle");
                if (beforeActionResult)
                {
                    res = SelectSingleInternal();
                    ExecuteAfterActionMetaAction("SelectSingle");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PortalLookup.SelectSingle", "PortalLookup", "Community");
                    }
                }else{
                    AddExecuteBeforeActionFailedMessage("SelectSingle");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res=View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res=View(ViewName, Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// The model is not re-initialised here; the current one is rendered. If the element fields
        /// still hold an earlier tree in this instance, InitializeElements leaves that tree as it
        /// is.
        /// </summary>
        protected virtual ActionResult SelectSingleInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty here. It runs only under model storage, after _selectSingleElementCode has been
        /// set.
        /// </summary>
        protected virtual void ProcessSelectSingleBoundArguments()
        {
        }
        
        /// <summary>
        /// The posted selection string is applied to Model.SelectedItems only when model storage is
        /// on. Without storage the selection is not applied by this action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectMultiple(String grdMultipleSelectResultsSelection)
        {
            if (ModelStorageEnabled)
            {
                ProcessSelectMultipleSelectionArguments(grdMultipleSelectResultsSelection);
                UpdateCurrentContextUrl();
            }
            
            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("PortalLookup.SelectMultiple"))
            {
                bool beforeActionResult = ExecuteBeforeActionMetaAction("SelectMultiple");
                if (beforeActionResult)
                {
                    res = SelectMultipleInternal();
                    ExecuteAfterActionMetaAction("SelectMultiple");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PortalLookup.SelectMultiple", "PortalLookup", "Community");
                    }
                }else{
                    AddExecuteBeforeActionFailedMessage("SelectMultiple");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res=View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res=View(ViewName, Model);
                }
            }
            return res;
        }
        
        protected virtual ActionResult SelectMultipleInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// ParseGridSelection turns the posted string into a selection list, and
        /// SetValueFromSelectionList replaces the selected items with it. The checkbox IsChecked
        /// test reads that same SelectedItems node on the next build.
        /// </summary>
        protected virtual void ProcessSelectMultipleSelectionArguments(string grdMultipleSelectResultsSelection)
        {
        Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdMultipleSelectResultsSelection));
        }
        
        /// <summary>
        /// The text is stored first, then ProcessSearchBoundArguments runs and the context URL is
        /// updated, both only under model storage. SearchInternal then rebuilds the elements and
        /// view without calling the service again.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(String inputText)
        {
            _searchInputText = inputText;
            
            if (ModelStorageEnabled)
            {
                ProcessSearchBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("PortalLookup.Search"))
            {
                bool beforeActionResult = ExecuteBeforeActionMetaAction("Search");
                if (beforeActionResult)
                {
                    res = SearchInternal();
                    ExecuteAfterActionMetaAction("Search");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PortalLookup.Search", "PortalLookup", "Community");
                    }
                }else{
                    AddExecuteBeforeActionFailedMessage("Search");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res=View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res=View(ViewName, Model);
                }
            }
            return res;
        }
        
        protected virtual ActionResult SearchInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessSearchBoundArguments()
        {
        }
        
        /// <summary>
        /// Cancel does no model preparation. When credits and the before hook allow it,
        /// CancelInternal returns CloseModal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("PortalLookup.Cancel"))
            {
                bool beforeActionResult = ExecuteBeforeActionMetaAction("Cancel");
                if (beforeActionResult)
                {
                    res = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PortalLookup.Cancel", "PortalLookup", "Community");
                    }
                }else{
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res=View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res=View(ViewName, Model);
                }
            }
            return res;
        }
        
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }
        
        /// <summary>
        /// When there is no stored model, the perspective and init action posted with the page
        /// request are restored, so CreateModel builds a model of the same kind.
        /// AvoidCallingInitTransaction is set so InitModelInternal skips the service call. The page
        /// indexes then go to SingleSelectResultsGoToPageInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SingleSelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, PortalLookupPerspectiveEnum? currentPerspective, PortalLookupInitActionEnum? currentInitAction)
        {
            if (!ModelStorageEnabled && Model==null)
            {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            return SingleSelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        
        /// <summary>
        /// This returns an empty result unless overridden, which fits the header columns having
        /// DisplayOrderBy false.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SingleSelectResultsOrderBy(string columnId, string sort)
        {
            return SingleSelectResultsOrderByInternal( columnId,  sort);
        }
        
        protected virtual ActionResult SingleSelectResultsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        
        /// <summary>
        /// The model is restored in the same way as for the single grid. The posted selection is
        /// then applied on every call, whether or not storage is on, so checked rows survive
        /// paging.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult MultipleSelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, PortalLookupPerspectiveEnum? currentPerspective, PortalLookupInitActionEnum? currentInitAction, String grdMultipleSelectResultsSelection)
        {
            if (!ModelStorageEnabled && Model==null)
            {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
        // The selection posted from the client is written into Model.SelectedItems once the
        // model exists.
        Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdMultipleSelectResultsSelection));
            return MultipleSelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult MultipleSelectResultsOrderBy(string columnId, string sort, String grdMultipleSelectResultsSelection)
        {
            return MultipleSelectResultsOrderByInternal( columnId,  sort,  grdMultipleSelectResultsSelection);
        }
        
        /// <summary>
        /// Returns an empty result here. The selection argument it receives is not applied to the
        /// model.
        /// </summary>
        protected virtual ActionResult MultipleSelectResultsOrderByInternal(string columnId, string sort, string grdMultipleSelectResultsSelection)
        {
            return new EmptyResult();
        }
        
        /// <summary>
        /// When AvoidCallingInitTransaction is set, nothing here runs and the model keeps whatever
        /// it already holds. Otherwise a request is built from CurrentUserContext, passed through
        /// FillInitModelRequestMessage, and sent. The proxy is disposed by the using block as soon
        /// as the call returns.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitPortalLookupModelResponseMessage resp=null;
        using (AdministrationServiceClient proxy=new AdministrationServiceClient())
        {
            InitPortalLookupModelRequestMessage req=new InitPortalLookupModelRequestMessage(CurrentUserContext);
            FillInitModelRequestMessage(req);
                        
            resp=proxy.InitPortalLookupModel(req) ;
        }
                
                FillModel(resp);
                
                // The page name is looked up by ScreenCode after FillModel, so it is set even when
                // the response leaves every field empty.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PortalLookup"));
            }
        }
        
        /// <summary>
        /// Each response field is copied only when present, and its OriginalValue is set to the
        /// same value. Absent fields keep whatever the model already held. OnAfterFillModel runs
        /// last, after all copies.
        /// </summary>
        protected virtual void FillModel(InitPortalLookupModelResponseMessage resp)
        {
                if(resp.SelectedItemId != null)
                {
                    Model.SelectedItemId.Value=resp.SelectedItemId;
                    Model.SelectedItemId.OriginalValue = Model.SelectedItemId.Value;
                }
                if(resp.SelectedItemName != null)
                {
                    Model.SelectedItemName.Value=resp.SelectedItemName;
                    Model.SelectedItemName.OriginalValue = Model.SelectedItemName.Value;
                }
                // A null or zero-count selection list leaves SelectedItems untouched. Otherwise a
                // new node is created and each returned item is added as a StringValueNode child.
                if(resp.SelectedItems != null && resp.SelectedItems.Count > 0)
                {
                     Model.SelectedItems.Value = new NodeBase<StringValueNode>();
                     Model.SelectedItems.OriginalValue = Model.SelectedItems.Value;
                     foreach(var item in resp.SelectedItems.Items)
                     {
                         Model.SelectedItems.Value.AddChildNode(new StringValueNode(item));
                     }
                }
                // Portals are converted by AdministrationModelsAdapter.Transform, which receives
                // the current value as well as the response portals. An empty response leaves the
                // grids' data, and so their paginators, as they were.
                if(resp.Portals != null && resp.Portals.Count > 0)
                {
                    Model.Portals.Value=AdministrationModelsAdapter.Transform(Model.Portals.Value, resp.Portals);
                    Model.Portals.OriginalValue = Model.Portals.Value;
                }
                // StartIndex, EndIndex and PageNumber follow the same rule: each is copied only
                // when the response carries it.
                if(resp.StartIndex != null)
                {
                    Model.StartIndex.Value=resp.StartIndex;
                    Model.StartIndex.OriginalValue = Model.StartIndex.Value;
                }
                if(resp.EndIndex != null)
                {
                    Model.EndIndex.Value=resp.EndIndex;
                    Model.EndIndex.OriginalValue = Model.EndIndex.Value;
                }
                if(resp.PageNumber != null)
                {
                    Model.PageNumber.Value=resp.PageNumber;
                    Model.PageNumber.OriginalValue = Model.PageNumber.Value;
                }
        OnAfterFillModel();
        }
        
        /// <summary>
        /// This is empty here. It runs after the request message is constructed and before it is
        /// sent, so additions made in it reach the InitPortalLookupModel call.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitPortalLookupModelRequestMessage req)
        {
        }
    }
}
