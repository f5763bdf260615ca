/*
 * Builds the read-only currency boxes that show one SPGR integration grid row's Balance and
 * ValueToUse. Each method creates a box, names it with the row index, and binds it to one field of
 * the row item. It copies that field's min and max bounds only when they are set, and takes
 * decimal places and currency code from the model's current request and currency. When the item
 * holds a value and the field is enabled, the field is stamped with a node identifier carrying the
 * box's name, tying the model node to the view element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Interfaces;
    using Fenlalio.CommonLibrary.Common.Reflection;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Model;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fieldsets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Model;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Tendering.Controllers;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
    using Fenlalio.CommonLibrary.MvcLib.Reports;
    using Fenlalio.CommonLibrary.Common.Data;
    using Fenlalio.CommonLibrary.DocumentsManager.Extensions;
    
    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        #region InitializeSPGRIntegrationBalanceElement Methods

        /// <summary>
        /// Creates the Balance box for row rowIdxSPGRCDPGrid under the given column element. For
        /// example, row 3 gets Id and Name "cbxSPGRIntegrationBalance_3", which keeps elements
        /// distinct across grid rows.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeSPGRIntegrationBalanceElement(MVCViewElement sPGRBalanceColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid) {
            // One empty wrapper is shared by HelpText and Title, so both start blank and refer to
            // the same object.
            StringValueWrapper __messageValueWrapper = new StringValueWrapper("");
            MvcViewCurrencyBox sPGRBalance = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxSPGRIntegrationBalance@");
            sPGRBalance.Controller = this;
            sPGRBalance.Id = string.Format("cbxSPGRIntegrationBalance_{0}", rowIdxSPGRCDPGrid);
            sPGRBalance.Name = string.Format("cbxSPGRIntegrationBalance_{0}", rowIdxSPGRCDPGrid);
            // ValueNode is a lambda, so Balance is read from item.Value whenever the box evaluates
            // it, while Value below captures the Balance reference held now.
            sPGRBalance.ValueNode = (() => ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).Balance);
            sPGRBalance.CssClass = "VortalNumericSpan FloatRightImportant";
            // The box is created disabled. The field's own IsEnabled flag only decides whether a
            // node identifier is assigned further down.
            sPGRBalance.IsEnabled = false;
            sPGRBalance.ParentElement = sPGRBalanceColColumn;
            sPGRBalance.HelpText = __messageValueWrapper;
            sPGRBalance.Title = __messageValueWrapper;
            sPGRBalance.Value = ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).Balance;
            // Without a Balance node there are no bounds to copy, so MinValue keeps whatever
            // default the box has.
            if ((((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).Balance != null)) {
                // The bound is copied only if its wrapper exists and HasValue is true, so an unset
                // bound never replaces the box's default.
                if ((((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).Balance.MinValue != null) && ((IValueWrapper)((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).Balance.MinValue).HasValue) {
                    sPGRBalance.MinValue = ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).Balance.MinValue;
                }
            }
            // MaxValue follows the same rule as MinValue: it is skipped when Balance is null or
            // the bound is unset.
            if ((((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).Balance != null)) {
                if ((((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).Balance.MaxValue != null) && ((IValueWrapper)((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).Balance.MaxValue).HasValue) {
                    sPGRBalance.MaxValue = ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).Balance.MaxValue;
                }
            }
            // Precondition: Model.CurrentRequest.Value and Model.CurrentCurrency.Value must hold
            // instances of these generated types. A different type makes the cast throw, and a
            // null value throws on the member access.
            sPGRBalance.DecimalDigits = (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(Model.CurrentRequest.Value)).TotalsDecimalPlaces);
            sPGRBalance.CurrencyCode = (((Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CurrencyRefDataModelGenerated)(Model.CurrentCurrency.Value)).Code);
            // The identifier is assigned only when the item has a value and Balance is non-null
            // and enabled. Disabled or missing balances get no NodeId.
            if ((item.HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).Balance, null) && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).Balance.IsEnabled)) {

                MVCViewElementNodeIdentifier spgrbalanceId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).Balance);
                // The identifier's Name equals the box's Name, so for row 3 both the model node
                // and the element use "cbxSPGRIntegrationBalance_3".
                spgrbalanceId.Name = string.Format("cbxSPGRIntegrationBalance_{0}", rowIdxSPGRCDPGrid);
                ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).Balance.NodeId = spgrbalanceId;
            }
            // The box already points to its column through ParentElement, but it is not added to
            // that column here.
            return sPGRBalance;
        }

        #endregion

        #region InitializeSPGRIntegrationValueToUseElement Methods

        /// <summary>
        /// Same construction as the Balance box, but bound to ValueToUse. Row 3 gets Id and Name
        /// "cbxSPGRIntegrationValueToUse_3".
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeSPGRIntegrationValueToUseElement(MVCViewElement sPGRValueToUseColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid) {
            StringValueWrapper __messageValueWrapper = new StringValueWrapper("");
            MvcViewCurrencyBox sPGRValueToUse = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxSPGRIntegrationValueToUse@");
            sPGRValueToUse.Controller = this;
            sPGRValueToUse.Id = string.Format("cbxSPGRIntegrationValueToUse_{0}", rowIdxSPGRCDPGrid);
            sPGRValueToUse.Name = string.Format("cbxSPGRIntegrationValueToUse_{0}", rowIdxSPGRCDPGrid);
            // Read through the lambda when evaluated, unlike the Value assignment below, which
            // takes the current ValueToUse reference.
            sPGRValueToUse.ValueNode = (() => ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).ValueToUse);
            sPGRValueToUse.CssClass = "VortalNumericSpan FloatRightImportant";
            // The box stays read-only. ValueToUse.IsEnabled affects only the node identifier step.
            sPGRValueToUse.IsEnabled = false;
            sPGRValueToUse.ParentElement = sPGRValueToUseColColumn;
            sPGRValueToUse.HelpText = __messageValueWrapper;
            sPGRValueToUse.Title = __messageValueWrapper;
            sPGRValueToUse.Value = ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).ValueToUse;
            // A null ValueToUse leaves both bounds at the box's defaults.
            if ((((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).ValueToUse != null)) {
                // The bound is copied only when the wrapper exists and reports HasValue.
                if ((((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).ValueToUse.MinValue != null) && ((IValueWrapper)((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).ValueToUse.MinValue).HasValue) {
                    sPGRValueToUse.MinValue = ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).ValueToUse.MinValue;
                }
            }
            // The upper bound is guarded the same way as the lower one.
            if ((((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).ValueToUse != null)) {
                if ((((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).ValueToUse.MaxValue != null) && ((IValueWrapper)((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).ValueToUse.MaxValue).HasValue) {
                    sPGRValueToUse.MaxValue = ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).ValueToUse.MaxValue;
                }
            }
            // Uses the same request decimal places and currency as the Balance box, so both
            // columns of a row format amounts alike.
            sPGRValueToUse.DecimalDigits = (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(Model.CurrentRequest.Value)).TotalsDecimalPlaces);
            sPGRValueToUse.CurrencyCode = (((Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CurrencyRefDataModelGenerated)(Model.CurrentCurrency.Value)).Code);
            // The NodeId is set only for an item with a value whose ValueToUse is present and
            // enabled.
            if ((item.HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).ValueToUse, null) && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).ValueToUse.IsEnabled)) {

                MVCViewElementNodeIdentifier spgrvaluetouseId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).ValueToUse);
                // The name matches the box's Name, linking the model node to this row's element.
                spgrvaluetouseId.Name = string.Format("cbxSPGRIntegrationValueToUse_{0}", rowIdxSPGRCDPGrid);
                ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SPGRIntegrationItemModelGenerated)(item.Value)).ValueToUse.NodeId = spgrvaluetouseId;
            }
            // The caller receives the configured box. The ValueToUse NodeId may have been set as a
            // side effect.
            return sPGRValueToUse;
        }

        #endregion
    }
}
