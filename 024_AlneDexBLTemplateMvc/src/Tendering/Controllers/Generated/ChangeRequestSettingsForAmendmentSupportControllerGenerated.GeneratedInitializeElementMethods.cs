/*
 * Builds the view elements for two cells of one row in a grid of SPGR integration items: a span
 * showing the item's CDP state, and a disabled currency box showing its total value. Each method
 * takes the parent column element, the row's value node and the row index, and uses the row index
 * to make every element id and name unique per row. When the model node is enabled, both methods
 * give it a node identifier named after the element's id, which ties the model value to the
 * rendered element. The currency box also reads the current amendment and current currency from
 * the controller's model, so both must hold values before it is called.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Supplier;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Updates;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Generated Initialize Element Methods
        public virtual MVCViewSpan InitializeSPGRIntegrationCDPStateElement(MVCViewElement sPGRCDPStateColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            // Registers the screen code that prefixes the span's text key built on the next line.
            this.IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.CDPStates");
            
            // The key is built without checking item.HasValue and reads CDPState.Value directly,
            // so the row must hold an item whose CDPState is set; a state value X gives the key
            // "Marketplace.ExternalIntegration.CDPStates.X".
            MVCViewSpan sPGRCDPStateSpan = new MVCViewSpan("Marketplace.ExternalIntegration.CDPStates." + ((SPGRIntegrationItemModelGenerated)item.Value).CDPState.Value.ToString())
            {
                // ValueNode is a lambda, so CDPState is read each time the element asks for it
                // rather than once here.
                Controller = this
                , Id = string.Format("spnSPGRIntegrationCDPState_{0}", rowIdxSPGRCDPGrid)
                , ValueNode = () => ((SPGRIntegrationItemModelGenerated)item.Value).CDPState
                , ParentElement = sPGRCDPStateColColumn
            };
            // Text is null when either the item or its state has no value; otherwise it is the
            // state node itself, not its raw value.
            sPGRCDPStateSpan.Text = item.HasValue && ((SPGRIntegrationItemModelGenerated)item.Value).CDPState.HasValue ? ((SPGRIntegrationItemModelGenerated)item.Value).CDPState : null;
            
            // Only a sentence-style text gets this attribute: each of its values becomes an entry
            // with an empty Fixed part and the value, or an empty string when missing, as Dynamic,
            // so values "A" and a missing one serialize to two entries with Dynamic "A" and "".
            if (sPGRCDPStateSpan.Text is StringFormatValueWrapper)
            {
                var viewElementDescriptions = new List<object>();
                var viewElementSentence = sPGRCDPStateSpan.Text as StringFormatValueWrapper;
                foreach (var wrapper in viewElementSentence.Values)
                {
                    viewElementDescriptions.Add(new
                    {
                        Fixed = string.Empty,
                        Dynamic = wrapper.HasValue ? wrapper.Value : string.Empty
                    });
                }
                sPGRCDPStateSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(viewElementDescriptions);
            }
            
            // Only an enabled state node is linked; for row 3 the identifier name is
            // "spnSPGRIntegrationCDPState_3", the same as the span id.
            if (item.HasValue && ((SPGRIntegrationItemModelGenerated)item.Value).CDPState != null && ((SPGRIntegrationItemModelGenerated)item.Value).CDPState.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((SPGRIntegrationItemModelGenerated)item.Value).CDPState);
                nodeId.Name = string.Format("spnSPGRIntegrationCDPState_{0}", rowIdxSPGRCDPGrid);
                ((SPGRIntegrationItemModelGenerated)item.Value).CDPState.NodeId = nodeId;
            }
            
            return sPGRCDPStateSpan;
        }
        public virtual MvcViewCurrencyBox InitializeSPGRIntegrationTotalValueElement(MVCViewElement sPGRTotalValueColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            // One empty message is shared as both help text and title of the read-only box.
            StringValueWrapper ReadOnlyMessage = new StringValueWrapper("");
            // Id and Name are both "cbxSPGRIntegrationTotalValue_" plus the row index, and Value
            // reads TotalValue without checking item.HasValue, so the row must hold an item.
            MvcViewCurrencyBox sPGRIntegrationTotalValueBox = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxSPGRIntegrationTotalValue@")
            {
                Controller = this
                , Id = string.Format("cbxSPGRIntegrationTotalValue_{0}", rowIdxSPGRCDPGrid)
                , Name = string.Format("cbxSPGRIntegrationTotalValue_{0}", rowIdxSPGRCDPGrid)
                , ValueNode = () => ((SPGRIntegrationItemModelGenerated)item.Value).TotalValue
                , CssClass = "FloatRightImportant"
                , IsEnabled = false
                , ParentElement = sPGRTotalValueColColumn
                , HelpText = ReadOnlyMessage
                , Title = ReadOnlyMessage
                , Value = ((SPGRIntegrationItemModelGenerated)item.Value).TotalValue
            };
            // A limit is copied only when the node, its MinValue and a present value all exist;
            // otherwise the box keeps its own default minimum.
            if(((SPGRIntegrationItemModelGenerated)item.Value).TotalValue != null && ((NumericValueNodeBase)((SPGRIntegrationItemModelGenerated)item.Value).TotalValue).MinValue != null && ((INumericValueWrapper)((NumericValueNodeBase)((SPGRIntegrationItemModelGenerated)item.Value).TotalValue).MinValue).HasValue)
            {
                sPGRIntegrationTotalValueBox.MinValue = ((NumericValueNodeBase)((SPGRIntegrationItemModelGenerated)item.Value).TotalValue).MinValue;
            }
            // Same three-step check as the minimum, applied to MaxValue.
            if(((SPGRIntegrationItemModelGenerated)item.Value).TotalValue != null && ((NumericValueNodeBase)((SPGRIntegrationItemModelGenerated)item.Value).TotalValue).MaxValue != null && ((INumericValueWrapper)((NumericValueNodeBase)((SPGRIntegrationItemModelGenerated)item.Value).TotalValue).MaxValue).HasValue)
            {
                sPGRIntegrationTotalValueBox.MaxValue = ((NumericValueNodeBase)((SPGRIntegrationItemModelGenerated)item.Value).TotalValue).MaxValue;
            }
            // Decimal places come from the current amendment and the currency code from the
            // current currency, so every row shows the same precision and currency.
            sPGRIntegrationTotalValueBox.DecimalDigits = ((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).TotalsDecimalPlaces;
            sPGRIntegrationTotalValueBox.CurrencyCode = ((CurrencyRefDataModelGenerated)this.Model.CurrentCurrency.Value).Code;
            // As with the span, only an enabled node is linked, under a name equal to the box id.
            if (item.HasValue && ((SPGRIntegrationItemModelGenerated)item.Value).TotalValue != null && ((SPGRIntegrationItemModelGenerated)item.Value).TotalValue.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((SPGRIntegrationItemModelGenerated)item.Value).TotalValue);
                nodeId.Name = string.Format("cbxSPGRIntegrationTotalValue_{0}", rowIdxSPGRCDPGrid);
                ((SPGRIntegrationItemModelGenerated)item.Value).TotalValue.NodeId = nodeId;
            }
            
            return sPGRIntegrationTotalValueBox;
        }
        #endregion
    }
}
