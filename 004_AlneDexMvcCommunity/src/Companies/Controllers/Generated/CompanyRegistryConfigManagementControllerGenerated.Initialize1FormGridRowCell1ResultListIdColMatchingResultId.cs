/*
 * Builds the view elements for five cells of one row in the result list grid: spans for the
 * identifier, state and portal name, and date-time boxes, created not enabled, for the create and
 * version dates. Each method takes the column element that becomes the parent, the row's value
 * node and the row index, and returns the new element to its caller. Every element id embeds the
 * row index, so cells of different rows get distinct ids. Spans copy their field into Text and,
 * when that text is a format wrapper, copy its arguments into a data attribute. When the field
 * exists and is enabled, each method writes a node identifier back onto the model field, tying the
 * field to the element built for it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Options;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.CommonBusiness.Mvc.Entities;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementModel>
    {
        /// <summary>
        /// Builds the span for the Id column of one row. The row index is the only per-row part of
        /// the id, so rowIdxResultList 3 yields an id ending in _spnMatchingResultId_3. Callers
        /// must pass distinct indices for ids to stay unique across rows.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIdColMatchingResultIdElement(MVCViewElement idColColumn, CompanyRegistryConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var idColColumn_tdCell1MatchingResultIdSpan = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIdCol_spnMatchingResultId_{0}", rowIdxResultList),
                ValueNode = () =>
                {
                    // Runs through a closure whenever the element asks for its value node, so it
                    // returns the Id node item.Value holds at that moment rather than one captured
                    // here.
                    return item.Value.Id;
                },
                ParentElement = idColColumn
            };

            // Text gets the Id node only when both the row and the field carry a value; otherwise
            // Text is null.
            idColColumn_tdCell1MatchingResultIdSpan.Text = item.HasValue && item.Value.Id.HasValue ? item.Value.Id : null;
            // Only a format wrapper carries argument values; any other text skips this block and
            // the span gets no data-sentencevalues attribute.
            if (idColColumn_tdCell1MatchingResultIdSpan.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var text = idColColumn_tdCell1MatchingResultIdSpan.Text as StringFormatValueWrapper;
                foreach (var value in text.Values)
                {
                    // Each argument becomes a pair with an empty Name, and an argument without a
                    // value is stored as an empty string. The list keeps one entry per argument:
                    // three arguments with the second missing give the first value, an empty
                    // string, then the third value.
                    values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty as string });
                }
                // JsonHelper serializes the pairs into a form suited to an HTML attribute on the
                // span.
                idColColumn_tdCell1MatchingResultIdSpan.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }

            // The node identifier is attached only for an enabled field of a row that has a value;
            // a disabled or absent field keeps whatever NodeId it had.
            if (item.HasValue && item.Value.Id != null && item.Value.Id.IsEnabled)
            {
                var idColColumn_tdCell1MatchingResultIdSpanNodeId = new MVCViewElementNodeIdentifier(item.Value.Id);
                // The identifier's Name repeats the span Id, so the model field and the span share
                // one row-specific name.
                idColColumn_tdCell1MatchingResultIdSpanNodeId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIdCol_spnMatchingResultId_{0}", rowIdxResultList);
                // Assigning NodeId changes the row's model node, so this method both builds the
                // span and links the field back to it.
                item.Value.Id.NodeId = idColColumn_tdCell1MatchingResultIdSpanNodeId;
            }
            return idColColumn_tdCell1MatchingResultIdSpan;
        }

        /// <summary>
        /// Builds the span for the State column, following the same steps as the Id span. Unlike
        /// the other spans, it passes a key derived from the state value to the constructor.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, CompanyRegistryConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Runs once for every row built, so the same screen code reaches AddIfNew for each row
            // of the grid.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The state span is keyed by the state value itself; a row whose item or State has no
            // value gets the bare BaseState prefix and shows an empty cell, like the other columns.
            var stateColColumn_tdCell1MatchingResultStateSpan = new MVCViewSpan(string.Concat("CommonLibrary.Common.BaseState.", item.HasValue && item.Value.State != null && item.Value.State.HasValue ? item.Value.State.Value.ToString() : string.Empty))
            {
                Controller = this,
                Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = () =>
                {
                    return item.Value.State;
                },
                ParentElement = stateColColumn
            };

            // Text follows the rule of the Id span: the State node when both row and field have a
            // value, null otherwise.
            stateColColumn_tdCell1MatchingResultStateSpan.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            if (stateColColumn_tdCell1MatchingResultStateSpan.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var text = stateColColumn_tdCell1MatchingResultStateSpan.Text as StringFormatValueWrapper;
                foreach (var value in text.Values)
                {
                    values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty as string });
                }
                stateColColumn_tdCell1MatchingResultStateSpan.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }

            // Links the State field to this span under its row-specific name, again only when the
            // field exists and is enabled.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                var stateColColumn_tdCell1MatchingResultStateSpanNodeId = new MVCViewElementNodeIdentifier(item.Value.State);
                stateColColumn_tdCell1MatchingResultStateSpanNodeId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = stateColColumn_tdCell1MatchingResultStateSpanNodeId;
            }
            return stateColColumn_tdCell1MatchingResultStateSpan;
        }

        /// <summary>
        /// Builds the span for the portal name column; its steps match the Id span, with PortalName
        /// as the field.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPortalColMatchingResultPortalNameElement(MVCViewElement portalColColumn, CompanyRegistryConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var portalColColumn_tdCell1MatchingResultPortalNameSpan = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPortalCol_spnMatchingResultPortalName_{0}", rowIdxResultList),
                ValueNode = () =>
                {
                    return item.Value.PortalName;
                },
                ParentElement = portalColColumn
            };

            // Text gets the PortalName node only when the row and the field both have a value;
            // otherwise it is null.
            portalColColumn_tdCell1MatchingResultPortalNameSpan.Text = item.HasValue && item.Value.PortalName.HasValue ? item.Value.PortalName : null;
            if (portalColColumn_tdCell1MatchingResultPortalNameSpan.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var text = portalColColumn_tdCell1MatchingResultPortalNameSpan.Text as StringFormatValueWrapper;
                foreach (var value in text.Values)
                {
                    values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty as string });
                }
                portalColColumn_tdCell1MatchingResultPortalNameSpan.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }

            if (item.HasValue && item.Value.PortalName != null && item.Value.PortalName.IsEnabled)
            {
                // For row index 0 the identifier is named with the suffix
                // _spnMatchingResultPortalName_0, the same string as the span Id.
                var portalColColumn_tdCell1MatchingResultPortalNameSpanNodeId = new MVCViewElementNodeIdentifier(item.Value.PortalName);
                portalColColumn_tdCell1MatchingResultPortalNameSpanNodeId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPortalCol_spnMatchingResultPortalName_{0}", rowIdxResultList);
                item.Value.PortalName.NodeId = portalColColumn_tdCell1MatchingResultPortalNameSpanNodeId;
            }
            return portalColColumn_tdCell1MatchingResultPortalNameSpan;
        }

        /// <summary>
        /// Builds a date-time box for the row's create date. Unlike the spans, it sets both Id and
        /// Name to the row-specific string and hands the field to Value directly instead of through
        /// Text.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateMatchingResultCreateDateElement(MVCViewElement createDateColumn, CompanyRegistryConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One empty wrapper serves as both HelpText and Title, so the box gets empty help text
            // and an empty title.
            var emptyText = new StringValueWrapper("");
            var createDateColumn_tdCell1MatchingResultCreateDateDateTimeBox = new MVCViewDateTimeBox(@"Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDate_dtmbMatchingResultCreateDate@")
            {
                Controller = this,
                Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDate_dtmbMatchingResultCreateDate_{0}", rowIdxResultList),
                Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDate_dtmbMatchingResultCreateDate_{0}", rowIdxResultList),
                ValueNode = () =>
                {
                    // Returns the current CreateDate node whenever the element evaluates its value
                    // node.
                    return item.Value.CreateDate;
                },
                IsEnabled = false,
                ParentElement = createDateColumn,
                HelpText = emptyText,
                Title = emptyText,
                Value = item.Value.CreateDate
            };

            // Passes the new box and the key item_CreateDate to ValidateWorkingHours and stores
            // its boolean result, wrapped, on the box. This step runs after construction because
            // it needs the box instance.
            createDateColumn_tdCell1MatchingResultCreateDateDateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(createDateColumn_tdCell1MatchingResultCreateDateDateTimeBox, "item_CreateDate"));
            if (item.HasValue && item.Value.CreateDate != null && item.Value.CreateDate.IsEnabled)
            {
                var createDateColumn_tdCell1MatchingResultCreateDateDateTimeBoxNodeId = new MVCViewElementNodeIdentifier(item.Value.CreateDate);
                // The name inserts a _txt segment before the row index, so for row 2 it ends in
                // _dtmbMatchingResultCreateDate_txt_2 and differs from the box's own Id and Name.
                createDateColumn_tdCell1MatchingResultCreateDateDateTimeBoxNodeId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDate_dtmbMatchingResultCreateDate_txt_{0}", rowIdxResultList);
                item.Value.CreateDate.NodeId = createDateColumn_tdCell1MatchingResultCreateDateDateTimeBoxNodeId;
            }
            return createDateColumn_tdCell1MatchingResultCreateDateDateTimeBox;
        }

        /// <summary>
        /// Builds the version date box in the same way as the create date box, with VersionDate as
        /// the field and item_VersionDate as the working-hours key.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateMatchingResultVersionDateElement(MVCViewElement versionDateColumn, CompanyRegistryConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var emptyText = new StringValueWrapper("");
            var versionDateColumn_tdCell1MatchingResultVersionDateDateTimeBox = new MVCViewDateTimeBox(@"Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDate_dtmbMatchingResultVersionDate@")
            {
                Controller = this,
                Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDate_dtmbMatchingResultVersionDate_{0}", rowIdxResultList),
                Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDate_dtmbMatchingResultVersionDate_{0}", rowIdxResultList),
                ValueNode = () =>
                {
                    return item.Value.VersionDate;
                },
                IsEnabled = false,
                ParentElement = versionDateColumn,
                HelpText = emptyText,
                Title = emptyText,
                Value = item.Value.VersionDate
            };

            // Runs after the box exists, for the same reason as in the create date method.
            versionDateColumn_tdCell1MatchingResultVersionDateDateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(versionDateColumn_tdCell1MatchingResultVersionDateDateTimeBox, "item_VersionDate"));
            if (item.HasValue && item.Value.VersionDate != null && item.Value.VersionDate.IsEnabled)
            {
                var versionDateColumn_tdCell1MatchingResultVersionDateDateTimeBoxNodeId = new MVCViewElementNodeIdentifier(item.Value.VersionDate);
                // As with the create date, the _txt segment makes the field's node name differ
                // from the box Id.
                versionDateColumn_tdCell1MatchingResultVersionDateDateTimeBoxNodeId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDate_dtmbMatchingResultVersionDate_txt_{0}", rowIdxResultList);
                item.Value.VersionDate.NodeId = versionDateColumn_tdCell1MatchingResultVersionDateDateTimeBoxNodeId;
            }
            return versionDateColumn_tdCell1MatchingResultVersionDateDateTimeBox;
        }
    }
}
