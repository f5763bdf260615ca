/*
 * Builds the view elements for one row of a search-result grid of supplier evaluation quests:
 * three text spans (unique identifier, reference, evaluation location) and a "Detail" link. Each
 * method takes the parent column element, the row's value node and the row index, and gives the
 * new element an Id ending in that index so every row's controls stay distinct. When a span's
 * bound value is present and enabled, the value node gets a node identifier named after the
 * element Id, which ties the model value to its rendered element. Texts that are format wrappers
 * get their values written to a data attribute, and the link gets a URL to the quest's view page
 * built from the model's current page context.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Workflows;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Configurations;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Definitions;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Services;
using AlneDex.Services.Community.Contracts.Core;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Filters;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.BLTemplate.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Provides the generated base class for the supplier evaluation quest management bulk action controller.
    /// </summary>
    public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionModel> {
    	#region Methods
        #region Creation of view elements
        #region Creation of view element - MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_UniqueIdentifierCol_MatchingResultUniqueIdentifierElement

    	/// <summary>
        /// Creates the index aware view element for the MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_UniqueIdentifierCol_MatchingResultUniqueIdentifierElement control of this controller.
        /// </summary>
    	public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(MVCViewElement uniqueIdentifierColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            var element = new MVCViewSpan();
            element.Controller = this;
            // The row index suffix keeps Ids unique across the grid; for row 3 the Id ends in
            // "spnMatchingResultUniqueIdentifier_3".
            element.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{rowIdxResultList}";
            // The lambda captures item, so item.Value is read when the element reads the value
            // node, not while this method runs.
            element.ValueNode = () => item.Value.UniqueIdentifier;
            element.ParentElement = uniqueIdentifierColColumn;
            // HasValue is tested first, so an empty row's Value is never read here; the text stays
            // null when the row or its identifier has no value.
            element.Text = item.HasValue && item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier : null;
            // A format wrapper keeps its parts separately; each part becomes a Key/Value pair,
            // with string.Empty for a part that has no value, and the list is serialized into the
            // data-sentencevalues attribute. For parts "A" and a missing one the list is
            // [{Key:"",Value:"A"},{Key:"",Value:""}].
            if(element.Text is StringFormatValueWrapper) {
                var itemList = new List<object>();
                var valueWrapper = element.Text as StringFormatValueWrapper;
                foreach (var sentenceValueNode in valueWrapper.Values) {
                    itemList.Add(new { Key = string.Empty, Value = sentenceValueNode.HasValue ? sentenceValueNode.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(itemList);
            }
            // The null check guards the IsEnabled read; rows whose identifier is missing or
            // disabled keep whatever NodeId they already had.
            if(item.HasValue && item.Value.UniqueIdentifier != null && item.Value.UniqueIdentifier.IsEnabled) {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.UniqueIdentifier);
                // Override the identifier again, to reflect the MVCViewElement.Id. This is required such that the flatten filtering logic will ensure child elements when FilteredEnumerate is called since internally all uses ==.
                nodeIdentifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{rowIdxResultList}";
                // Assigning the identifier to the value node makes the model value point at this
                // row's span, using the same name as element.Id.
                item.Value.UniqueIdentifier.NodeId = nodeIdentifier;
            }
            return element;
        }
        #endregion
        #region Creation of view element - MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_ReferenceCol_MatchingResultReferenceElement

    	/// <summary>
        /// Creates the index aware view element for the MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_ReferenceCol_MatchingResultReferenceElement control of this controller.
        /// </summary>
    	public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(MVCViewElement referenceColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            var element = new MVCViewSpan();
            element.Controller = this;
            // Same Id scheme as the identifier span but under the reference column, so the two
            // spans of one row never share an Id.
            element.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{rowIdxResultList}";
            // Deferred like the other spans: the reference is looked up on the row's value each
            // time the node is read.
            element.ValueNode = () => item.Value.Reference;
            element.ParentElement = referenceColColumn;
            // Null text means the span is rendered with no text for rows without a reference
            // value.
            element.Text = item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null;
            // Same sentence-value step as the other spans, applied to the reference text when it
            // is a format wrapper.
            if(element.Text is StringFormatValueWrapper) {
                var itemList = new List<object>();
                var valueWrapper = element.Text as StringFormatValueWrapper;
                foreach (var sentenceValueNode in valueWrapper.Values) {
                    itemList.Add(new { Key = string.Empty, Value = sentenceValueNode.HasValue ? sentenceValueNode.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(itemList);
            }
            // The node identifier is only set for a present, enabled reference; the Name override
            // below makes it equal to this row's element Id.
            if(item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled) {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Reference);
                // Override the identifier again, to reflect the MVCViewElement.Id. This is required such that the flatten filtering logic will ensure child elements when FilteredEnumerate is called since internally all uses ==.
                nodeIdentifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{rowIdxResultList}";
                item.Value.Reference.NodeId = nodeIdentifier;
            }
            return element;
        }
        #endregion
        #region Creation of view element - MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_EvaluationMomentCol_MatchingResultEvaluationLocationElement

    	/// <summary>
        /// Creates the index aware view element for the MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_EvaluationMomentCol_MatchingResultEvaluationLocationElement control of this controller.
        /// </summary>
    	public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEvaluationMomentColMatchingResultEvaluationLocationElement(MVCViewElement evaluationMomentColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Called once per row, but AddIfNew leaves a single entry for this screen code however
            // many rows the grid has.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.SupplierEvaluationLocation");
            // The span is created with a key made of the screen code prefix followed by the row's
            // evaluation location value, joined by a dot.
            var element = new MVCViewSpan("Marketplace.Tendering.SupplierEvaluationLocation." + item.Value.EvaluationLocation);
            element.Controller = this;
            // This span sits in the evaluation moment column but shows the evaluation location;
            // the Id follows the column and element names as they stand.
            element.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol_spnMatchingResultEvaluationLocation_{rowIdxResultList}";
            element.ValueNode = () => item.Value.EvaluationLocation;
            element.ParentElement = evaluationMomentColColumn;
            // The cast to IValueWrapper<string> gives both branches of the conditional one type so
            // it can be null or the location.
            element.Text = item.HasValue && item.Value.EvaluationLocation.HasValue ? (IValueWrapper<string>)item.Value.EvaluationLocation : null;
            if(element.Text is StringFormatValueWrapper) {
                var itemList = new List<object>();
                var valueWrapper = element.Text as StringFormatValueWrapper;
                foreach (var sentenceValueNode in valueWrapper.Values) {
                    itemList.Add(new { Key = string.Empty, Value = sentenceValueNode.HasValue ? sentenceValueNode.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(itemList);
            }
            // Mirrors the other spans: only a present, enabled location value is bound to this
            // row's element Id.
            if(item.HasValue && item.Value.EvaluationLocation != null && item.Value.EvaluationLocation.IsEnabled) {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.EvaluationLocation);
                // Override the identifier again, to reflect the MVCViewElement.Id. This is required such that the flatten filtering logic will ensure child elements when FilteredEnumerate is called since internally all uses ==.
                nodeIdentifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol_spnMatchingResultEvaluationLocation_{rowIdxResultList}";
                item.Value.EvaluationLocation.NodeId = nodeIdentifier;
            }
            return element;
        }
        #endregion
        #region Creation of view element - MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_ViewCol_ViewColLinkElement

    	/// <summary>
        /// Creates the index aware view element for the MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_ViewCol_ViewColLinkElement control of this controller.
        /// </summary>
    	public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One wrapper is reused for help text, title and text, so all three show the same
            // value.
            var translatedValue0 = new StringValueWrapper("Detail");
            // The constructor key is a fixed string with no row index; only the Id below differs
            // from row to row.
            var element = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@") {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{rowIdxResultList}",
                ParentElement = viewColColumn,
                HelpText = translatedValue0,
                Title = translatedValue0,
                Text = translatedValue0,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // Same sentence-value step as the spans; it only adds the attribute when the link text
            // is a format wrapper.
            if(element.Text is StringFormatValueWrapper) {
                var itemList = new List<object>();
                var valueWrapper = element.Text as StringFormatValueWrapper;
                foreach (var sentenceValueNode in valueWrapper.Values) {
                    itemList.Add(new { Key = string.Empty, Value = sentenceValueNode.HasValue ? sentenceValueNode.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(itemList);
            }
            {
                // The arguments carry the model's current page name and URL together with this
                // row's unique identifier.
                var arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName },
                    new MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl },
                    new MVCViewArgument() { Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier }
                );
                // The URL targets the View action of SupplierEvaluationQuestEdit in this
                // controller's AREA_NAME area, with the three arguments above.
                element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "SupplierEvaluationQuestEdit", "View", arguments));
                // The configuration key "SupplierEvaluationQuestEdit.View" names the same
                // controller and action as the Href, and the link element is passed in with it.
                this.GetServiceActionConfiguration(new[] { "SupplierEvaluationQuestEdit.View"}, element);
            }
            // The caller gets a link whose Href is built in full; only OpenInNewWindow stays a
            // delegate that is evaluated later.
            return element;
        }
        #endregion
        #endregion
	    #endregion
    }
}
