/*
 * Builds the view elements for one row of the by-percentage contract execution plans grid. There
 * is a state image that is visible only for canceled plans, a span for the plan reference, a
 * read-only date-time box for the expected delivery date and a read-only percentage box for the
 * expected share of execution. Each method takes the parent column element, the row's item node
 * and the row index, and appends the index to every element id so that ids stay distinct across
 * rows. The span, date and numeric methods also attach a node identifier to the item's value node
 * when that node exists and is enabled, linking the model node to the name of the element built
 * for it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewManager;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Common;

using nw_Common = AlneDex.Mvc.Community.Common;

using c = AlneDex.Mvc.Community.Tendering.Controllers.ContractDetailViewController;
using m = AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel;
using vm = Fenlalio.CommonLibrary.MvcLib.ViewManager;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Representing Tendering.ContractDetailView controller generated classes.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<m>
    {
        /// <summary>
        /// Create and initialize MVCViewImage element for Tendering.ContractDetailView.semaphoreColByPercentageColumn.StateImage element
        /// </summary>
        /// <param name="semaphoreColByPercentageColumn">Tendering.ContractDetailView.semaphoreColByPercentageColumn element.</param>
        /// <param name="item">Item node</param>
        /// <param name="rowIdxContractExecutionPlansByPercentageGrid">Row index</param>
        /// <returns>Created element instance</returns>
        public virtual MVCViewImage InitializeCanceledImageByPercentageElement(MVCViewElement semaphoreColByPercentageColumn, GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansByPercentageGrid)
        {
            // The id carries the row index, so row 3 gets "imgCanceledImageByPercentage_3".
            // Visibility is a delegate rather than a fixed value, so PlanState is read each time
            // the wrapper is evaluated. The image then follows the plan's state at render time,
            // not at construction.
            var loccanceledImageByPercentage = new MVCViewImage
            {
                Controller = this,
                Id = string.Format("imgCanceledImageByPercentage_{0}", rowIdxContractExecutionPlansByPercentageGrid),
                IsVisible = new DelegateValueWrapper<Boolean?>(delegate { return item.Value.PlanState.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.PlanStateDataContract.Canceled; }),
                ParentElement = semaphoreColByPercentageColumn
            };
            //Image source
            loccanceledImageByPercentage.Source = new StringValueWrapper(GenerateContentUrl(@"Images\state_red.png"));
            return loccanceledImageByPercentage;
        }

        /// <summary>
        /// Create and initialize MVCViewSpan element for Tendering.ContractDetailView.planReferenceColByPercentageColumn.PlanReferenceSpan element
        /// </summary>
        /// <param name="planReferenceColByPercentageColumn">Tendering.ContractDetailView.planReferenceColByPercentageColumn element.</param>
        /// <param name="item">Item node</param>
        /// <param name="rowIdxContractExecutionPlansByPercentageGrid">Row index</param>
        /// <returns>Created element instance</returns>
        public virtual MVCViewSpan InitializePlanReferenceSpanElement(MVCViewElement planReferenceColByPercentageColumn, GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansByPercentageGrid)
        {
            // ValueNode is a lambda, so the bound PlanReference node is looked up from item when
            // the element asks for it, not copied here.
            var locplanReferenceSpan = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("spnPlanReferenceSpan_{0}", rowIdxContractExecutionPlansByPercentageGrid),
                ValueNode = () => item.Value.PlanReference,
                ParentElement = planReferenceColByPercentageColumn
            };
            // Text becomes the PlanReference node only when both the item and its PlanReference
            // have values. In every other case Text is null, so the check below does not match and
            // no sentence-values attribute is written.
            locplanReferenceSpan.Text = (item.HasValue && item.Value.PlanReference.HasValue) ? item.Value.PlanReference : null;

            //data-sentencevalues attribute
            if (locplanReferenceSpan.Text is StringFormatValueWrapper)
            {
                // When the text is a format wrapper, each of its format values becomes one object
                // with an empty key. A value without content becomes an empty string, so a wrapper
                // holding "A" and an unset value yields two entries whose values are "A" and an
                // empty string.
                var list = new List<object>();
                var wrapper = locplanReferenceSpan.Text as StringFormatValueWrapper;
                foreach (var val in wrapper.Values)
                {
                    list.Add(
                        new
                        {
                            key = string.Empty,
                            value = val.HasValue ? val.Value : string.Empty
                        });
                }
                // The list is serialized through JsonHelper into a form suitable for an HTML
                // attribute and stored as data-sentencevalues on the span.
                locplanReferenceSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The node identifier's name is the same string as the span's Id, so the model node
            // and the rendered span share one name for the same row. Disabled or missing nodes are
            // left without an identifier.
            if (item.HasValue && !Object.ReferenceEquals(item.Value.PlanReference, null) && item.Value.PlanReference.IsEnabled)
            {
                var planReferenceNodeId = new MVCViewElementNodeIdentifier(item.Value.PlanReference);
                planReferenceNodeId.Name = string.Format("spnPlanReferenceSpan_{0}", rowIdxContractExecutionPlansByPercentageGrid);
                item.Value.PlanReference.NodeId = planReferenceNodeId;
            }
            return locplanReferenceSpan;
        }

        /// <summary>
        /// Create and initialize MVCViewDateTimeBox element for Tendering.ContractDetailView.expectedDateColByPercentageColumn.ExpectedDeliveryDateBoxByPercentage element
        /// </summary>
        /// <param name="expectedDateColByPercentageColumn">Tendering.ContractDetailView.expectedDateColByPercentageColumn element.</param>
        /// <param name="item">Item node</param>
        /// <param name="rowIdxContractExecutionPlansByPercentageGrid">Row index</param>
        /// <returns>Created element instance</returns>
        public virtual MVCViewDateTimeBox InitializeExpectedDeliveryDateBoxByPercentageElement(MVCViewElement expectedDateColByPercentageColumn, GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansByPercentageGrid)
        {
            // One empty wrapper instance is created here and assigned to both HelpText and Title
            // below, so the two properties share the same object.
            var tempStr = new StringValueWrapper("");
            
            var locexpectedDeliveryDateBoxByPercentage = new MVCViewDateTimeBox(@"Community.Tendering.ContractDetailView.dtmbExpectedDeliveryDateBoxByPercentage@")
            {
                Controller = this,
                Id = string.Format("dtmbExpectedDeliveryDateBoxByPercentage_{0}", rowIdxContractExecutionPlansByPercentageGrid),
                Name = string.Format("dtmbExpectedDeliveryDateBoxByPercentage_{0}", rowIdxContractExecutionPlansByPercentageGrid),
                ValueNode = () => item.Value.ExpectedDeliveryDate,
                IsEnabled = false,
                ParentElement = expectedDateColByPercentageColumn
            };
            //Help text
            locexpectedDeliveryDateBoxByPercentage.HelpText = tempStr;
            //Title
            locexpectedDeliveryDateBoxByPercentage.Title = tempStr;
            //Value
            locexpectedDeliveryDateBoxByPercentage.Value = item.Value.ExpectedDeliveryDate;
            locexpectedDeliveryDateBoxByPercentage.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.dd_MM_yyyy_HH_ss;
            // ValidateWorkingHours is called once, while the element is built, with the box and
            // the "item_ExpectedDeliveryDate" key. Its boolean result is stored as a fixed wrapper
            // rather than a delegate, so it is not re-evaluated later.
            locexpectedDeliveryDateBoxByPercentage.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(locexpectedDeliveryDateBoxByPercentage, "item_ExpectedDeliveryDate"));
            // Unlike the span, this node identifier's name contains "_txt_" and so differs from
            // the box's own Id and Name. For row 0 the identifier is
            // "dtmbExpectedDeliveryDateBoxByPercentage_txt_0", while the box is
            // "dtmbExpectedDeliveryDateBoxByPercentage_0". Any code matching these names must keep
            // the two forms apart.
            if (item.HasValue && !Object.ReferenceEquals(item.Value.ExpectedDeliveryDate, null) && item.Value.ExpectedDeliveryDate.IsEnabled)
            {
                var expectedDeliveryDateTextBoxNodeId = new MVCViewElementNodeIdentifier(item.Value.ExpectedDeliveryDate);
                expectedDeliveryDateTextBoxNodeId.Name = string.Format("dtmbExpectedDeliveryDateBoxByPercentage_txt_{0}", rowIdxContractExecutionPlansByPercentageGrid);
                item.Value.ExpectedDeliveryDate.NodeId = expectedDeliveryDateTextBoxNodeId;
            }
            return locexpectedDeliveryDateBoxByPercentage;
        }

        /// <summary>
        /// Create and initialize MvcViewNumericBox element for Tendering.ContractDetailView.expectedPercentageColColumn.ExpectedPercentageValue element
        /// </summary>
        /// <param name="expectedPercentageColColumn">Tendering.ContractDetailView.expectedPercentageColColumn element.</param>
        /// <param name="item">Item node</param>
        /// <param name="rowIdxContractExecutionPlansByPercentageGrid">Row index</param>
        /// <returns>Created element instance</returns>
        public virtual MvcViewNumericBox InitializeExpectedPercentageValueElement(MVCViewElement expectedPercentageColColumn, GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansByPercentageGrid)
        {
            // As in the date box, one empty wrapper instance serves as both the help text and the
            // title.
            var tempStr = new StringValueWrapper("");
            
            var locexpectedPercentageValue = new MvcViewNumericBox(@"Community.Tendering.ContractDetailView.nbxExpectedPercentageValue@")
            {
                Controller = this,
                Id = string.Format("nbxExpectedPercentageValue_{0}", rowIdxContractExecutionPlansByPercentageGrid),
                Name = string.Format("nbxExpectedPercentageValue_{0}", rowIdxContractExecutionPlansByPercentageGrid),
                ValueNode = () => item.Value.ExpectedPercentageOfExecution,
                IsEnabled = false,
                ParentElement = expectedPercentageColColumn
            };
            //Help text
            locexpectedPercentageValue.HelpText = tempStr;
            //Title
            locexpectedPercentageValue.Title = tempStr;
            // AddAttributes takes wrapped keys and values; this entry adds an inline style that
            // left-aligns the number inside the box.
            locexpectedPercentageValue.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align: left;");
            // The percentage mask tells the numeric box to treat and display its value as a
            // percentage.
            locexpectedPercentageValue.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Percentage;
            locexpectedPercentageValue.Value = item.Value.ExpectedPercentageOfExecution;
            // The minimum is copied only when the node exists and its MinValue wrapper is present
            // and has a value. Otherwise the box's MinValue is not assigned here at all. The
            // maximum below follows the same rule independently, so a node may pass a minimum
            // without a maximum or the other way round.
            if (item.Value.ExpectedPercentageOfExecution != null && item.Value.ExpectedPercentageOfExecution.MinValue != null && item.Value.ExpectedPercentageOfExecution.MinValue.HasValue)
            {
                locexpectedPercentageValue.MinValue = item.Value.ExpectedPercentageOfExecution.MinValue;
            }
            if (item.Value.ExpectedPercentageOfExecution != null && item.Value.ExpectedPercentageOfExecution.MaxValue != null && item.Value.ExpectedPercentageOfExecution.MaxValue.HasValue)
            {
                locexpectedPercentageValue.MaxValue = item.Value.ExpectedPercentageOfExecution.MaxValue;
            }
            // These three settings request two decimal digits, keep that digit count fixed, and
            // turn on the thousands separator for the displayed number.
            locexpectedPercentageValue.DecimalDigits = new ShortValueWrapper(2);
            locexpectedPercentageValue.FixedDecimalDigits = new BooleanValueWrapper(true);
            locexpectedPercentageValue.UseThousandSeparator = new BooleanValueWrapper(true);
            // Here the node identifier's name equals the element's Id and Name with no extra
            // infix, as with the span. The identifier is set only when the item has a value and
            // its ExpectedPercentageOfExecution node exists and is enabled.
            if (item.HasValue && !Object.ReferenceEquals(item.Value.ExpectedPercentageOfExecution, null) && item.Value.ExpectedPercentageOfExecution.IsEnabled)
            {
                var expectedPercentageOfExecutionNodeId = new MVCViewElementNodeIdentifier(item.Value.ExpectedPercentageOfExecution);
                expectedPercentageOfExecutionNodeId.Name = string.Format("nbxExpectedPercentageValue_{0}", rowIdxContractExecutionPlansByPercentageGrid);
                item.Value.ExpectedPercentageOfExecution.NodeId = expectedPercentageOfExecutionNodeId;
            }
            return locexpectedPercentageValue;
        }
    }
}
