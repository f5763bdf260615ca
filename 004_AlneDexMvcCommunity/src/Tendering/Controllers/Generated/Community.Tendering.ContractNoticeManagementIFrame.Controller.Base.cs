/*
 * Builds the read-only view elements for one row of a result-list grid: publish date and deadline
 * date-time boxes, a base price div holding a currency box, and a dash span for rows without a
 * base price. Each method gets the parent column element, the row's value node and the row index,
 * and the index suffixes every Id and Name so elements from different rows stay distinct. The
 * value elements bind a deferred ValueNode and, when the row's node exists and is enabled, write a
 * node identifier back onto that model node. The div method calls the currency box method to build
 * its single child.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common.Resources;
    
    
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementIFrameModel>
    {
        /// <summary>
        /// Method for Element 'dtmbRequestOnlinePublishingDate'
        /// </summary>
        /// <param name="publishDateColColumn">Parent Element</param>
        /// <param name="item">Row containing value node</param>
        /// <param name="rowIdxResultList">Index of current row in the containing list</param>
        public virtual MVCViewDateTimeBox InitializeRequestOnlinePublishingDateElement(MVCViewElement publishDateColColumn, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One empty wrapper is shared by HelpText and Title, so both carry the same empty
            // string.
            StringValueWrapper helpText = new StringValueWrapper("");
            // Row index 3 gives Id and Name "dtmbRequestOnlinePublishingDate_3"; ValueNode is a
            // Func, so the node is read when invoked, while Value, TimeZoneCode and the date-hour
            // pattern are taken from the row now; IsEnabled false renders it for display only.
            MVCViewDateTimeBox elementInstance = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeManagementIFrame.dtmbRequestOnlinePublishingDate@")
                        {
                            Controller = this, 
                            Id = string.Format("dtmbRequestOnlinePublishingDate_{0}", rowIdxResultList), 
                            Name = string.Format("dtmbRequestOnlinePublishingDate_{0}", rowIdxResultList), 
                            ValueNode = new Func<INode>(() => item.Value.PublishDate), 
                            IsEnabled = false, 
                            ParentElement = publishDateColColumn, 
                            HelpText = helpText, 
                            Title = helpText, 
                            Value = item.Value.PublishDate, 
                            TimeZoneCode = item.Value.TimeZone, 
                            Pattern = MVCViewDateBox.DatePattern.DateHourPattern
                        };
            // Runs after the initializer because ValidateWorkingHours receives the finished
            // element along with the key "item_PublishDate", and its result is wrapped as the
            // box's flag.
            elementInstance.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(elementInstance, "item_PublishDate"));
            // A node identifier is attached only when the row holds a value and its PublishDate
            // node is present and enabled; otherwise the model node keeps whatever NodeId it had.
            if ((((item.HasValue && (item.Value.PublishDate != null)) && item.Value.PublishDate.IsEnabled)))
            {
                MVCViewElementNodeIdentifier PublishDateNodeId = new MVCViewElementNodeIdentifier(item.Value.PublishDate);
                // The identifier name adds "_txt_" (row 0 gives
                // "dtmbRequestOnlinePublishingDate_txt_0"), so it differs from the element's own
                // Name.
                PublishDateNodeId.Name = string.Format("dtmbRequestOnlinePublishingDate_txt_{0}", rowIdxResultList);
                // Setting NodeId on the model node links that node to this rendered field.
                item.Value.PublishDate.NodeId = PublishDateNodeId;
            }
            return elementInstance;
        }
        
        /// <summary>
        /// Method for Element 'dtmbDueDateForReceivingReplies'
        /// </summary>
        /// <param name="deadlineColColumn">Parent Element</param>
        /// <param name="item">Row containing value node</param>
        /// <param name="rowIdxResultList">Index of current row in the containing list</param>
        public virtual MVCViewDateTimeBox InitializeDueDateForReceivingRepliesElement(MVCViewElement deadlineColColumn, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            StringValueWrapper helpText = new StringValueWrapper("");
            // Same construction as the publish date box, bound to the row's Deadline node and the
            // row's time zone.
            MVCViewDateTimeBox elementInstance = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeManagementIFrame.dtmbDueDateForReceivingReplies@")
                        {
                            Controller = this, 
                            Id = string.Format("dtmbDueDateForReceivingReplies_{0}", rowIdxResultList), 
                            Name = string.Format("dtmbDueDateForReceivingReplies_{0}", rowIdxResultList), 
                            ValueNode = new Func<INode>(() => item.Value.Deadline), 
                            IsEnabled = false, 
                            ParentElement = deadlineColColumn, 
                            HelpText = helpText, 
                            Title = helpText, 
                            Value = item.Value.Deadline, 
                            TimeZoneCode = item.Value.TimeZone, 
                            Pattern = MVCViewDateBox.DatePattern.DateHourPattern
                        };
            // Deadline uses the key "item_Deadline" when deciding the working-hours flag.
            elementInstance.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(elementInstance, "item_Deadline"));
            // Same rule as for the publish date: identifier only for a present, enabled Deadline
            // node, named with "_txt_" and the row index.
            if ((((item.HasValue && (item.Value.Deadline != null)) && item.Value.Deadline.IsEnabled)))
            {
                MVCViewElementNodeIdentifier DeadlineNodeId = new MVCViewElementNodeIdentifier(item.Value.Deadline);
                DeadlineNodeId.Name = string.Format("dtmbDueDateForReceivingReplies_txt_{0}", rowIdxResultList);
                item.Value.Deadline.NodeId = DeadlineNodeId;
            }
            return elementInstance;
        }
        
        /// <summary>
        /// Method for Element 'divBasePriceColElements'
        /// </summary>
        /// <param name="basePriceColElementsColumn">Parent Element</param>
        /// <param name="item">Row containing value node</param>
        /// <param name="rowIdxResultList">Index of current row in the containing list</param>
        public virtual MVCViewDiv InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBasePriceColElementsBasePriceColElementsElement(MVCViewElement basePriceColElementsColumn, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The visibility delegate is evaluated later and is true only when the BasePrice node
            // has a value and that inner value is itself present; the Id spells out the element's
            // nesting path plus the row suffix.
            MVCViewDiv elementInstance = new MVCViewDiv() {
                        Controller = this, 
                        Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBasePriceColElements_divBasePriceColElements_{0}", rowIdxResultList), 
                        IsVisible = new DelegateValueWrapper<bool?>(() => ((item.Value.BasePrice.HasValue && item.Value.BasePrice.Value.HasValue))), 
                        ParentElement = basePriceColElementsColumn, 
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()};
            // The child is built with this div as its parent, so the currency box's ParentElement
            // points back to the div before it is added to ChildElements.
            MvcViewCurrencyBox childElement1 = this.InitializeBasePriceValueElement(elementInstance, item, rowIdxResultList);
            elementInstance.ChildElements.Add(childElement1);
            return elementInstance;
        }
        
        /// <summary>
        /// Method for Element 'cbxBasePriceValue'
        /// </summary>
        /// <param name="parent">Parent Element</param>
        /// <param name="item">Row containing value node</param>
        /// <param name="rowIdxResultList">Index of current row in the containing list</param>
        public virtual MvcViewCurrencyBox InitializeBasePriceValueElement(MVCViewElement parent, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // As with the date boxes, one empty wrapper feeds both HelpText and Title.
            StringValueWrapper helpText = new StringValueWrapper("");
            // Bound to the row's BasePrice node both as a deferred ValueNode and as the current
            // Value; disabled, so it only displays the amount.
            MvcViewCurrencyBox elementInstance = new MvcViewCurrencyBox("Community.Tendering.ContractNoticeManagementIFrame.cbxBasePriceValue@")
                        {
                            Controller = this, 
                            Id = string.Format("cbxBasePriceValue_{0}", rowIdxResultList), 
                            Name = string.Format("cbxBasePriceValue_{0}", rowIdxResultList), 
                            ValueNode = new Func<INode>(() => item.Value.BasePrice), 
                            IsEnabled = false, 
                            ParentElement = parent, 
                            HelpText = helpText, 
                            Title = helpText, 
                            Value = item.Value.BasePrice
                        };
            // The lower bound is copied only when the node exists and its MinValue wrapper exists
            // and holds a value; otherwise the box keeps its own default.
            if (((item.Value.BasePrice != null) 
                        && (item.Value.BasePrice.MinValue != null) 
                        && item.Value.BasePrice.MinValue.HasValue))
            {
                elementInstance.MinValue = item.Value.BasePrice.MinValue;
            }
            // Same rule for the upper bound.
            if (((item.Value.BasePrice != null) 
                        && (item.Value.BasePrice.MaxValue != null) 
                        && item.Value.BasePrice.MaxValue.HasValue))
            {
                elementInstance.MaxValue = item.Value.BasePrice.MaxValue;
            }
            // Decimal places and currency code come from row-level fields, so each row formats its
            // amount with its own precision and currency.
            elementInstance.DecimalDigits = item.Value.TotalDecimalPlaces;
            elementInstance.CurrencyCode = item.Value.ProcedureCurrencyCode;
            // Identifier is attached only for a present, enabled BasePrice node.
            if ((((item.HasValue && (item.Value.BasePrice != null)) && item.Value.BasePrice.IsEnabled)))
            {
                MVCViewElementNodeIdentifier BasePriceValueNodeId = new MVCViewElementNodeIdentifier(item.Value.BasePrice);
                // Unlike the date boxes, the identifier name here equals the element's Name, with
                // no "_txt_" part.
                BasePriceValueNodeId.Name = string.Format("cbxBasePriceValue_{0}", rowIdxResultList);
                item.Value.BasePrice.NodeId = BasePriceValueNodeId;
            }
            return elementInstance;
        }
        
        /// <summary>
        /// Method for Element 'spnCaracterToDisplayIfNotBasePrice'
        /// </summary>
        /// <param name="basePriceColElementsColumn">Parent Element</param>
        /// <param name="item">Row containing value node</param>
        /// <param name="rowIdxResultList">Index of current row in the containing list</param>
        public virtual MVCViewSpan InitializeCaracterToDisplayIfNotBasePriceElement(MVCViewElement basePriceColElementsColumn, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The dash is the span's text and also its help text and title.
            StringValueWrapper text = new StringValueWrapper("-");
            // Visible when the BasePrice node is null or its value is empty, so rows without a
            // price show "-" in the column that otherwise holds the price div.
            MVCViewSpan elementInstance = new MVCViewSpan("Community.Tendering.ContractNoticeManagementIFrame.spnCaracterToDisplayIfNotBasePrice@")
                        {
                            Controller = this, 
                            Id = string.Format("spnCaracterToDisplayIfNotBasePrice_{0}", rowIdxResultList), 
                            IsVisible = new DelegateValueWrapper<bool?>(() => ((item.Value.BasePrice == null) 
                                        || !item.Value.BasePrice.Value.HasValue)), 
                            ParentElement = basePriceColElementsColumn, 
                            Text = text, 
                            HelpText = text, 
                            Title = text
                        };
            // This branch runs only when Text is a StringFormatValueWrapper; the format arguments
            // are then passed to the page as a data attribute.
            if (elementInstance.Text is StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> ___sentenceArguments = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper stringFormatValue = (elementInstance.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> ___val in stringFormatValue.Values)
                {
                    // Each argument becomes an entry with an empty paramName, and a missing value
                    // becomes an empty string, so there is one entry per wrapped value, in order.
                    ___sentenceArguments.Add(new { paramName = "", value = (___val.HasValue ? ___val.Value : string.Empty) });
                }
                // The argument list is serialized by the library's JSON helper into the
                // "data-sentencevalues" HTML attribute.
                elementInstance.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(___sentenceArguments);
            }
            return elementInstance;
        }
    }
}
