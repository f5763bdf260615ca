/*
 *   THIS PIECE OF CODE IS AUTO-GENERATED. DO NOT MODIFY!
 *   ---------------------------
 *   File path: Tendering/Controllers/Generated/SupplierEvaluationQuestManagementBulkActionControllerGenerated.cs
 *   Date Generated: 5/30/2024 15:51:48
 *   Template File: Controller/Generated/BaseViewControllerGenerated.cshtml.txt
*/
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Authorization;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Forms;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewStates;
    using Fenlalio.CommonLibrary.Common.Services;
    using Fenlalio.CommonLibrary.Services.Exceptions;
    using Fenlalio.CommonLibrary.Services.Services;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;


    public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionModel>
    {
        // Element decalrations


        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // Lazy creation guard: the widget and its children are built only on the first call,
            // and later calls leave the existing instances untouched, so the Add calls below never
            // put the same field into a section twice.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = helpText,
                    Title = helpText
                };
                this.InitializeAllWords2SearchElement();
                // Runs after the simple text box, so the shared AllWords2Search model node ends
                // with the NodeId named "txtAllWords2SearchAdvanced", because both initializers
                // assign NodeId on that same node.
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeUniqueIdentifierElement();
                this.InitializeReferenceElement();
                this.InitializeDescriptionElement();
                this.InitializeCreateDateFromElement();
                this.InitializeCreateDateToElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // Three sentence codes are set for the whole title, the bottom section and the top
                // section; they differ only in their final suffix.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for supplier evaluation quests");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Five bottom-section fields are added in the order identifier, reference,
                // description, create-date-from, create-date-to; the single null guard above keeps
                // this list from growing on repeated calls.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtUniqueIdentifier);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtReference);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtDescription);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced copy of the all-words box, which is
                // bound to the same model node as the simple box.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Builds the simple-search text box bound to SearchCriteria.AllWords2Search, with a label
        /// and an Enter-key trigger; the search widget initializer calls it first among its
        /// children.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if (this._txtAllWords2Search == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                // ValueNode is a lambda, so it re-reads SearchCriteria on each call, while Value
                // captures the node held at this moment; both point at AllWords2Search, and the
                // input is limited to 80 characters.
                this._txtAllWords2Search = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = helpText,
                    Title = helpText,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                
                // The node identifier ties the model node back to this element: it stores the
                // element name, and the model node keeps the identifier as its NodeId.
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                nodeIdentifier.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier;
                // The label element uses this same wrapper instance as its Text, so the node
                // identifier and the visible label share one label value.
                nodeIdentifier.Label = new StringValueWrapper("...all these words");
                MVCViewLabel labelElement = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };

                this._txtAllWords2Search.AssociatedLabel = labelElement;
                // Stored in ViewData under the element name, so a view can fetch the configured
                // text box by the key "txtAllWords2Search".
                this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires the form trigger for the element id of
                // "btnGoButton"; the button is found by its id string, not by the _btnGoButton
                // field, so this line does not depend on the button having been initialized first.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }

        /// <summary>
        /// Builds the second text box for the advanced top section; it binds to the same
        /// AllWords2Search node as the simple box, so both edit one criterion, but it has no
        /// Enter-key trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (this._txtAllWords2SearchAdvanced == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                this._txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = helpText,
                    Title = helpText,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                nodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new StringValueWrapper("...all these words");
                MVCViewLabel labelElement = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };

                this._txtAllWords2SearchAdvanced.AssociatedLabel = labelElement;
                // Kept under its own ViewData key, so the simple and advanced boxes stay
                // separately retrievable even though they share one model value.
                this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Builds the unique-identifier text box used as the first bottom-section field, following
        /// the same steps as the two all-words boxes: a lazy guard, a binding to
        /// SearchCriteria.UniqueIdentifier, a node identifier, a label and a ViewData entry.
        /// </summary>
        public virtual void InitializeUniqueIdentifierElement()
        {
            if (this._txtUniqueIdentifier == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                // Unlike the all-words boxes, this input allows up to 100 characters; Value
                // captures the current UniqueIdentifier node, while ValueNode re-reads it on each
                // call.
                this._txtUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.txtUniqueIdentifier")
                {
                    Controller = this,
                    Id = "txtUniqueIdentifier",
                    Name = "txtUniqueIdentifier",
                    ValueNode = () => this.Model.SearchCriteria.Value.UniqueIdentifier,
                    HelpText = helpText,
                    Title = helpText,
                    Value = this.Model.SearchCriteria.Value.UniqueIdentifier,
                    MaxLength = 100
                };
                
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.UniqueIdentifier);
                nodeIdentifier.Name = "txtUniqueIdentifier";
                // The model node's NodeId is replaced with this identifier, so lookups from the
                // UniqueIdentifier node reach the name "txtUniqueIdentifier".
                this.Model.SearchCriteria.Value.UniqueIdentifier.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new StringValueWrapper("Supplier Evaluation Quest Unique Identifier");
                MVCViewLabel labelElement = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.txtUniqueIdentifier")
                {
                    Id = "UniqueIdentifierLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };

                this._txtUniqueIdentifier.AssociatedLabel = labelElement;
                // Registered in ViewData after the label is attached, so a view reading this key
                // gets the text box together with its label.
                this.ViewData["txtUniqueIdentifier"] = this._txtUniqueIdentifier;
            }
        }
    }
}
