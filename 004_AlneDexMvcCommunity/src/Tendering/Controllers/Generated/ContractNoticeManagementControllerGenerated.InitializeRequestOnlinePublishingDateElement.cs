/*
 * Builds the read-only view elements for one row of a contract-notice search result grid:
 * date-and-time boxes for the publishing date and the deadline, a div holding a currency box for
 * the base price, and a "-" span for rows without a base price. Each method takes the parent
 * column element, the row's value node and the row index. The row index is appended to element ids
 * and names so each row's elements stay distinct. The div method creates the currency box itself
 * and adds it as its only child. When a bound model node is present and enabled, the method gives
 * it a node identifier named after the element.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
    {
        /// <summary>
        /// Creates a disabled date-and-time box for the row's publish date. ValueNode is a lambda
        /// that reads item.Value.PublishDate when invoked. Value is the node as it stands at
        /// construction time.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeRequestOnlinePublishingDateElement(MVCViewElement publishDateColColumn, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One empty wrapper is shared by HelpText and Title, so both always hold the same
            // value.
            var helpTextAndTitleBuilder = new StringValueWrapper("");
            MVCViewDateTimeBox dtmbRequestOnlinePublishingDate;
            dtmbRequestOnlinePublishingDate = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeManagement.dtmbRequestOnlinePublishingDate@")
            {
                Controller = this,
                Id = $"dtmbRequestOnlinePublishingDate_{rowIdxResultList}",
                Name = $"dtmbRequestOnlinePublishingDate_{rowIdxResultList}",
                ValueNode = () => item.Value.PublishDate,
                IsEnabled = false,
                ParentElement = publishDateColColumn,
                HelpText = helpTextAndTitleBuilder,
                Title = helpTextAndTitleBuilder,
                Value = item.Value.PublishDate,
                TimeZoneCode = item.Value.TimeZone,
                Pattern = MVCViewDateBox.DatePattern.DATEANDTIME,
            };
            // The working-hours check runs once here with the key "item_PublishDate". Its result
            // is stored as a fixed boolean wrapper and is not recomputed later.
            dtmbRequestOnlinePublishingDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbRequestOnlinePublishingDate, "item_PublishDate"));
            // The NodeId is set only when the row has a value and PublishDate is non-null and
            // enabled. A missing or disabled node keeps whatever NodeId it already had.
            if (item.HasValue && item.Value.PublishDate != null && item.Value.PublishDate.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.PublishDate);
                // The "_txt_" infix makes the node name differ from the box's Id; for row 3 it is
                // "dtmbRequestOnlinePublishingDate_txt_3".
                nodeId.Name = $"dtmbRequestOnlinePublishingDate_txt_{rowIdxResultList}";
                item.Value.PublishDate.NodeId = nodeId;
            }
            return dtmbRequestOnlinePublishingDate;
        } // InitializeRequestOnlinePublishingDateElement

        /// <summary>
        /// Follows the same steps as the publishing-date box but binds to Deadline and uses
        /// "item_Deadline" for the working-hours check.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeDueDateForReceivingRepliesElement(MVCViewElement deadlineColColumn, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var helpTextAndTitleBuilder = new StringValueWrapper("");
            MVCViewDateTimeBox dtmbDueDateForReceivingReplies;
            dtmbDueDateForReceivingReplies = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeManagement.dtmbDueDateForReceivingReplies@")
            {
                Controller = this,
                Id = $"dtmbDueDateForReceivingReplies_{rowIdxResultList}",
                Name = $"dtmbDueDateForReceivingReplies_{rowIdxResultList}",
                ValueNode = () => item.Value.Deadline,
                IsEnabled = false,
                ParentElement = deadlineColColumn,
                HelpText = helpTextAndTitleBuilder,
                Title = helpTextAndTitleBuilder,
                Value = item.Value.Deadline,
                TimeZoneCode = item.Value.TimeZone,
                Pattern = MVCViewDateBox.DatePattern.DATEANDTIME,
            };
            dtmbDueDateForReceivingReplies.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbDueDateForReceivingReplies, "item_Deadline"));
            if (item.HasValue && item.Value.Deadline != null && item.Value.Deadline.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Deadline);
                nodeId.Name = $"dtmbDueDateForReceivingReplies_txt_{rowIdxResultList}";
                item.Value.Deadline.NodeId = nodeId;
            }
            return dtmbDueDateForReceivingReplies;
        } // InitializeDueDateForReceivingRepliesElement

        /// <summary>
        /// Wraps the base price in a div styled "ContractNoticePrice". IsVisible is a delegate, so
        /// it is evaluated each time it is read. It is true only when the BasePrice node has a
        /// value and that node's inner Value also has a value.
        /// </summary>
        public virtual MVCViewDiv InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBasePriceColElementsBasePriceColElementsElement(MVCViewElement basePriceColElementsColumn, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewDiv basePriceColElements;
            basePriceColElements = new MVCViewDiv(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBasePriceColElements_divBasePriceColElements_{rowIdxResultList}",
                CssClass = "ContractNoticePrice",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.BasePrice.HasValue && item.Value.BasePrice.Value.HasValue),
                ParentElement = basePriceColElementsColumn,
            };
			// The child collection has to exist before Add. The currency box receives this div as
			// its parent, so it nests under the div and not directly under the column.
			basePriceColElements.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var basePriceValue = InitializeBasePriceValueElement(basePriceColElements, item, rowIdxResultList);
			basePriceColElements.ChildElements.Add(basePriceValue);
            return basePriceColElements;
        } // InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBasePriceColElementsBasePriceColElementsElement

        /// <summary>
        /// Builds the disabled currency box bound to the row's BasePrice, with its range, precision
        /// and currency taken from the row.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeBasePriceValueElement(MVCViewElement parent, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var helpTextAndTitleBuilder = new StringValueWrapper("");
            MvcViewCurrencyBox cbxBasePriceValue;
            cbxBasePriceValue = new MvcViewCurrencyBox("Community.Tendering.ContractNoticeManagement.cbxBasePriceValue@")
            {
                Controller = this,
                Id = $"cbxBasePriceValue_{rowIdxResultList}",
                Name = $"cbxBasePriceValue_{rowIdxResultList}",
                ValueNode = () => item.Value.BasePrice,
                IsEnabled = false,
                ParentElement = parent,
                HelpText = helpTextAndTitleBuilder,
                Title = helpTextAndTitleBuilder,
                Value = item.Value.BasePrice,
            };
            // MinValue is copied only when BasePrice, its MinValue and that value's content are
            // all present. Otherwise the box keeps its own default lower bound.
            if (item.Value.BasePrice != null && item.Value.BasePrice.MinValue != null && item.Value.BasePrice.MinValue.HasValue)
            {
                cbxBasePriceValue.MinValue = item.Value.BasePrice.MinValue;
            }
            // MaxValue follows the same rule for the upper bound.
            if (item.Value.BasePrice != null && item.Value.BasePrice.MaxValue != null && item.Value.BasePrice.MaxValue.HasValue)
            {
                cbxBasePriceValue.MaxValue = item.Value.BasePrice.MaxValue;
            }
            // Decimal digits and currency code come from the row, so rows in different procedure
            // currencies can format their amounts differently.
            cbxBasePriceValue.DecimalDigits = item.Value.TotalDecimalPlaces;
            cbxBasePriceValue.CurrencyCode = item.Value.ProcedureCurrencyCode;
            // The NodeId is set under the same present-and-enabled rule as the date boxes.
            if (item.HasValue && item.Value.BasePrice != null && item.Value.BasePrice.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.BasePrice);
                // Unlike the date boxes, the node name equals the box's Id with no "_txt_" infix,
                // for example "cbxBasePriceValue_3".
                nodeId.Name = $"cbxBasePriceValue_{rowIdxResultList}";
                item.Value.BasePrice.NodeId = nodeId;
            }
            return cbxBasePriceValue;
        } // InitializeBasePriceValueElement

        /// <summary>
        /// Builds the span that stands in for a missing base price. It is visible when BasePrice is
        /// null or its inner Value is empty, which covers the rows where the price div's
        /// inner-value test fails.
        /// </summary>
        public virtual MVCViewSpan InitializeCaracterToDisplayIfNotBasePriceElement(MVCViewElement basePriceColElementsColumn, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // "-" is the displayed text and also the help text and title, because one wrapper is
            // shared by all three.
            var helpTextAndTitleBuilder = new StringValueWrapper("-");
            MVCViewSpan spnCaracterToDisplayIfNotBasePrice;
            spnCaracterToDisplayIfNotBasePrice = new MVCViewSpan("Community.Tendering.ContractNoticeManagement.spnCaracterToDisplayIfNotBasePrice@")
            {
                Controller = this,
                Id = $"spnCaracterToDisplayIfNotBasePrice_{rowIdxResultList}",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.BasePrice == null || !item.Value.BasePrice.Value.HasValue),
                ParentElement = basePriceColElementsColumn,
                HelpText = helpTextAndTitleBuilder,
                Title = helpTextAndTitleBuilder,
                Text = helpTextAndTitleBuilder,
            };
            // This branch runs only when Text is a StringFormatValueWrapper. It turns each
            // formatted part into a FromValue/ToValue pair, using an empty ToValue for parts with
            // no value.
            if (spnCaracterToDisplayIfNotBasePrice.Text is StringFormatValueWrapper)
            {
                var stringValues = new List<object>();
                var lvsw = spnCaracterToDisplayIfNotBasePrice.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sv in lvsw.Values)
                {
                    stringValues.Add(new
                    {
                        FromValue = string.Empty,
                        ToValue = ((IValueWrapper)sv).HasValue ? sv.Value : string.Empty
                    });
                }
                // The pairs are serialized as a JSON array into the data-sentencevalues attribute.
                // FromValue is always an empty string.
                spnCaracterToDisplayIfNotBasePrice.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValues);
            }           
            return spnCaracterToDisplayIfNotBasePrice;
        } // InitializeCaracterToDisplayIfNotBasePriceElement
    } // ContractNoticeManagementControllerGenerated
}
