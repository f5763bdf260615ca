/*
 * Builds the display spans for six columns (event, name, job type, target, begin date and end
 * date) of one row in the result list grid of an event subscription bulk-action screen. Each
 * method takes the column's parent element, one result row node and the row index, and returns a
 * span whose Id ends with that index. Each method sets the span's Text from the row value and,
 * when that Text is a StringFormatValueWrapper, stores the wrapper's values as JSON in a
 * data-sentencevalues attribute. The four text columns also bind the span to the row field through
 * ValueNode and, for enabled fields, stamp the model node with a NodeId named after the span. The
 * only shared state touched is the controller's IncludedScreenCodes, which the job type method
 * extends.
 */
#pragma warning disable

#region Imports
using System.Collections.Generic;
using System.Web;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers.Timing;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.AppState;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Controls.Paging;
using Fenlalio.CommonLibrary.MvcLib.Controls.Sorting;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ServiceModel.CallDescriptors;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.Session.States;
using Fenlalio.CommonLibrary.MvcLib.Tasks;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UserMessages;
using Fenlalio.CommonLibrary.MvcLib.Utl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Workflows;
using Fenlalio.ReferenceData.Services.Contracts;


using Fenlalio.ReferenceData.Services.Contracts.Currency;


using Fenlalio.ReferenceData.Services.Contracts.Country;


using Fenlalio.ReferenceData.Services.Contracts.Organization;


using Fenlalio.CommonLibrary.Services.Contracts.ManageAuthorization;


