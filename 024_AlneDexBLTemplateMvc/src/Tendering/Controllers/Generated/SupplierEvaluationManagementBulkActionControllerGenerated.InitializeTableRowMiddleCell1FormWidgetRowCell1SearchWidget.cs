/*
 * Builds the search widget for the supplier evaluation bulk action page, plus the first text boxes
 * it holds, the first time each is asked for. The widget method creates the widget and stores it.
 * It then calls the field initializers and wires the fields they filled into its simple, top and
 * bottom sections. Each initializer checks its backing field for null, so a repeat call does
 * nothing. Each text box is bound to a node of the model's search criteria, given a label and put
 * into ViewData under its name. The order matters because the wiring reads backing fields that the
 * preceding calls fill.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;

using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Class <c>SupplierEvaluationManagementBulkActionControllerGenerated</c> is the generated base class for MVC controller <c>SupplierEvaluationManagementBulkAction</c>.
    /// </summary>
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionModel> {

        /// <summary>
        /// Method <c>InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement</c> initializes 'BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget' element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            // The null guard makes the method safe to call again: a second call leaves the widget
            // alone, so nothing is added a second time to BottomSectionFields or TopSectionFields.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)) {
                // One empty wrapper instance serves as both HelpText and Title; Title is replaced
                // by literal text further down, HelpText stays empty.
                StringValueWrapper empty = new StringValueWrapper("");
                // The constructor gets the BottomSection sentence key, while the title, top and
                // bottom sentence codes are assigned separately after the child fields are built.
                MVCViewSearchWidget srchSearchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                srchSearchWidget.Controller = this;
                srchSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // Visibility is a delegate, so it is evaluated against the current model each time
                // it is read rather than once here. With CustomSearchMode true the widget is
                // hidden; with it false the widget is shown. If the nullable holds no value,
                // reading .Value throws InvalidOperationException.
                srchSearchWidget.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                        return ((System.Nullable<bool>)!(base.Model.CustomSearchMode.Value.Value));
                    });
                // This method only reads the parent cell field and does not create it; if that
                // field is still null, the widget gets a null parent.
                srchSearchWidget.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                srchSearchWidget.HelpText = empty;
                srchSearchWidget.Title = empty;
                // From here on the widget is configured through the field, which is now non-null,
                // so the guard above skips any later call.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = srchSearchWidget;
                // These calls must come before the section wiring below, because that wiring reads
                // _txtAllWords2Search, _btnGoButton, _lnkAdvancedSearch and the other backing
                // fields they fill. Each call returns early if its element already exists.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeUniqueIdentifierElement();
                this.InitializeReferenceElement();
                this.InitializeEvaluationLocationElement();
                this.InitializeRequestNameElement();
                this.InitializeSupplierCompanyElement();
                this.InitializeDocumentUniqueIdentifierElement();
                this.InitializeCreateDateFromElement();
                this.InitializeCreateDateToElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // The title sentence code uses the SupplierEvaluationManagement prefix, while the
                // bottom and top section codes use the SupplierEvaluationManagementBulkAction
                // prefix.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for supplier evaluations");
                // Simple search is a single text box with the Go button. The advanced mode is
                // driven by the toggle link, the collapse link and the separate Search button.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Eight bottom-section fields are added in a fixed sequence. Each Add runs only
                // inside the null guard, so each field appears once however often the method is
                // called.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtUniqueIdentifier);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtReference);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selEvaluationLocation);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtRequestName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtSupplierCompany);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtDocumentUniqueIdentifier);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top-section box is bound to the same AllWords2Search model node as the
                // simple search box, so both controls edit one criterion.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }
        
        /// <summary>
        /// Method <c>InitializeAllWords2SearchElement</c> initializes 'BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.txtAllWords2Search' element.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement() {
            // Guard so the text box, its node identifier and its label are built once, and the
            // key-press trigger is attached once.
            if ((this._txtAllWords2Search == null)) {
                StringValueWrapper empty = new StringValueWrapper("");
                MVCViewTextBox allWords2Search = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.txtAllWords2Search");
                allWords2Search.Controller = this;
                allWords2Search.Id = "txtAllWords2Search";
                allWords2Search.Name = "txtAllWords2Search";
                // ValueNode is a lambda that re-reads the model node on each call, whereas Value
                // below captures the node object present at initialization.
                allWords2Search.ValueNode = () => base.Model.SearchCriteria.Value.AllWords2Search;
                allWords2Search.HelpText = empty;
                allWords2Search.Title = empty;
                allWords2Search.Value = base.Model.SearchCriteria.Value.AllWords2Search;
                // Convert.ToInt32(80) simply yields 80; the field accepts at most 80 characters.
                allWords2Search.MaxLength = System.Convert.ToInt32(80);
                this._txtAllWords2Search = allWords2Search;
                MVCViewElementNodeIdentifier allWords2Search1 = null;
                // The identifier wraps the model node, and the node gets the identifier back
                // through NodeId, linking the model value and the control in both directions.
                allWords2Search1 = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.AllWords2Search);
                allWords2Search1.Name = "txtAllWords2Search";
                // The advanced initializer later sets NodeId on this same node to its own
                // identifier. In the widget's call order, simple first and advanced second, the
                // node ends up pointing at txtAllWords2SearchAdvanced.
                base.Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2Search1;
                allWords2Search1.Label = new StringValueWrapper("...all these words");
                MVCViewLabel allWords2Search2 = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.txtAllWords2Search");
                allWords2Search2.Id = "AllWords2SearchLabel";
                allWords2Search2.Controller = this;
                // The label shares the identifier's Label wrapper instance instead of copying its
                // text.
                allWords2Search2.Text = allWords2Search1.Label;
                MVCViewLabel _allWords2SearchLabel = allWords2Search2;
                this._txtAllWords2Search.AssociatedLabel = _allWords2SearchLabel;
                // The ViewData key matches the control's Id and Name, so a view can fetch the
                // control by that string.
                this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires the element whose id GetId returns for
                // "btnGoButton". Only the id string is needed here, so it does not matter that the
                // Go button is initialized later in the widget's sequence.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }

        /// <summary>
        /// Method <c>InitializeAllWords2SearchAdvancedElement</c> initializes 'BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.txtAllWords2SearchAdvanced' element.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement() {
            // Same guard pattern as the simple box: repeat calls leave the existing control
            // untouched.
            if ((this._txtAllWords2SearchAdvanced == null)) {
                StringValueWrapper empty = new StringValueWrapper("");
                MVCViewTextBox allWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.txtAllWords2SearchAdvanced");
                allWords2SearchAdvanced.Controller = this;
                allWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
                allWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
                // Bound to AllWords2Search, the same node as the simple box, so the two controls
                // share one value.
                allWords2SearchAdvanced.ValueNode = () => base.Model.SearchCriteria.Value.AllWords2Search;
                allWords2SearchAdvanced.HelpText = empty;
                allWords2SearchAdvanced.Title = empty;
                allWords2SearchAdvanced.Value = base.Model.SearchCriteria.Value.AllWords2Search;
                allWords2SearchAdvanced.MaxLength = System.Convert.ToInt32(80);
                this._txtAllWords2SearchAdvanced = allWords2SearchAdvanced;
                MVCViewElementNodeIdentifier allWords2SearchAdvanced1 = null;
                allWords2SearchAdvanced1 = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.AllWords2Search);
                allWords2SearchAdvanced1.Name = "txtAllWords2SearchAdvanced";
                // This overwrites the NodeId that the simple box's initializer set on the shared
                // node, if that initializer ran first.
                base.Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchAdvanced1;
                allWords2SearchAdvanced1.Label = new StringValueWrapper("...all these words");
                MVCViewLabel allWords2SearchAdvanced2 = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.txtAllWords2SearchAdvanced");
                allWords2SearchAdvanced2.Id = "AllWords2SearchAdvancedLabel";
                allWords2SearchAdvanced2.Controller = this;
                allWords2SearchAdvanced2.Text = allWords2SearchAdvanced1.Label;
                MVCViewLabel _allWords2SearchAdvancedLabel = allWords2SearchAdvanced2;
                this._txtAllWords2SearchAdvanced.AssociatedLabel = _allWords2SearchAdvancedLabel;
                // Unlike the simple box, no Enter-key trigger is attached here; in the widget, the
                // advanced Search button sits in a separate slot.
                this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Method <c>InitializeUniqueIdentifierElement</c> initializes 'BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.txtUniqueIdentifier' element.
        /// </summary>
        public virtual void InitializeUniqueIdentifierElement() {
            // Guard so the identifier text box and its label are created once.
            if ((this._txtUniqueIdentifier == null)) {
                StringValueWrapper empty = new StringValueWrapper("");
                MVCViewTextBox uniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.txtUniqueIdentifier");
                uniqueIdentifier.Controller = this;
                uniqueIdentifier.Id = "txtUniqueIdentifier";
                uniqueIdentifier.Name = "txtUniqueIdentifier";
                // SearchCriteria.Value is cast to the indexed search parameters type to reach
                // UniqueIdentifier. If the criteria hold another type, the cast throws
                // InvalidCastException when the lambda runs.
                uniqueIdentifier.ValueNode = () => ((SupplierEvaluationIndexedSearchQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).UniqueIdentifier;
                uniqueIdentifier.HelpText = empty;
                uniqueIdentifier.Title = empty;
                // The same cast runs again here and on the following lines, so a mismatched
                // criteria type fails during initialization, not only on later reads.
                uniqueIdentifier.Value = ((SupplierEvaluationIndexedSearchQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).UniqueIdentifier;
                // A limit of 100 characters, larger than the 80 used for the all-words boxes.
                uniqueIdentifier.MaxLength = System.Convert.ToInt32(100);
                this._txtUniqueIdentifier = uniqueIdentifier;
                MVCViewElementNodeIdentifier uniqueIdentifier1 = null;
                uniqueIdentifier1 = new MVCViewElementNodeIdentifier(((SupplierEvaluationIndexedSearchQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).UniqueIdentifier);
                uniqueIdentifier1.Name = "txtUniqueIdentifier";
                ((SupplierEvaluationIndexedSearchQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).UniqueIdentifier.NodeId = uniqueIdentifier1;
                uniqueIdentifier1.Label = new StringValueWrapper("Supplier Evaluation Unique Identifier");
                // The label's sentence key uses the SupplierEvaluationManagement prefix, while the
                // text box above uses the BulkAction prefix.
                MVCViewLabel uniqueIdentifier2 = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.txtUniqueIdentifier");
                uniqueIdentifier2.Id = "UniqueIdentifierLabel";
                uniqueIdentifier2.Controller = this;
                uniqueIdentifier2.Text = uniqueIdentifier1.Label;
                MVCViewLabel _uniqueIdentifierLabel = uniqueIdentifier2;
                this._txtUniqueIdentifier.AssociatedLabel = _uniqueIdentifierLabel;
                // Published under the same string used for its Id and Name, matching the other
                // fields in this widget.
                this.ViewData["txtUniqueIdentifier"] = this._txtUniqueIdentifier;
            }
        }
    }
}
