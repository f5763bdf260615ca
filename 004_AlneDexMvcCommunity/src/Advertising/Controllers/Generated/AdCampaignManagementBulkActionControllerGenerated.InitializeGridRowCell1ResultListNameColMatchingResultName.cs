/*
 * Builds the display spans for one row of the ad campaign result grid, with one method per column:
 * name, owner name, target, start date, end date and activation state. Each method creates a span
 * whose Id ends in the row index, links it to this controller and to the column element passed in,
 * and fills its Text from the row's model node. When that text is a StringFormatValueWrapper, its
 * values are serialized into a data-sentencevalues attribute on the span. For the name, owner,
 * target and activation-state columns, an enabled model node is then stamped with an identifier
 * that carries the span's Id. The two date columns set no ValueNode and stamp no identifier, and
 * the target and activation-state spans are built from a screen code joined to the value's text.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.CommonBusiness.Contracts;
using AlneDex.Services.ReferenceData.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Controllers;


using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using AlneDex.Mvc.Community.Controllers;
using DateHelper = Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper;
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    public abstract partial
   class AdCampaignManagementBulkActionControllerGenerated : // AdCampaignManagementBulkActionControllerGenerated GENERATION BEGIN
   CommunityManagementControllerBase<AdCampaignManagementBulkActionModel> // AdCampaignManagementBulkActionControllerGenerated GENERATION END
    {
        //<InitializerGeneration>

        /// <summary>Initializes the MVCView element with Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_</summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The Id appends rowIdxResultList to a fixed prefix, so row 3 gives an Id ending in _3
            // and each row's span is distinct; ValueNode is a delegate that reads item.Value.Name
            // each time it is called, not once at construction.
            MVCViewSpan result = new MVCViewSpan() {
                Controller = this      // Parent Controller
                , Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList), ValueNode = delegate() { return item.Value.Name; }                // GENERATION BEGIN
                , ParentElement = nameColColumn                                          // GENERATION END
            };
            // The && short-circuits, so item.Value is not read when the row has no value; a row
            // without a value, or a name without a value, leaves Text null.
            result.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // A null Text fails the is test, so an empty cell gets no data-sentencevalues
            // attribute.
            if (result.Text is StringFormatValueWrapper) {
                // Begin Sentence values serialization
                var sentenceValues = new List<object>();
                var stringValueWrapper = (result.Text as StringFormatValueWrapper);
                // Each wrapped value adds exactly one entry, in the wrapper's order.
                foreach (var value in stringValueWrapper.Values) {
                    // Every entry has an empty key, and a value without HasValue is written as an
                    // empty string rather than skipped, so the list has as many entries as the
                    // wrapper's Values.
                    sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }

                // JsonHelper encodes the list for use inside an HTML attribute; for a wrapper with
                // two values where only the first is set, the array holds two objects and the
                // second has an empty value.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                // End Sentence values serialization
            }
            // GENERATION BEGIN
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) {
                // Only an enabled, non-null Name node gets an identifier; a disabled one keeps
                // whatever NodeId it already had.
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                // This Name is formatted exactly like the span's Id, so both format strings must
                // change together or the node and the span for the same row will no longer share a
                // name.
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                // The identifier is stored on the model node itself, so this call changes the item
                // passed in as well as building the returned span.
                item.Value.Name.NodeId = identifier;
            }
            // The node is tagged before the span is handed back, so the caller receives both in a
            // matched state.
            return result;
            // GENERATION END
        }
        /// <summary>Initializes the MVCView element with Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOwnerCol_spnMatchingResultOwnerName_</summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListOwnerColMatchingResultOwnerNameElement(MVCViewElement ownerColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Same construction as the name cell, with OwnerName in place of Name and
            // ownerColColumn as parent; row 0 gives an Id ending in _0.
            MVCViewSpan result = new MVCViewSpan() {
                Controller = this      // Parent Controller
                , Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOwnerCol_spnMatchingResultOwnerName_{0}", rowIdxResultList), ValueNode = delegate() { return item.Value.OwnerName; }                // GENERATION BEGIN
                , ParentElement = ownerColColumn                                          // GENERATION END
            };
            // A row without a value, or an owner name without a value, leaves Text null and skips
            // the attribute step.
            result.Text = item.HasValue && item.Value.OwnerName.HasValue ? item.Value.OwnerName : null;
            if (result.Text is StringFormatValueWrapper) {
                // Begin Sentence values serialization
                var sentenceValues = new List<object>();
                var stringValueWrapper = (result.Text as StringFormatValueWrapper);
                foreach (var value in stringValueWrapper.Values) {
                    // Unset wrapped values become empty strings, keeping one entry per wrapped
                    // value.
                    sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }

                // The serialized values sit under the same attribute name as in the other columns.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                // End Sentence values serialization
            }
            // GENERATION BEGIN
            if (item.HasValue && item.Value.OwnerName != null && item.Value.OwnerName.IsEnabled) {
                // Runs only when the row has a value and OwnerName is non-null and enabled.
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.OwnerName);
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOwnerCol_spnMatchingResultOwnerName_{0}", rowIdxResultList);
                // The stored identifier's Name matches the owner span's Id for this row.
                item.Value.OwnerName.NodeId = identifier;
            }
            return result;
            // GENERATION END
        }
        /// <summary>Initializes the MVCView element with Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCol_spnMatchingResultTarget_</summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetColMatchingResultTargetElement(MVCViewElement targetColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // GENERATION BEGIN
            IncludedScreenCodes.AddIfNew("Community.Advertising.AdCampaignTargetType");
            // GENERATION END
            MVCViewSpan result = new MVCViewSpan("Community.Advertising.AdCampaignTargetType." + item.Value.Target.Value.ToString()) {
                Controller = this      // Parent Controller
                , Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCol_spnMatchingResultTarget_{0}", rowIdxResultList), ValueNode = delegate() { return item.Value.Target; }                // GENERATION BEGIN
                , ParentElement = targetColColumn                                          // GENERATION END
            };
            // The span above was built from the Community.Advertising.AdCampaignTargetType screen
            // code, which was first passed to IncludedScreenCodes.AddIfNew, joined with a dot to
            // the target value's text; Text is still taken from the Target node, or left null when
            // the row or the target has no value.
            result.Text = item.HasValue && item.Value.Target.HasValue ? item.Value.Target : null;
            // The sentence-values step is the same as for the text columns.
            if (result.Text is StringFormatValueWrapper) {
                // Begin Sentence values serialization
                var sentenceValues = new List<object>();
                var stringValueWrapper = (result.Text as StringFormatValueWrapper);
                foreach (var value in stringValueWrapper.Values) {
                    // Each wrapped value maps to an entry with an empty key.
                    sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }

                // Stored under data-sentencevalues, as in every other column.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                // End Sentence values serialization
            }
            // GENERATION BEGIN
            if (item.HasValue && item.Value.Target != null && item.Value.Target.IsEnabled) {
                // The identifier wraps the Target node, not the key text used in the constructor.
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.Target);
                // Formatted with the same target-column prefix and row index as the span's Id.
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCol_spnMatchingResultTarget_{0}", rowIdxResultList);
                item.Value.Target.NodeId = identifier;
            }
            // Returned after the Target node has been tagged when it is enabled.
            return result;
            // GENERATION END
        }
        /// <summary>Initializes the MVCView element with Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStartDateCol_spnMatchingResultStartDate_</summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStartDateColMatchingResultStartDateElement(MVCViewElement startDateColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The start date span gets no ValueNode, unlike the name, owner, target and
            // activation-state spans.
            MVCViewSpan result = new MVCViewSpan() {
                Controller = this      // Parent Controller
                , Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStartDateCol_spnMatchingResultStartDate_{0}", rowIdxResultList)                // GENERATION BEGIN
                , ParentElement = startDateColColumn                                          // GENERATION END
            };
            // Text is whatever DateHelper.ConvertToTimeZoneToStringValueWrapper returns for the
            // raw start date value, and the check below decides from that result's type whether to
            // add sentence values.
            result.Text = DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.StartDate.Value);
            if (result.Text is StringFormatValueWrapper) {
                // Begin Sentence values serialization
                var sentenceValues = new List<object>();
                var stringValueWrapper = (result.Text as StringFormatValueWrapper);
                foreach (var value in stringValueWrapper.Values) {
                    // Unset wrapped values become empty strings here too.
                    sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }

                // Only the wrapper's values go into the attribute; the span's Id and parent are
                // untouched by this step.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                // End Sentence values serialization
            }
            // No NodeId step comes before this return, so this method never gives the StartDate
            // node an identifier.
            return result;
        }
        /// <summary>Initializes the MVCView element with Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_spnMatchingResultEndDate_</summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDateElement(MVCViewElement endDateColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Built like the start date span, with endDateColColumn as parent and the end-date
            // prefix in the Id.
            MVCViewSpan result = new MVCViewSpan() {
                Controller = this      // Parent Controller
                , Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_spnMatchingResultEndDate_{0}", rowIdxResultList)                // GENERATION BEGIN
                , ParentElement = endDateColColumn                                          // GENERATION END
            };
            // Text comes from the same DateHelper conversion, applied to the end date value.
            result.Text = DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.EndDate.Value);
            if (result.Text is StringFormatValueWrapper) {
                // Begin Sentence values serialization
                var sentenceValues = new List<object>();
                var stringValueWrapper = (result.Text as StringFormatValueWrapper);
                foreach (var value in stringValueWrapper.Values) {
                    // One entry per wrapped value, with an empty key and an empty string for unset
                    // values.
                    sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }

                // The attribute is added only when the converted text is a
                // StringFormatValueWrapper.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                // End Sentence values serialization
            }
            // As with the start date, the EndDate node is not stamped with an identifier.
            return result;
        }
        /// <summary>Initializes the MVCView element with Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_</summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(MVCViewElement activationStateColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // GENERATION BEGIN
            IncludedScreenCodes.AddIfNew("Community.Advertising.ActivationStateLov");
            // GENERATION END
            MVCViewSpan result = new MVCViewSpan("Community.Advertising.ActivationStateLov." + item.Value.ActivationState.Value.ToString()) {
                Controller = this      // Parent Controller
                , Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList), ValueNode = delegate() { return item.Value.ActivationState; }                // GENERATION BEGIN
                , ParentElement = activationStateColColumn                                          // GENERATION END
            };
            // The span above was built from the Community.Advertising.ActivationStateLov screen
            // code, after that code was passed to AddIfNew, joined to the state value's text; Text
            // is the ActivationState node, or null when the row or the state has no value.
            result.Text = item.HasValue && item.Value.ActivationState.HasValue ? item.Value.ActivationState : null;
            // Same sentence-values handling as the other columns.
            if (result.Text is StringFormatValueWrapper) {
                // Begin Sentence values serialization
                var sentenceValues = new List<object>();
                var stringValueWrapper = (result.Text as StringFormatValueWrapper);
                foreach (var value in stringValueWrapper.Values) {
                    // Each wrapped value yields one entry with an empty key.
                    sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }

                // Encoded for an HTML attribute by JsonHelper.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                // End Sentence values serialization
            }
            // GENERATION BEGIN
            if (item.HasValue && item.Value.ActivationState != null && item.Value.ActivationState.IsEnabled) {
                // Only an enabled, non-null ActivationState node on a row with a value reaches
                // this point.
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.ActivationState);
                // Uses the same activation-state prefix and row index as the span's Id, so row 5
                // gives a name ending in _5 for both.
                identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList);
                // Writes the identifier onto the shared model node.
                item.Value.ActivationState.NodeId = identifier;
            }
            // The span goes back to the caller with its parent link, Id, ValueNode and any
            // sentence-values attribute set.
            return result;
            // GENERATION END
        }
    }
}
