/*
 * Builds the per-row controls for two columns of a result-list grid: a read-only date box bound to
 * the row's LogDate and a span whose text comes from the row's ActionType. Each builder gets the
 * column element as parent and the row index, which it appends to the control's Id so rows stay
 * distinct. When the bound value node exists and is enabled, the builder stamps it with a node
 * identifier named after the control, linking the model value to the rendered element.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementModel>
    {
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLogDateColMatchingResultLogDateElement(MVCViewElement logDateColColumn, AlneDex.Mvc.Community.Certificatekb.Models.EldeDexLoggingSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One empty wrapper instance is shared by HelpText and Title.
            var strongelementElement = new StringValueWrapper("");
            var element = new MVCViewDateTimeBox($@"Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLogDateCol_dtmbMatchingResultLogDate@")
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLogDateCol_dtmbMatchingResultLogDate_{rowIdxResultList}",
                Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLogDateCol_dtmbMatchingResultLogDate_{rowIdxResultList}",
                ValueNode = () => item.Value.LogDate,
                IsEnabled = false,
                ParentElement = logDateColColumn,
                HelpText = strongelementElement,
                Title = strongelementElement
            };
            // ValueNode holds a lambda that reads LogDate when called, while Value receives the
            // node at build time.
            element.Value = item.Value.LogDate;

            // The working-hours check runs against the finished element under the key
            // "item_LogDate", and its boolean result is wrapped for the view.
            element.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(element, "item_LogDate"));

            // HasValue and the null check must pass before IsEnabled is read, so empty rows or a
            // missing LogDate get no node identifier.
            if (item.HasValue && !ReferenceEquals(item.Value.LogDate, null) && item.Value.LogDate.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.LogDate);
                // This name adds a "_txt" segment to the element Id, so row 3 gives
                // "..._dtmbMatchingResultLogDate_txt_3".
                nodeIdentifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLogDateCol_dtmbMatchingResultLogDate_txt_{rowIdxResultList}";
                item.Value.LogDate.NodeId = nodeIdentifier;
            }
            return element;
        }

        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActionTypeColMatchingResultActionTypeElement(MVCViewElement actionTypeColColumn, AlneDex.Mvc.Community.Certificatekb.Models.EldeDexLoggingSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Registers the ActionTypeLogging screen code once, so the keys built below fall under
            // a registered screen; AddIfNew skips repeats across rows.
            IncludedScreenCodes.AddIfNew("Community.Certificatekb.ActionTypeLogging");
            // The key is the screen code plus the action type's value as text, so a value X gives
            // "Community.Certificatekb.ActionTypeLogging.X".
            var element = new MVCViewSpan("Community.Certificatekb.ActionTypeLogging." + item.Value.ActionType.Value.ToString())
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActionTypeCol_spnMatchingResultActionType_{rowIdxResultList}",
                ValueNode = () => item.Value.ActionType,
                ParentElement = actionTypeColColumn
            };

            // Text is null when the row or its action type has no value.
            element.Text = (item.HasValue && item.Value.ActionType.HasValue ? item.Value.ActionType : null);

            // Only a format wrapper sends its values to the client, each as an entry with an empty
            // key and with a missing value written as an empty string.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();

                var format = element.Text as StringFormatValueWrapper;
                foreach (var value in format.Values)
                {
                    sentenceValues.Add(new
                    {
                        Key = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }

                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            if (item.HasValue && !ReferenceEquals(item.Value.ActionType, null) && item.Value.ActionType.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ActionType);
                // Unlike the date box, this name equals the span's Id for the same row.
                nodeIdentifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActionTypeCol_spnMatchingResultActionType_{rowIdxResultList}";
                item.Value.ActionType.NodeId = nodeIdentifier;
            }
            return element;
        }
    }
}
