/*
 * Builds the read-only currency boxes for the balance and value-to-use columns of one grid row,
 * each bound to a node of the row's item. Both methods follow the same steps: they create a
 * disabled box whose Id and Name end in the row index, bind it to the node, copy the node's value
 * and any min or max bound, and take decimal places and currency code from the controller's model.
 * When the row has a value and the node is enabled, the node gets an identifier named like the
 * box. The caller supplies the parent column element and the row index.
 */
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Services.Contracts.Data;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated
	: ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		
		/// <summary>
		/// The row index keeps Id and Name unique per row; for row 3 both become
		/// "cbxSPGRIntegrationBalance_3".
		/// </summary>
		public virtual MvcViewCurrencyBox InitializeSPGRIntegrationBalanceElement(MVCViewElement sPGRBalanceColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
		{
			// One empty wrapper serves as both HelpText and Title, so the box shows no help text
			// and no title.
			StringValueWrapper emptyToolTip = new StringValueWrapper("");
			MvcViewCurrencyBox cbxSPGRIntegrationBalance_newElement = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxSPGRIntegrationBalance@");
			cbxSPGRIntegrationBalance_newElement.Controller = this;
			cbxSPGRIntegrationBalance_newElement.Id = string.Format("{0}", "cbxSPGRIntegrationBalance_" + rowIdxSPGRCDPGrid);
			cbxSPGRIntegrationBalance_newElement.Name = string.Format("{0}", "cbxSPGRIntegrationBalance_" + rowIdxSPGRCDPGrid);
			// The lambda reads item.Value.Balance each time it is invoked, while the assignment
			// below copies the node as it is now.
			cbxSPGRIntegrationBalance_newElement.ValueNode = () => { return item.Value.Balance; };
			cbxSPGRIntegrationBalance_newElement.CssClass = "FloatRightImportant";
			// The box is always disabled; the node's own IsEnabled flag only decides, further
			// down, whether the node gets an identifier.
			cbxSPGRIntegrationBalance_newElement.IsEnabled = false;
			cbxSPGRIntegrationBalance_newElement.ParentElement = sPGRBalanceColColumn;
			cbxSPGRIntegrationBalance_newElement.HelpText = emptyToolTip;
			cbxSPGRIntegrationBalance_newElement.Title = emptyToolTip;
			{
				cbxSPGRIntegrationBalance_newElement.Value = item.Value.Balance;
			}
			//if the item has value
			if(item.Value.Balance != null && item.Value.Balance.MinValue != null && item.Value.Balance.MinValue.HasValue)
			{
				// Bounds are copied only when the node exists and the bound holds a value;
				// otherwise the box keeps whatever bound it has by default.
				cbxSPGRIntegrationBalance_newElement.MinValue = item.Value.Balance.MinValue;
			}
			//if the item has value
			if(item.Value.Balance != null && item.Value.Balance.MaxValue != null && item.Value.Balance.MaxValue.HasValue)
			{
				cbxSPGRIntegrationBalance_newElement.MaxValue = item.Value.Balance.MaxValue;
			}
			{
				// Precision comes from the current amendment's totals setting, so both columns in
				// this file show the same number of decimal places.
				cbxSPGRIntegrationBalance_newElement.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
			}
			// The currency code comes from the model's current currency, not from the row item.
			cbxSPGRIntegrationBalance_newElement.CurrencyCode = this.Model.CurrentCurrency.Value.Code;
			// Rows without a value and disabled nodes get no identifier.
			if(item.HasValue && item.Value.Balance != null && item.Value.Balance.IsEnabled)
			{
				var item209752125NodeId = new MVCViewElementNodeIdentifier(item.Value.Balance);
				// The identifier name equals the box Name, which ties the model node to the
				// element built for this row.
				item209752125NodeId.Name = string.Format("{0}", "cbxSPGRIntegrationBalance_" + rowIdxSPGRCDPGrid);
				item.Value.Balance.NodeId = item209752125NodeId;
			}
			return cbxSPGRIntegrationBalance_newElement;

		}
		
		/// <summary>
		/// Same steps as the balance box, applied to the ValueToUse node and its column; for row 0
		/// the Id and Name are "cbxSPGRIntegrationValueToUse_0".
		/// </summary>
		public virtual MvcViewCurrencyBox InitializeSPGRIntegrationValueToUseElement(MVCViewElement sPGRValueToUseColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
		{
			StringValueWrapper emptyToolTip = new StringValueWrapper("");
			MvcViewCurrencyBox cbxSPGRIntegrationValueToUse_newElement = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxSPGRIntegrationValueToUse@");
			cbxSPGRIntegrationValueToUse_newElement.Controller = this;
			cbxSPGRIntegrationValueToUse_newElement.Id = string.Format("{0}", "cbxSPGRIntegrationValueToUse_" + rowIdxSPGRCDPGrid);
			cbxSPGRIntegrationValueToUse_newElement.Name = string.Format("{0}", "cbxSPGRIntegrationValueToUse_" + rowIdxSPGRCDPGrid);
			cbxSPGRIntegrationValueToUse_newElement.ValueNode = () => { return item.Value.ValueToUse; };
			cbxSPGRIntegrationValueToUse_newElement.CssClass = "FloatRightImportant";
			cbxSPGRIntegrationValueToUse_newElement.IsEnabled = false;
			cbxSPGRIntegrationValueToUse_newElement.ParentElement = sPGRValueToUseColColumn;
			cbxSPGRIntegrationValueToUse_newElement.HelpText = emptyToolTip;
			cbxSPGRIntegrationValueToUse_newElement.Title = emptyToolTip;
			{
				cbxSPGRIntegrationValueToUse_newElement.Value = item.Value.ValueToUse;
			}
			//if the item has value
			if(item.Value.ValueToUse != null && item.Value.ValueToUse.MinValue != null && item.Value.ValueToUse.MinValue.HasValue)
			{
				cbxSPGRIntegrationValueToUse_newElement.MinValue = item.Value.ValueToUse.MinValue;
			}
			//if the item has value
			if(item.Value.ValueToUse != null && item.Value.ValueToUse.MaxValue != null && item.Value.ValueToUse.MaxValue.HasValue)
			{
				cbxSPGRIntegrationValueToUse_newElement.MaxValue = item.Value.ValueToUse.MaxValue;
			}
			{
				cbxSPGRIntegrationValueToUse_newElement.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
			}
			cbxSPGRIntegrationValueToUse_newElement.CurrencyCode = this.Model.CurrentCurrency.Value.Code;
			// As for the balance box, the node gets an identifier only when the row has a value
			// and the node is enabled.
			if(item.HasValue && item.Value.ValueToUse != null && item.Value.ValueToUse.IsEnabled)
			{
				var item209752125NodeId = new MVCViewElementNodeIdentifier(item.Value.ValueToUse);
				item209752125NodeId.Name = string.Format("{0}", "cbxSPGRIntegrationValueToUse_" + rowIdxSPGRCDPGrid);
				item.Value.ValueToUse.NodeId = item209752125NodeId;
			}
			// The caller receives the box with its parent set but must add it to the column itself
			// if needed.
			return cbxSPGRIntegrationValueToUse_newElement;

		}
	}
}
