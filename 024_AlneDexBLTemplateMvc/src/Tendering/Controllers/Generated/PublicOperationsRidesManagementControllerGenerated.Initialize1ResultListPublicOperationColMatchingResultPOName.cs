/*
 * Builds the read-only view elements for four cells of one row in the result-list grid: three text
 * spans (operation name, owner, ride name) and a disabled date-time box for the publish date. Each
 * method takes the column element as parent, the row's value node and the row index, and appends
 * the index to a fixed layout path to form element ids that are unique per row. Each span copies
 * its field as text and, when that text is a format wrapper, serializes the wrapper's values into
 * a data-sentencevalues attribute. Each method then, if the row, the field node and its enabled
 * flag allow it, stores a node identifier on the model field, which links the field back to the
 * element that shows it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using AlneDex.CommonBusiness.Business;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Helpers;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Managers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using BASModels = AlneDex.BLTemplate.Mvc.Tendering.Models;

    
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<BASModels.PublicOperationsRidesManagementModel> {
        /// <summary>
        /// Builds the span for the public operation name cell. With rowIdxResultList 3 the id ends
        /// in "_spnMatchingResultPOName_3", so each grid row gets its own element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPublicOperationColMatchingResultPONameElement(MVCViewElement publicOperationColColumn, AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Text is null when the row has no value or the name has no value. ValueNode is a
            // lambda, so it reads item.Value.POName each time it is invoked rather than capturing
            // the field once.
            var spnMatchingResultPOName = new MVCViewSpan {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublicOperationCol_spnMatchingResultPOName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.POName,
                ParentElement = publicOperationColColumn,
                Text = item.HasValue && item.Value.POName.HasValue ? item.Value.POName : null
            };

            // Only text that is a format wrapper gets sentence values. Plain text skips this
            // block, and so does a null Text, because the type test is false for null.
            if (spnMatchingResultPOName.Text is StringFormatValueWrapper) {
                var spnMatchingResultPONameTextSentenceValues = new List<object>();

                var spnMatchingResultPONameTextFormatedText = spnMatchingResultPOName.Text as StringFormatValueWrapper;
                foreach (var spnMatchingResultPONameTextText in spnMatchingResultPONameTextFormatedText.Values) {
                    // Adds one entry per format value, in order, with an empty translateString and
                    // an empty string when the value is absent. For example, values "A" and an
                    // absent value give [{"", "A"}, {"", ""}].
                    spnMatchingResultPONameTextSentenceValues.Add(new {
                        translateString = string.Empty,
                        value = spnMatchingResultPONameTextText.HasValue ? spnMatchingResultPONameTextText.Value : string.Empty
                    });
                }

                // The list is serialized for use as an HTML attribute, so the client receives the
                // values that fill the placeholders alongside the span.
                spnMatchingResultPOName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnMatchingResultPONameTextSentenceValues);
            }

            // Rows with no value, a null field node or a disabled field are skipped, and their
            // field keeps its existing NodeId.
            if (item.HasValue && item.Value.POName != null && item.Value.POName.IsEnabled) {
                var spnMatchingResultPONameNodeId = new MVCViewElementNodeIdentifier(item.Value.POName);
                // The node name uses the same format as the element Id, so for a given row the
                // field's identifier matches the span's id.
                spnMatchingResultPONameNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublicOperationCol_spnMatchingResultPOName_{0}", rowIdxResultList);
                item.Value.POName.NodeId = spnMatchingResultPONameNodeId;
            }
            return spnMatchingResultPOName;
        }
        
        /// <summary>
        /// Same steps as the operation name cell, applied to POOwner. The id is built from the
        /// owner column path plus the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListOperationOwnerColMatchingResultPOOwnerElement(MVCViewElement operationOwnerColColumn, AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            var spnMatchingResultPOOwner = new MVCViewSpan {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOperationOwnerCol_spnMatchingResultPOOwner_{0}", rowIdxResultList),
                ValueNode = () => item.Value.POOwner,
                ParentElement = operationOwnerColColumn,
                Text = item.HasValue && item.Value.POOwner.HasValue ? item.Value.POOwner : null
            };

            if (spnMatchingResultPOOwner.Text is StringFormatValueWrapper) {
                var spnMatchingResultPOOwnerTextSentenceValues = new List<object>();

                var spnMatchingResultPOOwnerTextFormatedText = spnMatchingResultPOOwner.Text as StringFormatValueWrapper;
                foreach (var spnMatchingResultPOOwnerTextText in spnMatchingResultPOOwnerTextFormatedText.Values) {
                    spnMatchingResultPOOwnerTextSentenceValues.Add(new {
                        translateString = string.Empty,
                        value = spnMatchingResultPOOwnerTextText.HasValue ? spnMatchingResultPOOwnerTextText.Value : string.Empty
                    });
                }

                spnMatchingResultPOOwner.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnMatchingResultPOOwnerTextSentenceValues);
            }

            if (item.HasValue && item.Value.POOwner != null && item.Value.POOwner.IsEnabled) {
                var spnMatchingResultPOOwnerNodeId = new MVCViewElementNodeIdentifier(item.Value.POOwner);
                spnMatchingResultPOOwnerNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOperationOwnerCol_spnMatchingResultPOOwner_{0}", rowIdxResultList);
                item.Value.POOwner.NodeId = spnMatchingResultPOOwnerNodeId;
            }
            return spnMatchingResultPOOwner;
        }
        
        /// <summary>
        /// Same steps as the other span cells, applied to the ride's Name field. It sits in the
        /// ride name column.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRideNameColMatchingResultNameElement(MVCViewElement rideNameColColumn, AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            var spnMatchingResultName = new MVCViewSpan {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRideNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Name,
                ParentElement = rideNameColColumn,
                Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null
            };

            if (spnMatchingResultName.Text is StringFormatValueWrapper) {
                var spnMatchingResultNameTextSentenceValues = new List<object>();

                var spnMatchingResultNameTextFormatedText = spnMatchingResultName.Text as StringFormatValueWrapper;
                foreach (var spnMatchingResultNameTextText in spnMatchingResultNameTextFormatedText.Values) {
                    spnMatchingResultNameTextSentenceValues.Add(new {
                        translateString = string.Empty,
                        value = spnMatchingResultNameTextText.HasValue ? spnMatchingResultNameTextText.Value : string.Empty
                    });
                }

                spnMatchingResultName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnMatchingResultNameTextSentenceValues);
            }

            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) {
                var spnMatchingResultNameNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                spnMatchingResultNameNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRideNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = spnMatchingResultNameNodeId;
            }
            return spnMatchingResultName;
        }
        
        /// <summary>
        /// Builds a disabled date-time box for the publish date cell. Unlike the spans, it sets
        /// Value directly and has no sentence-value step. Id and Name share the same per-row
        /// format.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPublishDateColMatchingResultPublishDateElement(MVCViewElement publishDateColColumn, AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One empty wrapper instance is shared by both HelpText and Title.
            var emptyTextWrapper = new StringValueWrapper("");

            var dtmbMatchingResultPublishDate = new MVCViewDateTimeBox("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishDateCol_dtmbMatchingResultPublishDate@") {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishDateCol_dtmbMatchingResultPublishDate_{0}", rowIdxResultList),
                Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishDateCol_dtmbMatchingResultPublishDate_{0}", rowIdxResultList),
                ValueNode = () => item.Value.PublishDate,
                IsEnabled = false,
                ParentElement = publishDateColColumn,
                HelpText = emptyTextWrapper,
                Title = emptyTextWrapper,
                Value = item.Value.PublishDate
            };
            
            // This runs after the element is constructed because ValidateWorkingHours takes the
            // finished element plus the key "item_PublishDate". The boolean it returns is stored
            // wrapped on the element.
            dtmbMatchingResultPublishDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbMatchingResultPublishDate, "item_PublishDate"));


            if (item.HasValue && item.Value.PublishDate != null && item.Value.PublishDate.IsEnabled) {
                var dtmbMatchingResultPublishDateNodeId = new MVCViewElementNodeIdentifier(item.Value.PublishDate);
                // Unlike the element Id, the node name inserts "_txt" before the row index. For
                // row 3 the node name ends "_dtmbMatchingResultPublishDate_txt_3", while the Id
                // ends "_dtmbMatchingResultPublishDate_3".
                dtmbMatchingResultPublishDateNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishDateCol_dtmbMatchingResultPublishDate_txt_{0}", rowIdxResultList);
                item.Value.PublishDate.NodeId = dtmbMatchingResultPublishDateNodeId;
            }
            return dtmbMatchingResultPublishDate;
        }
    }
}
