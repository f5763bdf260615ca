/*
 * These methods build the view elements for one row of an item-line grid: two text spans for the
 * line's description and unit, and two disabled currency boxes for the quantity to receive and the
 * received quantity. Each method takes the parent column element, the row's value node and the row
 * index. It builds the element and returns it for the caller to attach. The row index is appended
 * to each element id and name, so a grid with several rows gets distinct ids. When the bound field
 * is enabled, the method also changes the row's node: it gives that field a node identifier named
 * after the new element.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.Provider;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    
    public abstract partial class ContractExecutionPlanEditControllerGenerated : CommunityControllerBase<ContractExecutionPlanEditModel>
    {
        /// <summary>
        /// Builds the description span for one row, as in "spnbilItemDescription_3" for row index
        /// 3. The ValueNode lambda captures the row and reads its description field each time it is
        /// called, not once when the span is built.
        /// </summary>
        public virtual MVCViewSpan InitializebilItemDescriptionElement(MVCViewElement descriptionColColumn, GetItemLinesByContractDetailIdQueryResultSetModelValueNode item, int rowIdxPlannedItemReception)
        {
            MVCViewSpan bilItemDescriptionElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format($"spnbilItemDescription_{rowIdxPlannedItemReception}"),
                ValueNode = new Func<INode>(() => { return item.Value.BusinessItemLineDescription; }),
                ParentElement = descriptionColColumn
            };
            // Text gets the description only when both the row and its description field have a
            // value. In every other case it is null, which also keeps the wrapper check below from
            // matching.
            bilItemDescriptionElement.Text = ((item.HasValue && (item.Value.BusinessItemLineDescription).HasValue) ? item.Value.BusinessItemLineDescription : null);
            // When the description is a format wrapper, each of its values becomes an object with
            // an empty type. A missing value becomes an empty string, so two values where the
            // second is missing serialize as [{type:"",value:"a"},{type:"",value:""}]. That list
            // is stored in the data-sentencevalues attribute.
            if (bilItemDescriptionElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var values = new List<object>();
                var sfwtx0 = (bilItemDescriptionElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var sfwtx1 in sfwtx0.Values)
                {
                    values.Add(new { type = string.Empty, value = sfwtx1.HasValue ? sfwtx1.Value : string.Empty });
                }
                bilItemDescriptionElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The null check must come before IsEnabled, or a row without a description field
            // would throw. The identifier name is built from the same format string as the span
            // Id, so the field and the span carry the same name.
            if (item.HasValue && item.Value.BusinessItemLineDescription != null && item.Value.BusinessItemLineDescription.IsEnabled)
            {
                MVCViewElementNodeIdentifier valueNodeIdentifier5 = (new MVCViewElementNodeIdentifier(item.Value.BusinessItemLineDescription));
                valueNodeIdentifier5.Name = string.Format($"spnbilItemDescription_{rowIdxPlannedItemReception}");
                item.Value.BusinessItemLineDescription.NodeId = valueNodeIdentifier5;
            }
            return bilItemDescriptionElement;
        }
        
        /// <summary>
        /// Builds the unit span in the same way as the description span, bound to the unit field
        /// and with the "spnbilItemUnit_" id prefix. It follows the same null, wrapper and enabled
        /// rules.
        /// </summary>
        public virtual MVCViewSpan InitializebilItemUnitElement(MVCViewElement unitColColumn, GetItemLinesByContractDetailIdQueryResultSetModelValueNode item, int rowIdxPlannedItemReception)
        {
            MVCViewSpan bilItemUnitElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format($"spnbilItemUnit_{rowIdxPlannedItemReception}"),
                ValueNode = new Func<INode>(() => { return item.Value.BusinessItemLineUnit; }),
                ParentElement = unitColColumn
            };
            // As with the description, Text stays null unless both the row and its unit field have
            // a value.
            bilItemUnitElement.Text = ((item.HasValue && (item.Value.BusinessItemLineUnit).HasValue) ? item.Value.BusinessItemLineUnit : null);
            if (bilItemUnitElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var values = new List<object>();
                var sfwtx0 = (bilItemUnitElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var sfwtx1 in sfwtx0.Values)
                {
                    values.Add(new { type = string.Empty, value = sfwtx1.HasValue ? sfwtx1.Value : string.Empty });
                }
                bilItemUnitElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Gives the unit field an identifier whose name matches the span Id, but only when the
            // field exists and is enabled.
            if (item.HasValue && item.Value.BusinessItemLineUnit != null && item.Value.BusinessItemLineUnit.IsEnabled)
            {
                MVCViewElementNodeIdentifier valueNodeIdentifier5 = (new MVCViewElementNodeIdentifier(item.Value.BusinessItemLineUnit));
                valueNodeIdentifier5.Name = string.Format($"spnbilItemUnit_{rowIdxPlannedItemReception}");
                item.Value.BusinessItemLineUnit.NodeId = valueNodeIdentifier5;
            }
            return bilItemUnitElement;
        }
        
        /// <summary>
        /// Builds a currency box that shows the row's quantity to receive. The box is created with
        /// IsEnabled set to false, and its Id and Name are both row-suffixed with
        /// "cbxQuantityToReceiveValue_".
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeQuantityToReceiveValueElement(MVCViewElement quantityColColumn, GetItemLinesByContractDetailIdQueryResultSetModelValueNode item, int rowIdxPlannedItemReception)
        {
            // One wrapper object is assigned to both HelpText and Title.
            StringValueWrapper helpWrapper26 = new StringValueWrapper(("$EmptyString"));
            MvcViewCurrencyBox quantityToReceiveValueElement = new MvcViewCurrencyBox("Community.Tendering.ContractExecutionPlanEdit.cbxQuantityToReceiveValue@")
            {
                Controller = this,
                Id = string.Format($"cbxQuantityToReceiveValue_{rowIdxPlannedItemReception}"),
                Name = string.Format($"cbxQuantityToReceiveValue_{rowIdxPlannedItemReception}"),
                ValueNode = new Func<INode>(() => { return item.Value.QuantityToReceive; }),
                IsEnabled = false,
                ParentElement = quantityColColumn,
                HelpText = helpWrapper26,
                Title = helpWrapper26
            };
            // Unlike the span methods, this assignment does not check item.HasValue first.
            quantityToReceiveValueElement.Value = item.Value.QuantityToReceive;
            // MinValue is copied only when the field exists, has a MinValue object, and that
            // object holds a value. Otherwise the box keeps whatever minimum it already had.
            // MaxValue below follows the same rule.
            if (item.Value.QuantityToReceive != null && (item.Value.QuantityToReceive).MinValue != null && ((item.Value.QuantityToReceive).MinValue).HasValue)
            {
                quantityToReceiveValueElement.MinValue = (item.Value.QuantityToReceive).MinValue;
            }
            if (item.Value.QuantityToReceive != null && (item.Value.QuantityToReceive).MaxValue != null && ((item.Value.QuantityToReceive).MaxValue).HasValue)
            {
                quantityToReceiveValueElement.MaxValue = (item.Value.QuantityToReceive).MaxValue;
            }
            // When the quantity field is enabled, it gets an identifier whose name matches the
            // box's Id and Name.
            if (item.HasValue && item.Value.QuantityToReceive != null && item.Value.QuantityToReceive.IsEnabled)
            {
                MVCViewElementNodeIdentifier valueNodeIdentifier5 = (new MVCViewElementNodeIdentifier(item.Value.QuantityToReceive));
                valueNodeIdentifier5.Name = string.Format($"cbxQuantityToReceiveValue_{rowIdxPlannedItemReception}");
                item.Value.QuantityToReceive.NodeId = valueNodeIdentifier5;
            }
            return quantityToReceiveValueElement;
        }
        
        /// <summary>
        /// Builds the disabled currency box for the row's received quantity. It mirrors the
        /// quantity-to-receive box, with its own help wrapper and the "cbxReceivedQuantityValue_"
        /// prefix.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeReceivedQuantityValueElement(MVCViewElement quantityReceivedColColumn, GetItemLinesByContractDetailIdQueryResultSetModelValueNode item, int rowIdxPlannedItemReception)
        {
            StringValueWrapper helpWrapper27 = new StringValueWrapper(("$EmptyString"));
            MvcViewCurrencyBox receivedQuantityValueElement = new MvcViewCurrencyBox("Community.Tendering.ContractExecutionPlanEdit.cbxReceivedQuantityValue@")
            {
                Controller = this,
                Id = string.Format($"cbxReceivedQuantityValue_{rowIdxPlannedItemReception}"),
                Name = string.Format($"cbxReceivedQuantityValue_{rowIdxPlannedItemReception}"),
                ValueNode = new Func<INode>(() => { return item.Value.ReceivedQuantity; }),
                IsEnabled = false,
                ParentElement = quantityReceivedColColumn,
                HelpText = helpWrapper27,
                Title = helpWrapper27
            };
            // The box value is read straight from the received-quantity field, without checking
            // item.HasValue.
            receivedQuantityValueElement.Value = item.Value.ReceivedQuantity;
            // The lower bound is applied only when the field carries a MinValue that holds a
            // value.
            if (item.Value.ReceivedQuantity != null && (item.Value.ReceivedQuantity).MinValue != null && ((item.Value.ReceivedQuantity).MinValue).HasValue)
            {
                receivedQuantityValueElement.MinValue = (item.Value.ReceivedQuantity).MinValue;
            }
            // The upper bound is applied under the same three conditions, using MaxValue.
            if (item.Value.ReceivedQuantity != null && (item.Value.ReceivedQuantity).MaxValue != null && ((item.Value.ReceivedQuantity).MaxValue).HasValue)
            {
                receivedQuantityValueElement.MaxValue = (item.Value.ReceivedQuantity).MaxValue;
            }
            // Sets the received-quantity field's identifier, using the same row-suffixed name as
            // the box, only when the field is present and enabled.
            if (item.HasValue && item.Value.ReceivedQuantity != null && item.Value.ReceivedQuantity.IsEnabled)
            {
                MVCViewElementNodeIdentifier valueNodeIdentifier5 = (new MVCViewElementNodeIdentifier(item.Value.ReceivedQuantity));
                valueNodeIdentifier5.Name = string.Format($"cbxReceivedQuantityValue_{rowIdxPlannedItemReception}");
                item.Value.ReceivedQuantity.NodeId = valueNodeIdentifier5;
            }
            return receivedQuantityValueElement;
        }
    }
}
