/*
 * Lazily builds a search widget and some of its text-box fields for the contract notice management
 * page, as one slice of a controller class spread over several files. The widget initializer
 * creates the widget once, stores it in a field, then calls one initializer per field, button and
 * link, and only after those calls wires the resulting fields into the widget's simple, top and
 * bottom sections. That order matters because the wiring reads the fields those calls set. Each
 * shown field initializer also runs only while its field is null. It binds a text box to a model
 * search criterion, attaches a node identifier and a label to that criterion, and publishes the
 * box into ViewData under its name.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.ReferenceData.Models;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.Translator.Mvc.Models;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Collections;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Tendering.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel> {


        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            // The null guard makes repeated calls no-ops, so the widget and its section lists are
            // built once per controller instance and the Add calls below never append duplicates.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null) {
                // One empty wrapper serves as both HelpText and Title. Title is replaced later
                // with real text, while HelpText keeps this empty wrapper.
                StringValueWrapper languageConstant_b1118b35_89a4_4479_88a8_59b4c2ed1392 = new StringValueWrapper("");
                
                // The constructor key is the bottom-section code, the same string assigned to
                // BottomSectionTitleSentenceCode below. ParentElement reads the cell field at
                // construction time, so that cell must already be initialized or the widget gets a
                // null parent. IsVisible is a delegate, so it is re-evaluated on each read and
                // yields true only while the model's CustomSearchMode is false.
                MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") { 
				
				
                Controller = this, 
				
				
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", 
				
				
                IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value), 
				
				
                ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, 
				
				
                HelpText = languageConstant_b1118b35_89a4_4479_88a8_59b4c2ed1392, 
				
				
                Title = languageConstant_b1118b35_89a4_4479_88a8_59b4c2ed1392 };
				
                // The field is set before the child initializers run, so any re-entrant call to
                // this method during them sees a non-null widget and returns at once.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
				
                // These calls must precede the wiring below, which reads the fields they set. Each
                // shown child initializer skips itself when its field already exists, so
                // earlier-built elements are reused rather than replaced.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeAuthorityNameElement();
                this.InitializeReferenceElement();
                this.InitializeDescriptionElement();
                this.InitializeMainCategoryElement();
                this.InitializeCategorizationSystemCodeElement();
                this.InitializeCountryElement();
                this.InitializeRegionElement();
                this.InitializeRegulationElement();
                this.InitializeRequestTypeElement();
                this.InitializeRequestStatusElement();
                this.InitializeProcedureTypeElement();
                this.InitializePublishDateFromElement();
                this.InitializePublishDateToElement();
                this.InitializeTendersDeadlineFromElement();
                this.InitializeTendersDeadlineToElement();
                this.InitializeOpenDateFromElement();
                this.InitializeOpenDateToElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();

                // The three sentence codes share the widget id as a stem; the bottom and top codes
                // add "BottomSection" and "TopSection" to it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the empty Title given at construction.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Contract Notices");
                // The simple field and the top-section advanced box both bind to AllWords2Search,
                // so either one fills the same criterion value.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                // The Go button is the simple search trigger, while the Search button drives the
                // advanced search.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                // Bottom-section fields are appended in this sequence, with each date criterion
                // added as a from/to pair. The hidden categorization code element is included
                // alongside the visible inputs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtAuthorityName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtReference);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtDescription);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpMainCategory);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._hdnCategorizationSystemCode);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selCountry);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtRegion);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtRegulation);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtRequestType);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selRequestStatus);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtProcedureType);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbPublishDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbPublishDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbTendersDeadlineFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbTendersDeadlineTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbOpenDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbOpenDateTo);
                // The top section holds a single field, the advanced all-words box.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }


        /// <summary>
        /// Builds the simple all-words box with an 80-character limit, bound to AllWords2Search.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement() {
            if (this._txtAllWords2Search == null) {
                StringValueWrapper languageConstant_b2c8b3f8_b3ad_478c_87b5_5465dbdf4156 = new StringValueWrapper("");
                
                // ValueNode is a lambda that re-reads the model each time it runs, whereas Value
                // takes the criterion object present at this moment.
                MVCViewTextBox _txtAllWords2Search = new MVCViewTextBox("Community.Tendering.ContractNoticeManagementIFrame.txtAllWords2Search") { 
				
                Controller = this, 
				
                Id = "txtAllWords2Search", 
				
                Name = "txtAllWords2Search", 
				
                ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, 
				
                HelpText = languageConstant_b2c8b3f8_b3ad_478c_87b5_5465dbdf4156, 
				
                Title = languageConstant_b2c8b3f8_b3ad_478c_87b5_5465dbdf4156, 
				
                Value = Model.SearchCriteria.Value.AllWords2Search, 
				
                MaxLength = 80 };
				
                this._txtAllWords2Search = _txtAllWords2Search;
				
                // The node identifier pairs the criterion with the element name
                // "txtAllWords2Search".
                var node_b2c8b3f8_b3ad_478c_87b5_5465dbdf4156 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { 
				
                Name = "txtAllWords2Search" };
				
                // NodeId is a single slot on the criterion. The advanced initializer writes the
                // same slot, so whichever runs last wins. In the widget's call order the advanced
                // one runs second, leaving NodeId pointing at "txtAllWords2SearchAdvanced".
                Model.SearchCriteria.Value.AllWords2Search.NodeId = node_b2c8b3f8_b3ad_478c_87b5_5465dbdf4156;
                // The label below takes this same wrapper as its Text, so both show "...all these
                // words".
                node_b2c8b3f8_b3ad_478c_87b5_5465dbdf4156.Label = new StringValueWrapper("...all these words");
				

                MVCViewLabel label_b2c8b3f8_b3ad_478c_87b5_5465dbdf4156 = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.txtAllWords2Search") {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = node_b2c8b3f8_b3ad_478c_87b5_5465dbdf4156.Label
                };

                // The label is attached to the box here; the box's id and the label's id differ
                // ("AllWords2SearchLabel").
                this._txtAllWords2Search.AssociatedLabel = label_b2c8b3f8_b3ad_478c_87b5_5465dbdf4156;
                // The ViewData key matches the box's Name, so views can fetch the element by that
                // string.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				
								// Pressing Enter in this box fires the element whose id GetId
								// returns for "btnGoButton". The advanced box gets no such
								// trigger.
								this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
								
            }
        }

        /// <summary>
        /// Mirrors the simple box with its own id, name, label id and ViewData key, but binds the
        /// same AllWords2Search criterion and max length of 80. It also rebinds that criterion's
        /// NodeId to itself.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement() {
            if (this._txtAllWords2SearchAdvanced == null) {
                StringValueWrapper languageConstant_45b5ed09_7e78_42bf_ac03_4fdca739b214 = new StringValueWrapper("");
                
                MVCViewTextBox _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Tendering.ContractNoticeManagementIFrame.txtAllWords2SearchAdvanced") { 
				
                Controller = this, 
				
                Id = "txtAllWords2SearchAdvanced", 
				
                Name = "txtAllWords2SearchAdvanced", 
				
                ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, 
				
                HelpText = languageConstant_45b5ed09_7e78_42bf_ac03_4fdca739b214, 
				
                Title = languageConstant_45b5ed09_7e78_42bf_ac03_4fdca739b214, 
				
                Value = Model.SearchCriteria.Value.AllWords2Search, 
				
                MaxLength = 80 };
				
                this._txtAllWords2SearchAdvanced = _txtAllWords2SearchAdvanced;
				
                var node_45b5ed09_7e78_42bf_ac03_4fdca739b214 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { 
				
                Name = "txtAllWords2SearchAdvanced" };
				
                // This overwrites the NodeId set by the simple box's initializer whenever that one
                // ran first, as it does in the widget's call sequence.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = node_45b5ed09_7e78_42bf_ac03_4fdca739b214;
                node_45b5ed09_7e78_42bf_ac03_4fdca739b214.Label = new StringValueWrapper("...all these words");
				
                MVCViewLabel label_45b5ed09_7e78_42bf_ac03_4fdca739b214 = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.txtAllWords2SearchAdvanced") {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = node_45b5ed09_7e78_42bf_ac03_4fdca739b214.Label
                };

                this._txtAllWords2SearchAdvanced.AssociatedLabel = label_45b5ed09_7e78_42bf_ac03_4fdca739b214;
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
				
            }
        }

        /// <summary>
        /// Builds the authority-name box with a 100-character limit, bound to AuthorityName. The
        /// widget places it first in the bottom section.
        /// </summary>
        public virtual void InitializeAuthorityNameElement() {
            if (this._txtAuthorityName == null) {
                StringValueWrapper languageConstant_6c75eb0e_11b5_44e2_80d4_0a7ea6befa5c = new StringValueWrapper("");
                
                MVCViewTextBox _txtAuthorityName = new MVCViewTextBox("Community.Tendering.ContractNoticeManagementIFrame.txtAuthorityName") { 
				
                Controller = this, 
				
                Id = "txtAuthorityName", 
				
                Name = "txtAuthorityName", 
				
                ValueNode = () => Model.SearchCriteria.Value.AuthorityName, 
				
                HelpText = languageConstant_6c75eb0e_11b5_44e2_80d4_0a7ea6befa5c, 
				
                Title = languageConstant_6c75eb0e_11b5_44e2_80d4_0a7ea6befa5c, 
				
                Value = Model.SearchCriteria.Value.AuthorityName, 
				
                MaxLength = 100 };
				
                this._txtAuthorityName = _txtAuthorityName;
				
                // The node is named "txtAuthorityName", the same string used for the box's Id, its
                // Name and its ViewData key.
                var node_6c75eb0e_11b5_44e2_80d4_0a7ea6befa5c = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AuthorityName) { 
				
                Name = "txtAuthorityName" };
				
                Model.SearchCriteria.Value.AuthorityName.NodeId = node_6c75eb0e_11b5_44e2_80d4_0a7ea6befa5c;
                // "Authority Name" becomes the label's text through the shared wrapper.
                node_6c75eb0e_11b5_44e2_80d4_0a7ea6befa5c.Label = new StringValueWrapper("Authority Name");
				
                MVCViewLabel label_6c75eb0e_11b5_44e2_80d4_0a7ea6befa5c = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.txtAuthorityName") {
                    Id = "AuthorityNameLabel",
                    Controller = this,
                    Text = node_6c75eb0e_11b5_44e2_80d4_0a7ea6befa5c.Label
                };

                this._txtAuthorityName.AssociatedLabel = label_6c75eb0e_11b5_44e2_80d4_0a7ea6befa5c;
                // Unlike the simple all-words box, this one gets no Enter-key trigger.
                ViewData["txtAuthorityName"] = _txtAuthorityName;
				
            }
        }


    }
}
