/*
 * Builds the middle row of the main table in the page's element tree, creating each element only
 * once per controller instance. That row holds one cell, and the cell holds a form table with six
 * child rows. Each Initialize method returns early when its backing field is already set;
 * otherwise it creates the element with its Controller, Id and ParentElement, calls the
 * initializer for its children, and adds the finished child field to its own collection. The order
 * matters: a parent's field must be assigned before the child initializer runs, because the child
 * reads that field as its ParentElement. The search widget method triggers initialization of the
 * search fields and buttons, then wires them into the widget's simple, top and bottom sections,
 * and the free-text box is bound to the model's search criteria, labelled, published in ViewData
 * and made to fire the go button on Enter.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.Mvc.Community.Resources;
using AlneDex.Mvc.Marketplace.Resources;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Auth;
using AlneDex.CommonBusiness.Mvc.Resources;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Models;
using Fenlalio.CommonLibrary.Exceptions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The ProcedureRequestManagementControllerGenerated class handles the request to the Tendering ProcedureRequestManagement user control. 
    ///  
    /// It contains members that correspond to the sub-parts of the user control.  
    /// Furthermore it handles server calls (POST operations)  
    /// invoked by the displayed page. The server calls typically execute methods or update   
    /// status using the displayed data.  
    /// </summary>
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel>
    {

        /// <summary>
        /// The null check makes repeated calls harmless, since the existing row and its cells are
        /// kept untouched. ParentElement takes _tblMainTable as it is at the moment of the call, so
        /// if the main table has not been created yet, the row gets null as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (this._tblMainTableTrRowMiddle == null)
            {
                this._tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable,
                };
                // The collection has to exist before the Add below, and the cell is added only
                // after its initializer returns, so it joins the row already fully built with its
                // own children.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // If the cell was created by an earlier direct call, this initializer returns at
                // once and that existing cell is added. It keeps the ParentElement it received
                // then, which is null if this row did not exist at that time.
                this.InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Uses the same lazy pattern as the row. The cell reads _tblMainTableTrRowMiddle as its
        /// parent, so calling this before InitializeMainTableRowMiddleElement leaves the parent
        /// null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle,
                };
                // ChildElements is assigned before the form table is built and added, because the
                // Add call needs a non-null collection.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Creates the inner form table with the "Form" CSS class as the only child of the middle
        /// cell. Its six rows are built and appended one at a time, each initialize call followed
        /// directly by its Add.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1,
                };
                // The six rows end up in ChildElements in exactly the order of these call and Add
                // pairs: widget row, first separator, title row, friendly text, grid row, second
                // separator. Reordering the pairs reorders the collection.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        // This method declares the elements for   
        // the sub-items of this part of the user control.  
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // Creates the row that holds the search widget, parented to the form table field,
            // which must already be assigned when this runs from
            // InitializeMainTableRowMiddleCell1FormElement.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // Like the other containers, the row's cell collection is created before the
                // single cell is initialized and appended.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                // The only cell of the widget row, with the "SingleTD" CSS class, whose one child
                // is the search widget.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                };
                // The widget is added after its initializer returns, so every field and button has
                // been attached to it by then.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // A single empty wrapper instance is shared by HelpText and Title. Title is later
                // replaced with "Search for Requests", while HelpText keeps this empty wrapper.
                var sharedEmptyMemberExpression = new StringValueWrapper("");
                // The constructor receives the same sentence code that is assigned to
                // BottomSectionTitleSentenceCode below. IsVisible is a lambda, so the model is
                // read each time visibility is evaluated rather than once here, and the widget
                // shows only while CustomSearchMode is false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = sharedEmptyMemberExpression,
                    Title = sharedEmptyMemberExpression,
                };
                // Every initializer runs before the wiring assignments below, so each field those
                // lines read has had its initializer called. InitializeAllWords2SearchElement, for
                // example, fills _txtAllWords2Search, which is used as SimpleSearchField.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeReferenceElement();
                this.InitializeNameElement();
                this.InitializeUniqueIdentifierElement();
                this.InitializeBuyerDossierUniqueIdentifierElement();
                this.InitializeProcedureTypeElement();
                this.InitializeProcedureCountryElement();
                this.InitializeBusinessOperationElement();
                this.InitializeCreateDateFromElement();
                this.InitializeCreateDateToElement();
                this.InitializeDueDateForReceivingRepliesFromElement();
                this.InitializeDueDateForReceivingRepliesToElement();
                this.InitializeBaseStateElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // Three sentence codes are set. Each is the element's Id with the business line
                // prefix, and the two section codes add a "BottomSection" or "TopSection" suffix.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the shared empty Title wrapper set in the initializer with a fixed
                // English title.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Requests");
                // Simple search pairs the single free-text box with the go button. The text box's
                // Enter trigger targets that same button id.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                // The widget receives the links that toggle advanced search and collapse the
                // fields, along with the button that runs the advanced search.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                // The bottom section title is fixed English text, while its sentence code was set
                // separately above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Twelve fields are added to the bottom section, and their order in
                // BottomSectionFields is the order of these Add calls. Each date criterion is
                // entered as a pair of boxes, a From box followed by its To box.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtReference);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUniqueIdentifier);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtBuyerDossierUniqueIdentifier);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtProcedureType);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selProcedureCountry);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtBusinessOperation);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbDueDateForReceivingRepliesFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbDueDateForReceivingRepliesTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selBaseState);
                // The top section title is likewise fixed English text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced free-text box, which is a separate
                // element from _txtAllWords2Search used by simple search.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Creates the simple free-text search box once and binds it to the AllWords2Search node of
        /// the model's search criteria.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if (this._txtAllWords2Search == null)
            {
                // As in the widget, one empty wrapper is shared by HelpText and Title.
                var sharedEmptyMemberExpression = new StringValueWrapper("");
                // Value captures the node object present at this moment, while the ValueNode
                // lambda reads this.Model.SearchCriteria.Value.AllWords2Search each time it is
                // invoked. If the criteria object is replaced later, the two point at different
                // nodes. Input is capped at 80 characters by MaxLength.
                this._txtAllWords2Search = new MVCViewTextBox("BusinessLine.Tendering.ProcedureRequestManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = sharedEmptyMemberExpression,
                    Title = sharedEmptyMemberExpression,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80,
                };
                // The identifier wraps the same model node and is stored back on it as NodeId, so
                // the node and its identifier refer to each other. The label is set after that
                // assignment, but on the same object, so the node's NodeId sees it.
                var allWords2SearchNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                allWords2SearchNodeId.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchNodeId;
                allWords2SearchNodeId.Label = new StringValueWrapper("...all these words");
                // The label uses the text box's sentence code. Its Text is the very wrapper held
                // by the node identifier, so both show the same "...all these words" value.
                MVCViewLabel allWords2SearchLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = allWords2SearchNodeId.Label,
                };
                this._txtAllWords2Search.AssociatedLabel = allWords2SearchLabel;
                // The box is published in ViewData under the same key as its Id and Name.
                this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box activates the element whose id GetId returns for
                // "btnGoButton", which is the control set as SimpleSearchButton.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }
    }
}
