/*
 * Builds the award bulk-action page's search widget and its text-box fields, each only on its
 * first call, and binds every text box to a node of the model's search criteria. The widget method
 * creates the widget and stores it in a controller field. It then calls each field initializer and
 * finally places the resulting controller fields into the widget's simple, top and bottom
 * sections, so the initializers must run before those assignments. Each field initializer also
 * builds a node identifier and a label for its box and publishes the box in ViewData under its id.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.MvcBase.ViewModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.ReferenceData;
using AlneDex.BLTemplate.Mvc.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AwardManagementBulkActionModel> {
        /// <summary>
        /// Runs its body only while the widget field is null, so later calls leave the built
        /// widget, its sections and its field lists exactly as the first call made them.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            // One empty wrapper serves as both HelpText and Title. Title is later replaced by the
            // literal search title, so only HelpText stays empty.
            StringValueWrapper _stringEmpty =  new StringValueWrapper("");
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null) {
                    AwardManagementBulkActionControllerGenerated _generatedObject = this;
                    MVCViewSearchWidget temp_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                        IsVisible = new DelegateValueWrapper<bool?>(() => {return  !this.Model.CustomSearchMode.Value.Value;}),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                        HelpText = _stringEmpty,
                        Title = _stringEmpty,
                    };
                // The widget is stored before any child initializer runs, so a nested call to this
                // method during those initializers would see a non-null field and return at once.
                _generatedObject._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = temp_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
                // Order matters here. The simple and advanced all-words boxes both bind to
                // AllWords2Search, and each initializer overwrites that node's NodeId. Because the
                // advanced one runs second, the node finally carries the
                // txtAllWords2SearchAdvanced identifier.
                InitializeAllWords2SearchElement();
		
                InitializeAllWords2SearchAdvancedElement();
		
                InitializeUniqueIdentifierElement();
		
                InitializeBuyerDossierUniqueIdentifierElement();
		
                InitializeRequestUniqueIdentifierElement();
		
                InitializeCreateDateFromElement();
		
                InitializeCreateDateToElement();
		
                InitializeGoButtonElement();
		
                InitializeSearchButtonElement();
		
                InitializeCollapseFieldsElement();
		
                InitializeAdvancedSearchElement();
		
                // These sentence codes key the widget's texts, while the Title set just below
                // replaces the empty title with the literal "Search for Awards".
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Awards");
                // These assignments read the controller fields that the initializers above have
                // just filled. If a field was already built earlier, its existing element is
                // reused rather than a new one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom-section fields are appended in this order: award id, buyer dossier id,
                // request id, then the create-date range. The null guard keeps them from being
                // appended a second time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUniqueIdentifier);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtBuyerDossierUniqueIdentifier);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtRequestUniqueIdentifier);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds the advanced all-words box, while SimpleSearchField holds
                // the other one. Both edit the same AllWords2Search criterion, so typing in either
                // changes one value.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        /// <summary>
        /// Creates the simple search's free-text box once, bound to the AllWords2Search criterion
        /// with an 80-character limit.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement() {
            StringValueWrapper _stringEmpty =  new StringValueWrapper("");
            if(_txtAllWords2Search == null) {
                    AwardManagementBulkActionControllerGenerated _generatedObject = this;
                    MVCViewTextBox temp_txtAllWords2Search = new MVCViewTextBox("BusinessLine.Tendering.AwardManagementBulkAction.txtAllWords2Search") {
                        Controller = this,
                        Id = "txtAllWords2Search",
                        Name = "txtAllWords2Search",
                        ValueNode = () => {return  this.Model.SearchCriteria.Value.AllWords2Search;},
                        HelpText = _stringEmpty,
                        Title = _stringEmpty,
                        Value = this.Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength = 80,
                    };
                _generatedObject._txtAllWords2Search = temp_txtAllWords2Search;
                // The identifier wraps the criterion node and carries the field name plus the
                // label wrapper. The label below reuses that same wrapper as its text rather than
                // a copy of the string.
                MVCViewNodeIdentifier _identifier_txtAllWords2Search = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search) {
                    Name = "txtAllWords2Search",
                    Label = new StringValueWrapper("...all these words"),
                };
                // Attaching the identifier to the model node links the criterion back to this box.
                // InitializeAllWords2SearchAdvancedElement later replaces it when the widget
                // builds both boxes.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = _identifier_txtAllWords2Search;
                MVCViewLabel temp_AllWords2SearchLabel = new MVCViewLabel("BusinessLine.Tendering.AwardManagementBulkAction.txtAllWords2Search") {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = _identifier_txtAllWords2Search.Label,
                };
                 MVCViewLabel _AllWords2SearchLabel = temp_AllWords2SearchLabel;
                // Only the label object is attached here; this method does not place it in
                // ViewData.
                _txtAllWords2Search.AssociatedLabel = _AllWords2SearchLabel;
                // The ViewData key equals the element's Id, so a view can fetch the box by the
                // same string it renders.
                this.ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box fires the form's enter-key trigger for the element
                // whose id GetId returns for "btnGoButton". Because the button is named by string,
                // this box does not need the button to exist yet.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        /// <summary>
        /// Builds a second box for the same AllWords2Search criterion, used by the advanced top
        /// section. It has the same label text and length limit as the simple box but no Enter-key
        /// trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement() {
            StringValueWrapper _stringEmpty =  new StringValueWrapper("");
            if(_txtAllWords2SearchAdvanced == null) {
                    AwardManagementBulkActionControllerGenerated _generatedObject = this;
                    MVCViewTextBox temp_txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.Tendering.AwardManagementBulkAction.txtAllWords2SearchAdvanced") {
                        Controller = this,
                        Id = "txtAllWords2SearchAdvanced",
                        Name = "txtAllWords2SearchAdvanced",
                        ValueNode = () => {return  this.Model.SearchCriteria.Value.AllWords2Search;},
                        HelpText = _stringEmpty,
                        Title = _stringEmpty,
                        Value = this.Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength = 80,
                    };
                _generatedObject._txtAllWords2SearchAdvanced = temp_txtAllWords2SearchAdvanced;
                MVCViewNodeIdentifier _identifier_txtAllWords2SearchAdvanced = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search) {
                    Name = "txtAllWords2SearchAdvanced",
                    Label = new StringValueWrapper("...all these words"),
                };
                // This overwrites the NodeId set by InitializeAllWords2SearchElement. Whichever of
                // the two initializers runs last decides which box the criterion points to.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = _identifier_txtAllWords2SearchAdvanced;
                MVCViewLabel temp_AllWords2SearchAdvancedLabel = new MVCViewLabel("BusinessLine.Tendering.AwardManagementBulkAction.txtAllWords2SearchAdvanced") {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = _identifier_txtAllWords2SearchAdvanced.Label,
                };
                 MVCViewLabel _AllWords2SearchAdvancedLabel = temp_AllWords2SearchAdvancedLabel;
                _txtAllWords2SearchAdvanced.AssociatedLabel = _AllWords2SearchAdvancedLabel;
                // It is published under its own id, so both all-words boxes sit side by side in
                // ViewData despite sharing one criterion.
                this.ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        /// <summary>
        /// Creates the award unique-identifier filter once, with a 100-character limit, bound to
        /// the UniqueIdentifier criterion.
        /// </summary>
        public virtual void InitializeUniqueIdentifierElement() {
            StringValueWrapper _stringEmpty =  new StringValueWrapper("");
            if(_txtUniqueIdentifier == null) {
                    AwardManagementBulkActionControllerGenerated _generatedObject = this;
                    MVCViewTextBox temp_txtUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.AwardManagementBulkAction.txtUniqueIdentifier") {
                        Controller = this,
                        Id = "txtUniqueIdentifier",
                        Name = "txtUniqueIdentifier",
                        ValueNode = () => {return  this.Model.SearchCriteria.Value.UniqueIdentifier;},
                        HelpText = _stringEmpty,
                        Title = _stringEmpty,
                        Value = this.Model.SearchCriteria.Value.UniqueIdentifier,
                        MaxLength = 100,
                    };
                _generatedObject._txtUniqueIdentifier = temp_txtUniqueIdentifier;
                // The label text "Award Unique Identifier" lives in the identifier, and the label
                // below shows that same wrapper.
                MVCViewNodeIdentifier _identifier_txtUniqueIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.UniqueIdentifier) {
                    Name = "txtUniqueIdentifier",
                    Label = new StringValueWrapper("Award Unique Identifier"),
                };
                // No other initializer here binds UniqueIdentifier, so this NodeId is not
                // overwritten later.
                this.Model.SearchCriteria.Value.UniqueIdentifier.NodeId = _identifier_txtUniqueIdentifier;
                MVCViewLabel temp_UniqueIdentifierLabel = new MVCViewLabel("BusinessLine.Tendering.AwardManagementBulkAction.txtUniqueIdentifier") {
                    Id = "UniqueIdentifierLabel",
                    Controller = this,
                    Text = _identifier_txtUniqueIdentifier.Label,
                };
                 MVCViewLabel _UniqueIdentifierLabel = temp_UniqueIdentifierLabel;
                _txtUniqueIdentifier.AssociatedLabel = _UniqueIdentifierLabel;
                // The box is stored in ViewData under its own id. The widget method then adds it
                // to the bottom section as the first field.
                this.ViewData["txtUniqueIdentifier"] = _txtUniqueIdentifier;
            }
        }
    }
}
