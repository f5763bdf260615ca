/*
 * Builds, on first use, a search widget and the table cell that holds it, for the company feedback
 * management screen. The cell method creates the cell and then calls the widget method, so the
 * widget can point back to a cell that already exists. The widget method first creates each field,
 * button and link it needs and then wires them into a simple search, a top section and a bottom
 * section. The two text-box methods bind two separate boxes to the same AllWords2Search model node
 * and store each box in ViewData under its own name. Every method checks its backing field first,
 * so calling it again does nothing.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Themes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.UserManagement;
using Fenlalio.ReferenceData.Mvc.ViewElements;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Data;


namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    /// <summary>
    /// Controller for generated controller management screens
    /// </summary>
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
    {

        /// <summary>
        /// Completes the initialization of MainTableRowMiddleCell1FormWidgetRowCell1, if needed. The type of the element can be extended if needed.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element(){
            // The null check makes this method idempotent: later calls keep the existing cell and
            // its children.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null) {
                // id: Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null) {
                          Controller = this, 
                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1"
                          , CssClass = "SingleTD"
                          , ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                         };
                // A new, empty child collection is assigned before the widget is added, so the
                // cell always ends up with exactly this one child after the first call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The widget must be built before the next line, or a null field would be added as
                // the cell's child; the cell field is already set at this point, so the widget's
                // ParentElement refers to it.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                // The widget is added by reference, so later changes to the widget field's object
                // still show through this cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        
        /// <summary>
        /// Completes the initialization of MainTableRowMiddleCell1FormWidgetRowCell1SearchWidget, if needed. The type of the element can be extended if needed.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement(){
            // If this method runs before the cell method, the ParentElement set below is null,
            // because the cell field is still unassigned.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null) {
                // def: Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection;
                // def: Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection;
                // def: Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget;
                var tmp22 = new StringValueWrapper(@"");
                // id: Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget(@"Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {
                          Controller = this, 
                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget"
                          , IsVisible = new DelegateValueWrapper<bool?> (
                                delegate { return !this.Model.CustomSearchMode.Value.Value;}
                              )
                          , ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1
                          , HelpText = tmp22
                          , Title = tmp22
                         };
                // Each element read by the assignments below must be created first, so these calls
                // must stay ahead of them; moving one later would store a null into the widget.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeCompanyAuthorCodeElement();
                InitializeSelectedCompanyElement();
                InitializeActNumberElement();
                InitializeProcedureRequestElement();
                InitializeProcurementContractElement();
                InitializeStateElement();
                InitializeTypeElement();
                // The date range bounds are set up as separate elements, one each for "from" and
                // "to".
                InitializeIssueDateFromElement();
                InitializeIssueDateToElement();
                InitializeValidUntilDateFromElement();
                InitializeValidUntilDateToElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // The three sentence codes repeat the same keys that appear in the widget's id and
                // constructor argument, with the TopSection and BottomSection suffixes for the two
                // sections.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the empty wrapper tmp22 as Title; HelpText still refers to tmp22.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper(@"Search for Company Feedbacks");
                // The simple search uses the plain text box, while the top section below uses the
                // advanced one; both are bound to the same model node.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper(@"And also have these fields:");
                // Bottom-section fields are appended in the order of these lines, starting with
                // the two lookups.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpCompanyAuthorCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpSelectedCompany);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtActNumber);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtProcedureRequest);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtProcurementContract);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selType);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbIssueDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbIssueDateTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbValidUntilDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbValidUntilDateTo);
                // The top section gets a single field, the advanced all-words box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper(@"Find items that have...");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        
        /// <summary>
        /// Completes the initialization of AllWords2Search, if needed. The type of the element can be extended if needed.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement(){
            // The null check keeps the first box; a second call does not reset its value or
            // register the trigger again.
            if (_txtAllWords2Search == null) {
                // def: Community.Directory.CompanyFeedbackManagement.txtAllWords2Search;
                var tmp32 = new StringValueWrapper(@"");
                // id: Community.Directory.CompanyFeedbackManagement.txtAllWords2Search
                _txtAllWords2Search = new MVCViewTextBox(@"Community.Directory.CompanyFeedbackManagement.txtAllWords2Search") {
                          Controller = this, 
                          Id = "txtAllWords2Search"
                          , ValueNode = delegate { return this.Model.SearchCriteria.Value.AllWords2Search; }
                          , Name = "txtAllWords2Search"
                          , Value = this.Model.SearchCriteria.Value.AllWords2Search
                          , HelpText = tmp32
                          , Title = tmp32
                          , MaxLength = 80
                         };
                // The identifier wraps the model node itself, which links the node to this box's
                // name and label.
                var nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                nodeId.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
                // The label wrapper is set on the identifier and then reused as the visible
                // label's Text, so both refer to one StringValueWrapper.
                nodeId.Label = new StringValueWrapper(@"...all these words");
                _txtAllWords2Search.AssociatedLabel = new MVCViewLabel(@"Community.Directory.CompanyFeedbackManagement.txtAllWords2Search"){ Id = "AllWords2SearchLabel", Controller = this, Text = nodeId.Label };
                // The ViewData key matches the box's Name and Id, so a view can look the box up by
                // that string.
                ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires a trigger that is given the id GetId returns
                // for "btnGoButton", which ties the simple field to the same button that the
                // widget stores as SimpleSearchButton.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        
        /// <summary>
        /// Completes the initialization of AllWords2SearchAdvanced, if needed. The type of the element can be extended if needed.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement(){
            // Like the simple box, this one is created once; unlike it, no Enter-key trigger is
            // added here.
            if (_txtAllWords2SearchAdvanced == null) {
                // def: Community.Directory.CompanyFeedbackManagement.txtAllWords2SearchAdvanced;
                var tmp33 = new StringValueWrapper(@"");
                // id: Community.Directory.CompanyFeedbackManagement.txtAllWords2SearchAdvanced
                _txtAllWords2SearchAdvanced = new MVCViewTextBox(@"Community.Directory.CompanyFeedbackManagement.txtAllWords2SearchAdvanced") {
                          Controller = this, 
                          Id = "txtAllWords2SearchAdvanced"
                          , ValueNode = delegate { return this.Model.SearchCriteria.Value.AllWords2Search; }
                          , Name = "txtAllWords2SearchAdvanced"
                          , Value = this.Model.SearchCriteria.Value.AllWords2Search
                          , HelpText = tmp33
                          , Title = tmp33
                          , MaxLength = 80
                         };
                // This identifier wraps the same AllWords2Search node as the simple box's, so only
                // one of the two NodeId values can stay on the node.
                var nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                nodeId.Name = "txtAllWords2SearchAdvanced";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper(@"...all these words");
                _txtAllWords2SearchAdvanced.AssociatedLabel = new MVCViewLabel(@"Community.Directory.CompanyFeedbackManagement.txtAllWords2SearchAdvanced"){ Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = nodeId.Label };
                // This box is stored under its own key, so both boxes stay reachable from ViewData
                // even though they share one model node.
                ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }
    }
}
