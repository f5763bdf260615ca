/*
 * Builds the per-row view elements of a contract execution plans grid: three state images, two
 * read-only date boxes and one read-only numeric box, each bound to a field of the row's value
 * node. Every method takes the parent column element, the row's node and the row index, and puts
 * the index at the end of the element Id so that repeated rows stay unique in the page. The input
 * boxes also stamp the bound data node with a node identifier named after the rendered field,
 * linking the data back to its element. All methods are virtual, so a derived controller can
 * replace any of them.
 */
using System;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using CommunityServicesContracts = AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Tendering.Controllers;
using MVCLib = Fenlalio.CommonLibrary.MvcLib;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Controller ContractDetailView
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        #region Public Virtual (Factory) Methods
        /// <summary>
        /// Green image for a plan row; its Id is imgConfirmedImage_ plus the row index, for example
        /// imgConfirmedImage_2 on row 2.
        /// </summary>
        public virtual MVCViewImage InitializeConfirmedImageElement(MVCViewElement semaphoreColColumn, GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansGrid)
        {
            // The visibility test sits in a delegate, so it reads PlanState through the wrapper
            // when asked rather than copying the state at construction.
            var result = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("imgConfirmedImage_{0}", rowIdxContractExecutionPlansGrid),
                IsVisible = new DelegateValueWrapper<bool?>(delegate()
                {
                    // Visible for Full or WaitingForBorrower; object.Equals returns false when the
                    // nullable state has no value, so a row without a state shows none of the
                    // three images.
                    return (object.Equals(((ValueNodeBase<global::Fenlalio.CommonLibrary.Services.Contracts.Common.PlanStateDataContract?, INode>)item.Value.PlanState).Value, global::Fenlalio.CommonLibrary.Services.Contracts.Common.PlanStateDataContract.Full) || object.Equals(((ValueNodeBase<global::Fenlalio.CommonLibrary.Services.Contracts.Common.PlanStateDataContract?, INode>)item.Value.PlanState).Value, global::Fenlalio.CommonLibrary.Services.Contracts.Common.PlanStateDataContract.WaitingForBorrower));
                }),
                ParentElement = semaphoreColColumn,
                Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\state_green.png"))
            };
            return result;
        }
        /// <summary>
        /// Yellow image, shown only when the plan state is WaitingForAcceptance; the three images
        /// test disjoint states, so at most one is visible per row.
        /// </summary>
        public virtual MVCViewImage InitializePendingImageElement(MVCViewElement semaphoreColColumn, GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansGrid)
        {
            var result = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("imgPendingImage_{0}", rowIdxContractExecutionPlansGrid),
                IsVisible = new DelegateValueWrapper<bool?>(delegate()
                {
                    return (object.Equals(((ValueNodeBase<global::Fenlalio.CommonLibrary.Services.Contracts.Common.PlanStateDataContract?, INode>)item.Value.PlanState).Value, global::Fenlalio.CommonLibrary.Services.Contracts.Common.PlanStateDataContract.WaitingForAcceptance));
                }),
                ParentElement = semaphoreColColumn,
                Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\state_yellow.png"))
            };
            return result;
        }
        /// <summary>
        /// Red image for Cancelled plans; a state matching none of the four tested values leaves
        /// all three images hidden, for example a row in Cancelled shows only this one.
        /// </summary>
        public virtual MVCViewImage InitializeCanceledImageElement(MVCViewElement semaphoreColColumn, GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansGrid)
        {
            var result = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("imgCanceledImage_{0}", rowIdxContractExecutionPlansGrid),
                IsVisible = new DelegateValueWrapper<bool?>(delegate()
                {
                    return (object.Equals(((ValueNodeBase<global::Fenlalio.CommonLibrary.Services.Contracts.Common.PlanStateDataContract?, INode>)item.Value.PlanState).Value, global::Fenlalio.CommonLibrary.Services.Contracts.Common.PlanStateDataContract.Cancelled));
                }),
                ParentElement = semaphoreColColumn,
                Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\state_red.png"))
            };
            return result;
        }
        public virtual MVCViewDateTimeBox InitializeExpectedDeliveryDateBoxElement(MVCViewElement expectedDateColColumn, GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansGrid)
        {
            // One empty wrapper is shared by HelpText and Title to leave both blank.
            var defaultEmptyString = new StringValueWrapper(string.Empty);
            // Read-only date box for the expected delivery date, shown as a date pattern; the
            // initializer sets both the ValueNode delegate and Value from the same row field.
            var result = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbExpectedDeliveryDateBox@")
            {
                Controller = this,
                Id = string.Format("dtmbExpectedDeliveryDateBox_{0}", rowIdxContractExecutionPlansGrid),
                Name = string.Format("dtmbExpectedDeliveryDateBox_{0}", rowIdxContractExecutionPlansGrid),
                ValueNode = delegate()
                {
                    return item.Value.ExpectedDeliveryDate;
                },
                IsEnabled = false,
                ParentElement = expectedDateColColumn,
                HelpText = defaultEmptyString,
                Title = defaultEmptyString,
                Value = item.Value.ExpectedDeliveryDate,
                Pattern = MVCViewDateTimeBox.DatePattern.Date
            };
            // The working-hours flag is computed once here, from the built box and the field key,
            // and stored as a fixed wrapper.
            result.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(result, "item_ExpectedDeliveryDate"));
            // The node identifier is attached only when the row has a value and the date node
            // exists and is enabled; otherwise the node's NodeId is left as it was.
            if (item.HasValue && item.Value.ExpectedDeliveryDate != null && item.Value.ExpectedDeliveryDate.IsEnabled)
            {
                var tmpNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ExpectedDeliveryDate);
                // Date boxes use a _txt_ infix in the node name, so on row 3 the element is named
                // dtmbExpectedDeliveryDateBox_3 while its node is named
                // dtmbExpectedDeliveryDateBox_txt_3.
                tmpNodeIdentifier.Name = string.Format("dtmbExpectedDeliveryDateBox_txt_{0}", rowIdxContractExecutionPlansGrid);
                item.Value.ExpectedDeliveryDate.NodeId = tmpNodeIdentifier;
            }
            return result;
        }
        /// <summary>
        /// Read-only numeric box for the quantity to receive, left-aligned through an inline style
        /// and shown without a number mask.
        /// </summary>
        public virtual MvcViewNumericBox InitializeExpectedItemsValueElement(MVCViewElement expectedItemsColColumn, GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansGrid)
        {
            var defaultEmptyString = new StringValueWrapper(string.Empty);
            var result = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxExpectedItemsValue@")
            {
                Controller = this,
                Id = string.Format("nbxExpectedItemsValue_{0}", rowIdxContractExecutionPlansGrid),
                Name = string.Format("nbxExpectedItemsValue_{0}", rowIdxContractExecutionPlansGrid),
                ValueNode = delegate()
                {
                    return item.Value.QuantityToReceive;
                },
                IsEnabled = false,
                ParentElement = expectedItemsColColumn,
                HelpText = defaultEmptyString,
                Title = defaultEmptyString,
                AddAttributes = { [new StringValueWrapper("style")] = new StringValueWrapper("text-align: left;") },
                MaskType = NumberDataMask.NoMask,
                Value = item.Value.QuantityToReceive
            };
            // Bounds are copied from the data node only when it defines them, so a node with no
            // MinValue leaves the box's own default minimum in place.
            if ((item.Value.QuantityToReceive != null) && item.Value.QuantityToReceive.MinValue != null && item.Value.QuantityToReceive.MinValue.HasValue)
            {
                result.MinValue = item.Value.QuantityToReceive.MinValue;
            }
            // Same rule for the upper bound; the two checks are independent, so a node may carry
            // only one of them.
            if ((item.Value.QuantityToReceive != null) && item.Value.QuantityToReceive.MaxValue != null && item.Value.QuantityToReceive.MaxValue.HasValue)
            {
                result.MaxValue = item.Value.QuantityToReceive.MaxValue;
            }
            // Unlike the date boxes, the node name here equals the element name, for example
            // nbxExpectedItemsValue_0 on row 0.
            if (item.HasValue && item.Value.QuantityToReceive != null && item.Value.QuantityToReceive.IsEnabled)
            {
                var tmpNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.QuantityToReceive);
                tmpNodeIdentifier.Name = string.Format("nbxExpectedItemsValue_{0}", rowIdxContractExecutionPlansGrid);
                item.Value.QuantityToReceive.NodeId = tmpNodeIdentifier;
            }
            return result;
        }
        /// <summary>
        /// Read-only date box for the actual delivery date, built the same way as the expected date
        /// box but bound to RealDeliveryDate.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeRealDeliveryDateBoxElement(MVCViewElement realDateColColumn, GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansGrid)
        {
            var defaultEmptyString = new StringValueWrapper(string.Empty);
            var result = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbRealDeliveryDateBox@")
            {
                Controller = this,
                Id = string.Format("dtmbRealDeliveryDateBox_{0}", rowIdxContractExecutionPlansGrid),
                Name = string.Format("dtmbRealDeliveryDateBox_{0}", rowIdxContractExecutionPlansGrid),
                ValueNode = delegate()
                {
                    return item.Value.RealDeliveryDate;
                },
                IsEnabled = false,
                ParentElement = realDateColColumn,
                HelpText = defaultEmptyString,
                Title = defaultEmptyString,
                Value = item.Value.RealDeliveryDate,
                Pattern = MVCViewDateTimeBox.DatePattern.Date
            };
            // Working-hours validation uses the item_RealDeliveryDate key, and the result is
            // stored as a fixed value.
            result.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(result, "item_RealDeliveryDate"));
            // As with the expected date, an enabled and present node gets a name with the _txt_
            // infix, for example dtmbRealDeliveryDateBox_txt_1 on row 1.
            if (item.HasValue && item.Value.RealDeliveryDate != null && item.Value.RealDeliveryDate.IsEnabled)
            {
                var tmpNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.RealDeliveryDate);
                tmpNodeIdentifier.Name = string.Format("dtmbRealDeliveryDateBox_txt_{0}", rowIdxContractExecutionPlansGrid);
                item.Value.RealDeliveryDate.NodeId = tmpNodeIdentifier;
            }
            return result;
        }
        #endregion
    }
    #endregion
}
