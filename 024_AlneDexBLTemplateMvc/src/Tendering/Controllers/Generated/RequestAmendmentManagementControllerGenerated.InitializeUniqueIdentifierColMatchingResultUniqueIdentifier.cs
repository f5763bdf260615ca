/*
 * Builds the view elements for one row of the request amendment result grid: three spans that show
 * the unique identifier, the procedure request reference and the request title, and one disabled
 * date-time box that shows the creation date. Each method takes the column element as parent, plus
 * the row's value node and its row index. The index is appended to every id so that rows never
 * share one. After building its element, each method gives the matching model field a node
 * identifier named after that element, but only when the row has a value and the field exists and
 * is enabled.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated controller class for <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentManagementModel"/>.
    /// <para>This class is generated. Do not modify.</para>
    /// </summary>
    public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
    {
        /// <summary>
        /// Initializes 'uniqueIdentifierCol_MatchingResultUniqueIdentifier' element.
        /// <para>This method is generated. Do not modify.</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement uniqueIdentifierColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // ValueNode is a lambda that captures item, so the field is read whenever the element
            // evaluates it, not once here. The row index suffix keeps ids distinct: row 3 ends in
            // "_spnMatchingResultUniqueIdentifier_3".
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            {
                    Controller = this,
                    Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList),
                    ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier,
                    ParentElement = uniqueIdentifierColColumn,
            };


            // Text receives the field node itself when both the row and the field carry a value;
            // otherwise it receives null. The item.HasValue test comes first and short-circuits,
            // so an empty row never reaches the cast of item.Value.
            element.Text = item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier : null;
            // With a null Text, or any wrapper other than a format wrapper, this test fails and
            // the span gets no extra attribute.
            if(element.Text is StringFormatValueWrapper)
            {
                // This list collects one entry per value in the format wrapper, kept in the
                // wrapper's order.
                var values = new List<object>();
                var svw = element.Text as StringFormatValueWrapper;
                foreach (var value in svw.Values)
                {
                    // A missing value becomes an empty string rather than being skipped, so the
                    // positions still line up with the format's placeholders. For example, values
                    // (v1, none) give [{Text:"",Value:v1},{Text:"",Value:""}].
                    values.Add(new
                    {
                        Text = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }

                // The collected entries are serialized as JSON suited to an HTML attribute and
                // stored under data-sentencevalues on the span.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }

            // This test differs from the one used for Text. It requires the field to be non-null
            // and enabled, not to have a value, so an enabled field with no value still gets a
            // node identifier.
            if (item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier.IsEnabled)
            {
                // The identifier wraps the field node and is then stored back on that same node.
                // This links the model field to the span that displays it.
                var uniqueIdentifier_MatchingResultUniqueIdentifier_spn_NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier);
                // The name is the same string as the span's Id, so for a given row index the node
                // and the element share one name.
                uniqueIdentifier_MatchingResultUniqueIdentifier_spn_NodeId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier.NodeId = uniqueIdentifier_MatchingResultUniqueIdentifier_spn_NodeId;
            }

            // The span is returned whether or not the node identifier was assigned.
            return element;
        }
        /// <summary>
        /// Initializes 'procedureRequestRefCol_MatchingResultProcedureRequestRef' element.
        /// <para>This method is generated. Do not modify.</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureRequestRefColMatchingResultProcedureRequestRefElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement procedureRequestRefColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // This span follows the same construction as the unique identifier span, but it
            // targets the ProcedureRequestRef field and its own column path in the id.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            {
                    Controller = this,
                    Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol_spnMatchingResultProcedureRequestRef_{0}", rowIdxResultList),
                    ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).ProcedureRequestRef,
                    ParentElement = procedureRequestRefColColumn,
            };


            // An empty row or a ProcedureRequestRef with no value leaves Text null.
            element.Text = item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).ProcedureRequestRef.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).ProcedureRequestRef : null;
            // The data-sentencevalues attribute is added only when the reference text is a format
            // wrapper.
            if(element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var svw = element.Text as StringFormatValueWrapper;
                foreach (var value in svw.Values)
                {
                    // Entries with no value are kept as empty strings, so the serialized list has
                    // as many entries as the wrapper has values.
                    values.Add(new
                    {
                        Text = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }

                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }

            // Only when the row has a value and the reference field is non-null and enabled does
            // the field get a node identifier.
            if (item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).ProcedureRequestRef != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).ProcedureRequestRef.IsEnabled)
            {
                var procedureRequestRef_MatchingResultProcedureRequestRef_spn_NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).ProcedureRequestRef);
                // The node name repeats the span Id for this row, including the row index suffix.
                procedureRequestRef_MatchingResultProcedureRequestRef_spn_NodeId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol_spnMatchingResultProcedureRequestRef_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).ProcedureRequestRef.NodeId = procedureRequestRef_MatchingResultProcedureRequestRef_spn_NodeId;
            }

            return element;
        }
        /// <summary>
        /// Initializes 'requestTitleCol_MatchingResultRequestTitle' element.
        /// <para>This method is generated. Do not modify.</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestTitleColMatchingResultRequestTitleElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement requestTitleColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // This span follows the same construction again, this time bound to RequestTitle
            // through a lambda evaluated later.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            {
                    Controller = this,
                    Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol_spnMatchingResultRequestTitle_{0}", rowIdxResultList),
                    ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).RequestTitle,
                    ParentElement = requestTitleColColumn,
            };


            // Text holds the title node when both the row and the title have a value, and null
            // otherwise.
            element.Text = item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).RequestTitle.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).RequestTitle : null;
            if(element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var svw = element.Text as StringFormatValueWrapper;
                // Each wrapped value adds one entry, with empty Text and either the value or an
                // empty string.
                foreach (var value in svw.Values)
                {
                    values.Add(new
                    {
                        Text = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }

                // The serialized values are attached to the span only inside this branch, so a
                // plain title adds no data-sentencevalues attribute.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }

            // The node identifier is added when the row has a value and the title field is
            // non-null and enabled.
            if (item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).RequestTitle != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).RequestTitle.IsEnabled)
            {
                var requestTitle_MatchingResultRequestTitle_spn_NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).RequestTitle);
                requestTitle_MatchingResultRequestTitle_spn_NodeId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol_spnMatchingResultRequestTitle_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).RequestTitle.NodeId = requestTitle_MatchingResultRequestTitle_spn_NodeId;
            }

            // The title span is returned to the caller, which places it under
            // requestTitleColColumn.
            return element;
        }
        /// <summary>
        /// Initializes 'ammendmentDateCol_MatchingResultCreateDate' element.
        /// <para>This method is generated. Do not modify.</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAmmendmentDateColMatchingResultCreateDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ammendmentDateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One empty StringValueWrapper instance serves as both HelpText and Title of the date
            // box.
            StringValueWrapper helpTextTitle = new StringValueWrapper(@"");
            // Unlike the spans, the date box takes a key string in its constructor and is given a
            // Name equal to its Id. It is created disabled, and its Value is read from CreateDate
            // once here, in addition to the lazy ValueNode lambda.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox(@"BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol_dtmbMatchingResultCreateDate@") {
                    Controller = this,
                    Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol_dtmbMatchingResultCreateDate_{0}", rowIdxResultList),
                    Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol_dtmbMatchingResultCreateDate_{0}", rowIdxResultList),
                    ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).CreateDate,
                    IsEnabled = false,
                    ParentElement = ammendmentDateColColumn,
                    HelpText = helpTextTitle,
                    Title = helpTextTitle,
                    Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).CreateDate,
            };


            // The result of this class's ValidateWorkingHours check, keyed by "item_CreateDate",
            // is wrapped and stored on the box before it is returned.
            element.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(element, "item_CreateDate"));
            // As with the spans, the CreateDate node is linked only when the row has a value and
            // the node is non-null and enabled.
            if (item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).CreateDate != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).CreateDate.IsEnabled)
            {
                var createDate_MatchingResultCreateDate_dtmb_NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).CreateDate);
                // This name inserts "_txt_" before the row index, so it differs from the box's Id
                // and Name: row 0 gives "..._dtmbMatchingResultCreateDate_txt_0".
                createDate_MatchingResultCreateDate_dtmb_NodeId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol_dtmbMatchingResultCreateDate_txt_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentIndexedSearchQueryResultSetModelGenerated)item.Value).CreateDate.NodeId = createDate_MatchingResultCreateDate_dtmb_NodeId;
            }

            // The date box is returned whether or not CreateDate received a node identifier.
            return element;
        }
    }
}
