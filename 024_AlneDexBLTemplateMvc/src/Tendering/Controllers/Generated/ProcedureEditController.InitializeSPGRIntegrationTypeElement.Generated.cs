/*
 * Builds the view elements for one row of the SPGR integration grid on the procedure edit screen:
 * a span for the item type, a span for the CDP state, and a read-only currency box for the total
 * value. Each method takes the row's item node, the parent column element and the row index, and
 * returns an element wired to this controller. The element's id carries the row index, and the
 * lambda in ValueNode reads the item's field when evaluated. When the item has a value and the
 * field's node is enabled, the node gets a NodeId whose name equals the element id, linking the
 * model node to the rendered element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {
                
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSPGRIntegrationTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement sPGRTypeColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid) {
            // The enum's screen-code prefix is registered through AddIfNew, so calling this method
            // once per grid row leaves a single entry.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ItemTypeEnum");
            // The screen code is the prefix plus the enum value's text; an ItemType value X gives
            // "CommonLibrary.Common.ItemTypeEnum.X".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan sPGRIntegrationTypeElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Common.ItemTypeEnum."+item.Value.ItemType.Value.ToString());
            sPGRIntegrationTypeElement.Controller = this;
            // The row index keeps ids unique within the grid; row 3 gives
            // "spnSPGRIntegrationType_3".
            sPGRIntegrationTypeElement.Id = string.Format("spnSPGRIntegrationType_{0}", rowIdxSPGRCDPGrid);
            sPGRIntegrationTypeElement.ValueNode = () => item.Value.ItemType;
            sPGRIntegrationTypeElement.ParentElement = sPGRTypeColColumn;
            // Text is the ItemType node itself, or null when either the item or ItemType has no
            // value.
            sPGRIntegrationTypeElement.Text = (item.HasValue && item.Value.ItemType.HasValue? item.Value.ItemType : null);
            // Only a format-style text carries sentence values. Each value becomes an object with
            // an empty Code and its text, or an empty string when it has none. Two values "a" and
            // an empty one serialize to [{Code:"",Text:"a"},{Code:"",Text:""}] in
            // data-sentencevalues.
            if ((sPGRIntegrationTypeElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> sPGRIntegrationTypeElementSentenceParams = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sPGRIntegrationTypeElementSentenceFormat = (sPGRIntegrationTypeElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sPGRIntegrationTypeElementSentenceValue in sPGRIntegrationTypeElementSentenceFormat.Values) {
                    sPGRIntegrationTypeElementSentenceParams.Add(new { Code = string.Empty, Text = (sPGRIntegrationTypeElementSentenceValue.HasValue? sPGRIntegrationTypeElementSentenceValue.Value : string.Empty)});
                }
                sPGRIntegrationTypeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sPGRIntegrationTypeElementSentenceParams);
            }
            // A disabled or null node gets no identifier. The identifier's name matches the
            // element Id set above, so both point at the same row element.
            if (((item.HasValue && !object.ReferenceEquals(item.Value.ItemType, null)) 
                        && item.Value.ItemType.IsEnabled)) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier sPGRIntegrationTypeNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ItemType);
                sPGRIntegrationTypeNodeIdentifier.Name = string.Format("spnSPGRIntegrationType_{0}", rowIdxSPGRCDPGrid);
                item.Value.ItemType.NodeId = sPGRIntegrationTypeNodeIdentifier;
            }
            return sPGRIntegrationTypeElement;
        }
        
        /// <summary>
        /// Builds the CDP state span for one grid row in the same way as the item type span, but
        /// using the CDPStates screen codes and the item's CDPState node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSPGRIntegrationCDPStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement sPGRCDPStateColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid) {
            this.IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.CDPStates");
            // The screen code is the CDPStates prefix plus the state value's text.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan sPGRIntegrationCDPStateElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Marketplace.ExternalIntegration.CDPStates."+item.Value.CDPState.Value.ToString());
            sPGRIntegrationCDPStateElement.Controller = this;
            sPGRIntegrationCDPStateElement.Id = string.Format("spnSPGRIntegrationCDPState_{0}", rowIdxSPGRCDPGrid);
            sPGRIntegrationCDPStateElement.ValueNode = () => item.Value.CDPState;
            sPGRIntegrationCDPStateElement.ParentElement = sPGRCDPStateColColumn;
            // Text is null unless both the item and CDPState have values.
            sPGRIntegrationCDPStateElement.Text = (item.HasValue && item.Value.CDPState.HasValue? item.Value.CDPState : null);
            // Sentence values are serialized into data-sentencevalues exactly as for the item type
            // span.
            if ((sPGRIntegrationCDPStateElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> sPGRIntegrationCDPStateElementSentenceParams = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sPGRIntegrationCDPStateElementSentenceFormat = (sPGRIntegrationCDPStateElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sPGRIntegrationCDPStateElementSentenceValue in sPGRIntegrationCDPStateElementSentenceFormat.Values) {
                    sPGRIntegrationCDPStateElementSentenceParams.Add(new { Code = string.Empty, Text = (sPGRIntegrationCDPStateElementSentenceValue.HasValue? sPGRIntegrationCDPStateElementSentenceValue.Value : string.Empty)});
                }
                sPGRIntegrationCDPStateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sPGRIntegrationCDPStateElementSentenceParams);
            }
            // The NodeId is set only for an enabled, non-null CDPState, and its name matches the
            // span's Id.
            if (((item.HasValue && !object.ReferenceEquals(item.Value.CDPState, null)) 
                        && item.Value.CDPState.IsEnabled)) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier sPGRIntegrationCDPStateNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CDPState);
                sPGRIntegrationCDPStateNodeIdentifier.Name = string.Format("spnSPGRIntegrationCDPState_{0}", rowIdxSPGRCDPGrid);
                item.Value.CDPState.NodeId = sPGRIntegrationCDPStateNodeIdentifier;
            }
            return sPGRIntegrationCDPStateElement;
        }
        
        /// <summary>
        /// Builds a disabled currency box that shows the row's TotalValue, formatted with the
        /// request's decimal places and the model's current currency.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeSPGRIntegrationTotalValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement sPGRTotalValueColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid) {
            // The same empty wrapper instance serves as both HelpText and Title, so the box shows
            // no tooltip text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sPGRIntegrationTotalValueEmptyHelpTooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox sPGRIntegrationTotalValueElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxSPGRIntegrationTotalValue@");
            sPGRIntegrationTotalValueElement.Controller = this;
            sPGRIntegrationTotalValueElement.Id = string.Format("cbxSPGRIntegrationTotalValue_{0}", rowIdxSPGRCDPGrid);
            // Name and Id are the same string; row 0 gives "cbxSPGRIntegrationTotalValue_0" for
            // both.
            sPGRIntegrationTotalValueElement.Name = string.Format("cbxSPGRIntegrationTotalValue_{0}", rowIdxSPGRCDPGrid);
            sPGRIntegrationTotalValueElement.ValueNode = () => item.Value.TotalValue;
            sPGRIntegrationTotalValueElement.CssClass = "FenlalioNumericSpan FloatRightImportant";
            // The box is display only, so the total cannot be edited from the grid.
            sPGRIntegrationTotalValueElement.IsEnabled = false;
            sPGRIntegrationTotalValueElement.ParentElement = sPGRTotalValueColColumn;
            sPGRIntegrationTotalValueElement.HelpText = sPGRIntegrationTotalValueEmptyHelpTooltip;
            sPGRIntegrationTotalValueElement.Title = sPGRIntegrationTotalValueEmptyHelpTooltip;
            // Unlike the spans, the value is assigned directly from the node without checking
            // item.HasValue first.
            sPGRIntegrationTotalValueElement.Value = item.Value.TotalValue;
            // Bounds are copied only when the TotalValue node and its bound both exist and the
            // bound has a value; otherwise the box keeps its default MinValue.
            if (((!object.ReferenceEquals(item.Value.TotalValue, null) && !object.ReferenceEquals(item.Value.TotalValue.MinValue, null)) 
                        && item.Value.TotalValue.MinValue.HasValue)) {
                sPGRIntegrationTotalValueElement.MinValue = item.Value.TotalValue.MinValue;
            }
            // Same rule for the upper bound.
            if (((!object.ReferenceEquals(item.Value.TotalValue, null) && !object.ReferenceEquals(item.Value.TotalValue.MaxValue, null)) 
                        && item.Value.TotalValue.MaxValue.HasValue)) {
                sPGRIntegrationTotalValueElement.MaxValue = item.Value.TotalValue.MaxValue;
            }
            // Decimal places and currency come from model-wide values, so every row in the grid is
            // formatted alike.
            sPGRIntegrationTotalValueElement.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;
            sPGRIntegrationTotalValueElement.CurrencyCode = this.Model.CurrentCurrency.Value.Code;
            // The NodeId is named like the box's Id and Name, tying the TotalValue node to this
            // row's element.
            if (((item.HasValue && !object.ReferenceEquals(item.Value.TotalValue, null)) 
                        && item.Value.TotalValue.IsEnabled)) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier sPGRIntegrationTotalValueNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.TotalValue);
                sPGRIntegrationTotalValueNodeIdentifier.Name = string.Format("cbxSPGRIntegrationTotalValue_{0}", rowIdxSPGRCDPGrid);
                item.Value.TotalValue.NodeId = sPGRIntegrationTotalValueNodeIdentifier;
            }
            return sPGRIntegrationTotalValueElement;
        }
    }
}
