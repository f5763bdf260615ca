/*
 * Builds three view elements for one row of the amortization plan grid: a selection checkbox, a
 * payment id span and a disabled currency numeric box. Each method takes the parent column
 * element, the row's model node and the row index. The row index is appended to each element's id
 * and name, so every row's controls are distinct. The span and the numeric box bind to the row's
 * PaymentId and PaymentPlanValue nodes, and the checkbox sends that PaymentId back to the
 * controller when clicked.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models.Common;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utilities;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {
        #region fields

        #endregion

        #region Methods

        #region init

        /// <summary>
        /// Builds the checkbox for one row. For row 3, both the id and the name become
        /// "chkAmortizationSelectionCheckbox_3".
        /// </summary>
        public virtual MVCViewCheckBox InitializeAmortizationSelectionCheckboxElement(MVCViewElement amortizationSelectionColColumn, AmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {
            // The same empty wrapper instance is used as both the help text and the title.
            var txtHelp = new StringValueWrapper("");

            // The checkbox is enabled only when the request has an amortization plan node with a
            // value, FinancialSettingsEditable holds true, the plan node is enabled, and
            // AdvancedContractManagementExpired holds false. An expired flag that is null or has
            // no value disables the checkbox. Because && short-circuits, a null FinancialSettings
            // or AmortizationPlan stops evaluation before AmortizationPlan.IsEnabled is read.
            var chkAmortizationSelectionCheckbox = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkAmortizationSelectionCheckbox@")
            {
                Controller = this,
                Id = string.Format("chkAmortizationSelectionCheckbox_{0}", rowIdxAmortizantionPlanGrid),
                Name = string.Format("chkAmortizationSelectionCheckbox_{0}", rowIdxAmortizantionPlanGrid),
                IsEnabled = ((this.Model.CurrentRequest.Value.FinancialSettings != null && this.Model.CurrentRequest.Value.FinancialSettings.Value != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount >= 0) && this.Model.FinancialSettingsEditable != null && this.Model.FinancialSettingsEditable.Value.HasValue && this.Model.FinancialSettingsEditable.Value.Value && this.Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.IsEnabled && (this.Model.AdvancedContractManagementExpired != null && this.Model.AdvancedContractManagementExpired.Value.HasValue && !this.Model.AdvancedContractManagementExpired.Value.Value)),
                ParentElement = amortizationSelectionColColumn,
                HelpText = txtHelp,
                Title = txtHelp,
            };

            // Each click sends an AJAX GET to UpdateSelectedAmortizationPlans and blocks the form
            // while it runs.
            chkAmortizationSelectionCheckbox.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "UpdateSelectedAmortizationPlans",
                    UseAjax = true,
                    BlockForm=true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                       new MVCViewArgument()
                        {
                            // The row's PaymentId node identifies which plan entry was toggled.
                            Name = "amortizationID",
                            Value = item.Value.PaymentId
                        },
                    })
            });

            // Runs after the click trigger is attached, so the checkbox passed to the base class
            // already carries it.
            base.GetServiceActionConfiguration(new[] {"ProcedureEdit.UpdateSelectedAmortizationPlans"}, chkAmortizationSelectionCheckbox);

            return chkAmortizationSelectionCheckbox;
        }

        /// <summary>
        /// Builds the payment id span for one row. Unlike the other checks in this method, the
        /// ValueNode lambda reads item.Value without testing item.HasValue.
        /// </summary>
        public virtual MVCViewSpan InitializePaymentIdSpanElement(MVCViewElement paymentColColumn, AmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {
            var spnPaymentIdSpan = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnPaymentIdSpan_{0}", rowIdxAmortizantionPlanGrid),
                ValueNode = () => (item.Value.PaymentId),
                ParentElement = paymentColColumn
            };

            // Text is the PaymentId node only when the row and its id both have values, and null
            // otherwise.
            spnPaymentIdSpan.Text = item.HasValue && item.Value.PaymentId.HasValue ? item.Value.PaymentId : null;

            // Runs only when the assigned PaymentId node is a formatted-string wrapper; a null
            // Text fails the type test and skips the block.
            if (spnPaymentIdSpan.Text is StringFormatValueWrapper)
            {
                var wrapperValues = new List<object>();
                var finalWrapper = spnPaymentIdSpan.Text as StringFormatValueWrapper;
                // Each format value becomes an object with an empty wrapperId, and a value without
                // content becomes an empty string.
                foreach (var value in finalWrapper.Values)
                {
                    wrapperValues.Add(new
                    {
                        wrapperId = "",
                        wrapperValue = value.HasValue ? value.Value : ""
                    });
                }
                // The list is serialized as JSON into the data-sentencevalues attribute.
                spnPaymentIdSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapperValues);
            }

            // Only an enabled, present PaymentId node gets a node identifier named after this
            // row's span. Disabled or missing nodes keep whatever NodeId they had.
            if (item.HasValue && item.Value.PaymentId != null && item.Value.PaymentId.IsEnabled)
            {
                item.Value.PaymentId.NodeId = new MVCViewElementNodeIdentifier(item.Value.PaymentId)
                {
                    Name = string.Format("spnPaymentIdSpan_{0}", rowIdxAmortizantionPlanGrid)
                };
            }

            return spnPaymentIdSpan;
        }

        /// <summary>
        /// Builds the plan value box for one row. It is always disabled and uses a currency mask.
        /// The initializer reads item.Value.PaymentPlanValue without checking item.HasValue.
        /// </summary>
        public virtual MvcViewNumericBox InitializePaymentPlanValueElement(MVCViewElement paymentPlanValueColColumn, AmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {
            var txtHelp = new StringValueWrapper("");

            var nbxPaymentPlanValue = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxPaymentPlanValue@")
            {
                Controller = this,
                Id = string.Format("nbxPaymentPlanValue_{0}", rowIdxAmortizantionPlanGrid),
                Name = string.Format("nbxPaymentPlanValue_{0}", rowIdxAmortizantionPlanGrid),
                ValueNode = () => (item.Value.PaymentPlanValue),
                CssClass = "FullWidth maxWidthMax",
                IsEnabled = false,
                ParentElement = paymentPlanValueColColumn,
                HelpText = txtHelp,
                Title = txtHelp,
                MaskType = NumberDataMask.Currency,
                Value = item.Value.PaymentPlanValue,
            };

            // The minimum is copied only when the model node defines one; otherwise the box's
            // MinValue is left as the initializer set it.
            if (item.Value.PaymentPlanValue != null && item.Value.PaymentPlanValue.MinValue != null && item.Value.PaymentPlanValue.MinValue.HasValue)
            {
                nbxPaymentPlanValue.MinValue = item.Value.PaymentPlanValue.MinValue;
            }

            // The maximum follows the same rule as the minimum.
            if (item.Value.PaymentPlanValue != null && item.Value.PaymentPlanValue.MaxValue != null && item.Value.PaymentPlanValue.MaxValue.HasValue)
            {
                nbxPaymentPlanValue.MaxValue = item.Value.PaymentPlanValue.MaxValue;
            }

            // As with the span, the node is linked to this row's element name only when it exists
            // and is enabled.
            if (item.HasValue && item.Value.PaymentPlanValue != null && item.Value.PaymentPlanValue.IsEnabled)
            {
                item.Value.PaymentPlanValue.NodeId = new MVCViewElementNodeIdentifier(item.Value.PaymentPlanValue)
                {
                    Name = string.Format("nbxPaymentPlanValue_{0}", rowIdxAmortizantionPlanGrid)
                };
            }

            return nbxPaymentPlanValue;
        }



        #endregion

    }
    #endregion

}
