/*
 * Builds the two per-row display elements for an integration item in a grid: a read-only span
 * showing the item's integration state and a disabled currency box showing its balance. Each
 * method takes the grid column that becomes the element's parent, the row's item node and the row
 * index. The element Id is made unique per row by appending the index. When the bound model node
 * is enabled, the method writes a node identifier with that same name back onto the node, linking
 * the model value to its on-screen element.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Binder;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Base;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc;

using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Configuration;

using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.ReferenceData.Mvc.Core;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
  {
    #region InitializeSIIFIntegrationStateElement ////////////////////////////////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Returns a span for the state cell; the row index only feeds the element Id and the node
		/// identifier name, so both always match.
		/// </summary>
		public virtual MVCViewSpan InitializeSIIFIntegrationStateElement(MVCViewElement sIIFStateColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid) 
		{
			// Registers the enum's screen code once for this controller, since the span's key
			// below is built under that code's prefix.
			this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ItemIntegrationStateEnum");

			// The element key is the enum key prefix plus the state value's text, so each state
			// value selects its own entry under that prefix.
			var sIIFStateSpan = new MVCViewSpan("CommonLibrary.Common.ItemIntegrationStateEnum." + ((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState.Value.ToString())
			{	
				 Controller = this,
				 Id = string.Format("spnSIIFIntegrationState_{0}", rowIdxCDPVigenciasFuturasGrid),
				 ValueNode = () => ((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState,
				 ParentElement = sIIFStateColColumn
			};
			// Text holds the state node itself, not a string, and falls back to null when the row
			// has no item or the state is unset.
			sIIFStateSpan.Text = item.HasValue && ((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState.HasValue ? ((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState : null;
			// Only a format-wrapper text carries placeholder values that the client needs
			// separately; any other text is left as is.
			if (sIIFStateSpan.Text is StringFormatValueWrapper)
			{
				var sIIFStateValues = new List<object>();
				var sIIFStateFormatter = sIIFStateSpan.Text as StringFormatValueWrapper;
				foreach (var sIIFStateValue in sIIFStateFormatter.Values)
				    sIIFStateValues.Add(new { Tag = string.Empty, Value = sIIFStateValue.HasValue ? sIIFStateValue.Value : string.Empty });
				sIIFStateSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sIIFStateValues);
			}

			// Disabled or missing state nodes get no identifier, so only editable nodes are tied
			// back to this span.
			if (item.HasValue && ((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState != null && ((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState.IsEnabled) 
			{
				MVCViewElementNodeIdentifier sIIFStateNodeId=new MVCViewElementNodeIdentifier(((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState);
				// For row index 3 the name is "spnSIIFIntegrationState_3", the same as the span Id
				// set above.
				sIIFStateNodeId.Name = string.Format("spnSIIFIntegrationState_{0}", rowIdxCDPVigenciasFuturasGrid);
				((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState.NodeId = sIIFStateNodeId;
			}
			return sIIFStateSpan;
		}

		#endregion
    #region InitializeSIIFIntegrationBalanceElement //////////////////////////////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Returns a disabled currency box for the balance cell, named and identified per row like
		/// the state span.
		/// </summary>
		public virtual MvcViewCurrencyBox InitializeSIIFIntegrationBalanceElement(MVCViewElement balanceColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid) 
		{
			
			// One empty wrapper serves as both help text and title, so the box shows neither.
			var cbxSIIFIntegrationBalanceLabels = new StringValueWrapper("");
			var cbxSIIFIntegrationBalance = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxSIIFIntegrationBalance@")
			{	
				 Controller = this,
				 Id = string.Format("cbxSIIFIntegrationBalance_{0}", rowIdxCDPVigenciasFuturasGrid),
				 Name = string.Format("cbxSIIFIntegrationBalance_{0}", rowIdxCDPVigenciasFuturasGrid),
				 ValueNode = () => ((SIIFIntegrationItemModelGenerated)item.Value).Balance,
				 CssClass = "FloatRightImportant",
				 IsEnabled = false,
				 ParentElement = balanceColColumn,
				 HelpText = cbxSIIFIntegrationBalanceLabels,
				 Title = cbxSIIFIntegrationBalanceLabels
			};
			cbxSIIFIntegrationBalance.Value = ((SIIFIntegrationItemModelGenerated)item.Value).Balance;
			// Bounds are copied only when the balance node exists and its bound has a value;
			// otherwise the box keeps its own defaults.
			if (((SIIFIntegrationItemModelGenerated)item.Value).Balance != null && ((SIIFIntegrationItemModelGenerated)item.Value).Balance.MinValue != null && ((SIIFIntegrationItemModelGenerated)item.Value).Balance.MinValue.HasValue)
			{	cbxSIIFIntegrationBalance.MinValue = ((SIIFIntegrationItemModelGenerated)item.Value).Balance.MinValue;		}
			if (((SIIFIntegrationItemModelGenerated)item.Value).Balance != null && ((SIIFIntegrationItemModelGenerated)item.Value).Balance.MaxValue != null && ((SIIFIntegrationItemModelGenerated)item.Value).Balance.MaxValue.HasValue)
			{	cbxSIIFIntegrationBalance.MaxValue = ((SIIFIntegrationItemModelGenerated)item.Value).Balance.MaxValue;		}
			// Decimal places come from the current amendment's totals setting and the currency
			// code from the model's current currency, so every row's balance is formatted the same
			// way.
			cbxSIIFIntegrationBalance.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
			cbxSIIFIntegrationBalance.CurrencyCode = this.Model.CurrentCurrency.Value.Code;

			// As with the state span, only an enabled balance node gets an identifier named after
			// this box's Id.
			if (item.HasValue && ((SIIFIntegrationItemModelGenerated)item.Value).Balance != null && ((SIIFIntegrationItemModelGenerated)item.Value).Balance.IsEnabled) 
			{
				MVCViewElementNodeIdentifier cbxSIIFIntegrationBalanceNodeId=new MVCViewElementNodeIdentifier(((SIIFIntegrationItemModelGenerated)item.Value).Balance);
				cbxSIIFIntegrationBalanceNodeId.Name = string.Format("cbxSIIFIntegrationBalance_{0}", rowIdxCDPVigenciasFuturasGrid);
				((SIIFIntegrationItemModelGenerated)item.Value).Balance.NodeId = cbxSIIFIntegrationBalanceNodeId;
			}
			return cbxSIIFIntegrationBalance;
		}

		#endregion

  }
}