using Fenlalio.Translator.Services.Contracts.ManageTranslation;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Controller generated class. Do not modify this.
    /// </summary>
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
    {
        /// <summary>
        /// Builds Event Column
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEventColMatchingResultNameElement(MVCViewElement eventColColumn, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The Id suffix makes the span unique per row: with rowIdxResultList 3 it ends in
            // "_spnMatchingResultName_3". Two rows rendered with the same index would produce
            // duplicate Ids. ValueNode is a lambda, so item.Value.Name is read when the span
            // evaluates it, not at construction.
            MVCViewSpan matchingResultName = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Name,
                ParentElement = eventColColumn,
            };
            // Text receives the Name node itself, not a copied string, and only when the row has a
            // value and Name reports HasValue. Otherwise Text is null, which also makes the
            // wrapper check below false.
            matchingResultName.Text =
                item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // When Text is a format wrapper, each of its values becomes an entry with an empty
            // StaticText. A value lacking HasValue becomes an empty string, so a wrapper with two
            // values where only the first is set serializes as
            // [{StaticText:"",Value:v1},{StaticText:"",Value:""}].
            if (matchingResultName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedValue = matchingResultName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var fv in formattedValue.Values)
                {
                    values.Add(new { StaticText = string.Empty, Value = fv.HasValue ? fv.Value : string.Empty });
                }
                // The list is serialized with the HTML-attribute helper because the JSON is placed
                // directly inside an element attribute.
                matchingResultName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // This test checks Name for null and IsEnabled rather than HasValue, so an enabled
            // Name with no value still receives a NodeId. A disabled Name keeps whatever NodeId it
            // already had.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier itemId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier's Name repeats the span Id format exactly, which links the model
                // node to the rendered span for the same row. If one format string is changed, the
                // other must change with it.
                itemId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = itemId;
            }
            return matchingResultName;
        }

        /// <summary>
        /// Builds Name Column
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultEventNameElement(MVCViewElement nameColColumn, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Follows the event column's pattern, but for the EventName field, with its own Id
            // prefix under tdNameCol.
            MVCViewSpan matchingResultEventName = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultEventName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.EventName,
                ParentElement = nameColColumn,
            };
            // As in the other text columns, Text is null unless both the row and EventName have
            // values.
            matchingResultEventName.Text =
                item.HasValue && item.Value.EventName.HasValue ? item.Value.EventName : null;
            if (matchingResultEventName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedValue = matchingResultEventName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var fv in formattedValue.Values)
                {
                    values.Add(new { StaticText = string.Empty, Value = fv.HasValue ? fv.Value : string.Empty });
                }
                matchingResultEventName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The NodeId is assigned only to an EventName node that is non-null and enabled.
            if (item.HasValue && item.Value.EventName != null && item.Value.EventName.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier itemId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.EventName);
                // Must stay identical to the Id format above so that node and span carry the same
                // name.
                itemId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultEventName_{0}", rowIdxResultList);
                item.Value.EventName.NodeId = itemId;
            }
            return matchingResultEventName;
        }

        /// <summary>
        /// Builds JobType Column
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListJobTypeColMatchingResultJobTypeElement(MVCViewElement jobTypeColColumn, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // This method runs once per row, but AddIfNew leaves the list unchanged after the
            // first call, so the job type screen code appears only once per controller.
            this.IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventSubscriptionJobType");
            // The constructor argument joins the screen code registered above with the JobType
            // value's string form. For a value V, it becomes
            // "CommonBusiness.Events.EventSubscriptionJobType.V". This key is computed before the
            // HasValue test that guards Text below.
            MVCViewSpan matchingResultJobType = new MVCViewSpan("CommonBusiness.Events.EventSubscriptionJobType." + item.Value.JobType.Value.ToString())
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdJobTypeCol_spnMatchingResultJobType_{0}", rowIdxResultList),
                ValueNode = () => item.Value.JobType,
                ParentElement = jobTypeColColumn,
            };
            // Text holds the JobType node, or null when the row or JobType has no value. The keyed
            // constructor argument above is set independently of this.
            matchingResultJobType.Text =
                item.HasValue && item.Value.JobType.HasValue ? item.Value.JobType : null;
            if (matchingResultJobType.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedValue = matchingResultJobType.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var fv in formattedValue.Values)
                {
                    values.Add(new { StaticText = string.Empty, Value = fv.HasValue ? fv.Value : string.Empty });
                }
                matchingResultJobType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The same enabled-node rule as the other text columns applies to JobType.
            if (item.HasValue && item.Value.JobType != null && item.Value.JobType.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier itemId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.JobType);
                // Mirrors the span Id format under tdJobTypeCol, keeping node and span names
                // aligned.
                itemId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdJobTypeCol_spnMatchingResultJobType_{0}", rowIdxResultList);
                item.Value.JobType.NodeId = itemId;
            }
            return matchingResultJobType;
        }

        /// <summary>
        /// Builds Target Column
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetColMatchingResultTargetElement(MVCViewElement targetColColumn, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Follows the same text-column pattern for the Target field, with the Id placed under
            // tdTargetCol.
            MVCViewSpan matchingResultTarget = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCol_spnMatchingResultTarget_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Target,
                ParentElement = targetColColumn,
            };
            // If either the row or Target lacks a value, Text is null and no sentence-values
            // attribute is written.
            matchingResultTarget.Text =
                item.HasValue && item.Value.Target.HasValue ? item.Value.Target : null;
            if (matchingResultTarget.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedValue = matchingResultTarget.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var fv in formattedValue.Values)
                {
                    values.Add(new { StaticText = string.Empty, Value = fv.HasValue ? fv.Value : string.Empty });
                }
                matchingResultTarget.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Target receives a NodeId only when it is non-null and enabled.
            if (item.HasValue && item.Value.Target != null && item.Value.Target.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier itemId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Target);
                itemId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCol_spnMatchingResultTarget_{0}", rowIdxResultList);
                item.Value.Target.NodeId = itemId;
            }
            return matchingResultTarget;
        }

        /// <summary>
        /// Builds BeginDate Column
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBeginDateColMatchingResultBeginDateElement(MVCViewElement beginDateColColumn, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Unlike the text columns, no ValueNode is set here, and the method assigns no NodeId,
            // so the span is built only from the converted text.
            MVCViewSpan matchingResultBeginDate = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBeginDateCol_spnMatchingResultBeginDate_{0}", rowIdxResultList),
                ParentElement = beginDateColColumn,
            };
            // Text is the result of DateHelper converting BeginDate.Value through its time-zone
            // conversion. Unlike the text columns, it is set without a HasValue test on the row or
            // on BeginDate.
            matchingResultBeginDate.Text = Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.BeginDate.Value);
            // When the converted value is a format wrapper, its parts are exported through the
            // same data-sentencevalues attribute as in the other columns.
            if (matchingResultBeginDate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedValue = matchingResultBeginDate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var fv in formattedValue.Values)
                {
                    values.Add(new { StaticText = string.Empty, Value = fv.HasValue ? fv.Value : string.Empty });
                }
                matchingResultBeginDate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            return matchingResultBeginDate;
        }

        /// <summary>
        /// Builds EndDate Column
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDateElement(MVCViewElement endDateColColumn, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Mirrors the begin date column, but with an Id under tdEndDateCol and no ValueNode
            // binding.
            MVCViewSpan matchingResultEndDate = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_spnMatchingResultEndDate_{0}", rowIdxResultList),
                ParentElement = endDateColColumn,
            };
            // EndDate.Value goes through the same time-zone conversion helper as BeginDate, so
            // both date columns are rendered in the same way.
            matchingResultEndDate.Text = Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.EndDate.Value);
            if (matchingResultEndDate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedValue = matchingResultEndDate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var fv in formattedValue.Values)
                {
                    values.Add(new { StaticText = string.Empty, Value = fv.HasValue ? fv.Value : string.Empty });
                }
                // Unset wrapper values again become empty strings, so the JSON array always has
                // one entry per wrapper value.
                matchingResultEndDate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The span is returned without a NodeId being placed on the EndDate node, matching the
            // begin date column.
            return matchingResultEndDate;
        }
    }
}
