/*
 * Builds the read-only view elements for one lot entry in the awarded-suppliers repeater of the
 * award edit page: two currency boxes showing a lot's base and award total prices, and the fifth
 * table cell of the row, which holds the award price box. Each builder takes the parent element
 * plus the outer repeater and inner lot row indexes, which together keep element ids unique across
 * nested rows. Values come from the lot's value node, while decimal places and currency come from
 * the controller's Model, so Model.CurrentRequest and Model.CurrentBuyerDossier must hold values
 * before these builders run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Controllers;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MetaModels.Queries;
	using Fenlalio.CommonLibrary.MvcBase.Infrastructure;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Infrastructure;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewModels;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.BI.MvcLib.Controllers;
	using Microsoft.VisualBasic;
	using Fenlalio.CommonLibrary.Common.Expressions;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.CommonBusiness.Mvc.ViewModels;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using System.Web.UI;
	/// <summary>
    /// Summary description for AwardEditController .
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// Returns a disabled currency box bound to the lot's BaseTotalPrice node, and links that
        /// node back to the box when the node is enabled.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeASRBaseTotalPriceGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode awardedSuppliersLotsItem, Int32 rowIdxAwardedSuppliersLots, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, Int32 rowIdxAwardedSuppliersRepeater)
        {
            // One wrapper instance serves as both HelpText and Title, so both show the same empty
            // text.
            var helpTextDefault = new StringValueWrapper("");
            // Id and Name put the repeater index first and the lot index second; for example,
            // repeater row 2 and lot row 0 give "cbxASRBaseTotalPriceGen_2_0".
            var cbxASRBaseTotalPriceGen = new MvcViewCurrencyBox("BusinessLine.Tendering.AwardEdit.cbxASRBaseTotalPriceGen@@")
			{
				Controller = this,
				Id = String.Format("cbxASRBaseTotalPriceGen_{0}_{1}", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots),
				Name = String.Format("cbxASRBaseTotalPriceGen_{0}_{1}", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots),
				ValueNode = () => awardedSuppliersLotsItem.Value.BaseTotalPrice,
				CssClass = "FloatRightImportant",
				IsEnabled = false,
				ParentElement = parent,
				HelpText = helpTextDefault,
				Title = helpTextDefault,
			};
			// ValueNode is a lambda and reads the node each time it is called, while Value holds
			// the node as it is when the box is built.
			cbxASRBaseTotalPriceGen.Value = awardedSuppliersLotsItem.Value.BaseTotalPrice;
			// A bound is copied only when the node exists and its MinValue wrapper both exists and
			// holds a value; otherwise the box keeps its own default.
			if (awardedSuppliersLotsItem.Value.BaseTotalPrice != null && awardedSuppliersLotsItem.Value.BaseTotalPrice.MinValue != null && awardedSuppliersLotsItem.Value.BaseTotalPrice.MinValue.HasValue)
			{
				cbxASRBaseTotalPriceGen.MinValue = awardedSuppliersLotsItem.Value.BaseTotalPrice.MinValue;
			}
			// The upper bound follows the same rule as the lower bound, and each bound is checked
			// on its own, so a node may supply one without the other.
			if (awardedSuppliersLotsItem.Value.BaseTotalPrice != null && awardedSuppliersLotsItem.Value.BaseTotalPrice.MaxValue != null && awardedSuppliersLotsItem.Value.BaseTotalPrice.MaxValue.HasValue)
			{
				cbxASRBaseTotalPriceGen.MaxValue = awardedSuppliersLotsItem.Value.BaseTotalPrice.MaxValue;
			}
			// Totals precision comes from the current request and the currency from the buyer
			// dossier, so every lot row on the page shows the same format.
			cbxASRBaseTotalPriceGen.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
			cbxASRBaseTotalPriceGen.CurrencyCode = Model.CurrentBuyerDossier.Value.ProcedureCurrencyCode;
			// The box itself is always disabled, but the node's own IsEnabled flag decides whether
			// the node receives an identifier.
			if (awardedSuppliersLotsItem.HasValue && !ReferenceEquals(awardedSuppliersLotsItem.Value.BaseTotalPrice, null) && awardedSuppliersLotsItem.Value.BaseTotalPrice.IsEnabled)
			{
				var cbxASRBaseTotalPriceGenIdentifier = new MVCViewElementNodeIdentifier(awardedSuppliersLotsItem.Value.BaseTotalPrice);
				// The identifier's Name matches the box's Name, which ties the model node to the
				// rendered field for the same repeater and lot indexes.
				cbxASRBaseTotalPriceGenIdentifier.Name = String.Format("cbxASRBaseTotalPriceGen_{0}_{1}", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots);
				awardedSuppliersLotsItem.Value.BaseTotalPrice.NodeId = cbxASRBaseTotalPriceGenIdentifier;
			}
            return cbxASRBaseTotalPriceGen;
        }

        /// <summary>
        /// Builds cell 5 of row 1 at 30% width and places the award total price box in it, passing
        /// the new cell as that box's parent.
        /// </summary>
        public virtual MVCViewTableCell InitializeAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsElementsRow1Cell5Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode awardedSuppliersLotsItem, Int32 rowIdxAwardedSuppliersLots, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, Int32 rowIdxAwardedSuppliersRepeater)
        {
            // The cell id places the repeater index after the table name and the lot index after
            // "trRow1"; for example, indexes 2 and 0 give
            // "tblAwardedSuppliersContractsLotsList_2_rptAwardedSuppliersLots_rpteAwardedSuppliersContractsElements_trRow1_0_tdCell5".
            var tdAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsRow1Cell5 = new MVCViewTableCell()
			{
				Controller = this,
				Id = String.Format("tblAwardedSuppliersContractsLotsList_{0}_rptAwardedSuppliersLots_rpteAwardedSuppliersContractsElements_trRow1_{1}_tdCell5", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots),
				Width = new System.Web.UI.WebControls.Unit("30%"),
				ParentElement = parent
			};
			// The child collection has to exist before the box is added to it below.
			tdAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsRow1Cell5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The box is created with the cell as its ParentElement and then added to the cell's
            // children, so the link runs both ways.
            var cbxASRAwardTotalPriceGen = this.InitializeASRAwardTotalPriceGenElement(tdAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsRow1Cell5, awardedSuppliersLotsItem, rowIdxAwardedSuppliersLots, item, rowIdxAwardedSuppliersRepeater);
            tdAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsRow1Cell5.ChildElements.Add(cbxASRAwardTotalPriceGen);
            return tdAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsRow1Cell5;
        }

        /// <summary>
        /// Mirrors the base price builder, but binds to AwardTotalPrice and uses the
        /// "cbxASRAwardTotalPriceGen" id prefix.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeASRAwardTotalPriceGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode awardedSuppliersLotsItem, Int32 rowIdxAwardedSuppliersLots, AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, Int32 rowIdxAwardedSuppliersRepeater)
        {
            var helpTextDefault = new StringValueWrapper("");
            var cbxASRAwardTotalPriceGen = new MvcViewCurrencyBox("BusinessLine.Tendering.AwardEdit.cbxASRAwardTotalPriceGen@@")
			{
				Controller = this,
				Id = String.Format("cbxASRAwardTotalPriceGen_{0}_{1}", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots),
				Name = String.Format("cbxASRAwardTotalPriceGen_{0}_{1}", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots),
				ValueNode = () => awardedSuppliersLotsItem.Value.AwardTotalPrice,
				CssClass = "FloatRightImportant",
				IsEnabled = false,
				ParentElement = parent,
				HelpText = helpTextDefault,
				Title = helpTextDefault,
			};
			// As in the base price box, Value holds the node as it is at build time, while
			// ValueNode re-reads AwardTotalPrice whenever it is called.
			cbxASRAwardTotalPriceGen.Value = awardedSuppliersLotsItem.Value.AwardTotalPrice;
			if (awardedSuppliersLotsItem.Value.AwardTotalPrice != null && awardedSuppliersLotsItem.Value.AwardTotalPrice.MinValue != null && awardedSuppliersLotsItem.Value.AwardTotalPrice.MinValue.HasValue)
			{
				cbxASRAwardTotalPriceGen.MinValue = awardedSuppliersLotsItem.Value.AwardTotalPrice.MinValue;
			}
			if (awardedSuppliersLotsItem.Value.AwardTotalPrice != null && awardedSuppliersLotsItem.Value.AwardTotalPrice.MaxValue != null && awardedSuppliersLotsItem.Value.AwardTotalPrice.MaxValue.HasValue)
			{
				cbxASRAwardTotalPriceGen.MaxValue = awardedSuppliersLotsItem.Value.AwardTotalPrice.MaxValue;
			}
			// Award totals use the same precision and currency as base totals, which keeps the two
			// boxes in one cell row comparable.
			cbxASRAwardTotalPriceGen.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
			cbxASRAwardTotalPriceGen.CurrencyCode = Model.CurrentBuyerDossier.Value.ProcedureCurrencyCode;
			// The identifier is assigned only when the lot item has a value and its
			// AwardTotalPrice node exists and is enabled.
			if (awardedSuppliersLotsItem.HasValue && !ReferenceEquals(awardedSuppliersLotsItem.Value.AwardTotalPrice, null) && awardedSuppliersLotsItem.Value.AwardTotalPrice.IsEnabled)
			{
				var cbxASRAwardTotalPriceGenIdentifier = new MVCViewElementNodeIdentifier(awardedSuppliersLotsItem.Value.AwardTotalPrice);
				cbxASRAwardTotalPriceGenIdentifier.Name = String.Format("cbxASRAwardTotalPriceGen_{0}_{1}", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots);
				awardedSuppliersLotsItem.Value.AwardTotalPrice.NodeId = cbxASRAwardTotalPriceGenIdentifier;
			}
            return cbxASRAwardTotalPriceGen;
        }
    }
}
