/*
 * Fills the negotiation request edit model from an init response message, one property at a time.
 * For each property, the response value is copied into the model's Value only when it is non-null,
 * and for collection-shaped properties only when it also holds at least one item. OriginalValue is
 * then set to the value just assigned. Some values are assigned directly, some are mapped by a
 * models adapter's Transform call, and two lists become trees of value nodes. The method ends by
 * calling OnAfterFillModel.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the controller that handles editing the request stage of a negotiation tender
    /// </summary>
    /// <remarks>
    /// Template Name:   NegotiationRequestEditControllerTemplate
    /// 
    /// Template Version:   1.0
    /// </remarks>
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
        #region Fill Methods
                
        /// <summary>
        /// Reads from resp and writes to the controller's Model. A property that is absent from the
        /// response leaves the model's Value and OriginalValue as they were. So calling this on a
        /// model that already holds data merges into it rather than replacing all of it.
        /// </summary>
        protected virtual void FillModel(InitNegotiationRequestEditModelResponseMessage resp)
        {
            // The adapter gets the model's current Auction value together with the response data.
            // Whatever it returns replaces Value.
            if (resp.Auction != null)
            {
                // Pairing Value with OriginalValue here, and after every later assignment, gives
                // both the same starting value for each property that was filled.
                Model.Auction.Value = EauctionsModelsAdapter.Transform(Model.Auction.Value, resp.Auction);
                Model.Auction.OriginalValue = Model.Auction.Value;
            }




            // A collection must be non-null and have Count above zero. For example, an empty
            // AuctionExtensionMethod list with Count 0 skips this block, so an existing model list
            // is not cleared.
            if (resp.AuctionExtensionMethod != null && resp.AuctionExtensionMethod.Count > 0)
            {
                Model.AuctionExtensionMethod.Value = EauctionsModelsAdapter.Transform(Model.AuctionExtensionMethod.Value, resp.AuctionExtensionMethod);
                Model.AuctionExtensionMethod.OriginalValue = Model.AuctionExtensionMethod.Value;
            }




            // A plain null check with direct assignment, unlike the adapter-mapped properties. A
            // response without MinProcedureValue keeps the model's earlier Value and
            // OriginalValue.
            if (resp.MinProcedureValue != null)
            {
                Model.MinProcedureValue.Value = resp.MinProcedureValue;
                Model.MinProcedureValue.OriginalValue = Model.MinProcedureValue.Value;
            }




            if (resp.MaxProcedureValue != null)
            {
                Model.MaxProcedureValue.Value = resp.MaxProcedureValue;
                Model.MaxProcedureValue.OriginalValue = Model.MaxProcedureValue.Value;
            }




            // The rounds selection is rebuilt as a fresh node tree rather than passed through an
            // adapter. Any previous tree in Value is replaced.
            if (resp.RoundsSelection != null && resp.RoundsSelection.Count > 0)
            {
                Model.RoundsSelection.Value = new NodeBase<Int64ValueNode>();
                // OriginalValue takes the new node before any child is added. The loop below then
                // adds children through Value.
                Model.RoundsSelection.OriginalValue = Model.RoundsSelection.Value;

                // Each Int64 item becomes one child node, in the response's item order. For
                // example, Items 1, 2, 3 yield a node with three Int64ValueNode children holding
                // 1, 2 and 3.
                foreach (var item in resp.RoundsSelection.Items)
                {
                    Model.RoundsSelection.Value.AddChildNode(new Int64ValueNode(item));
                }
            }




            if (resp.CurrentRequest != null)
            {
                Model.CurrentRequest.Value = TenderingModelsAdapter.Transform(Model.CurrentRequest.Value, resp.CurrentRequest);
                Model.CurrentRequest.OriginalValue = Model.CurrentRequest.Value;
            }




            if (resp.CurrentNegotiationRequest != null)
            {
                Model.CurrentNegotiationRequest.Value = TenderingModelsAdapter.Transform(Model.CurrentNegotiationRequest.Value, resp.CurrentNegotiationRequest);
                Model.CurrentNegotiationRequest.OriginalValue = Model.CurrentNegotiationRequest.Value;
            }




            if (resp.CurrentStep != null)
            {
                Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
                Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
            }




            // Party data is mapped by the tendering adapter, with the same non-empty rule as the
            // other lists.
            if (resp.PPIParties != null && resp.PPIParties.Count > 0)
            {
                Model.PPIParties.Value = TenderingModelsAdapter.Transform(Model.PPIParties.Value, resp.PPIParties);
                Model.PPIParties.OriginalValue = Model.PPIParties.Value;
            }




            if (resp.CurrentCurrency != null)
            {
                Model.CurrentCurrency.Value = CoreModelsAdapter.Transform(Model.CurrentCurrency.Value, resp.CurrentCurrency);
                Model.CurrentCurrency.OriginalValue = Model.CurrentCurrency.Value;
            }




            if (resp.LegalFrameworkDescription != null)
            {
                Model.LegalFrameworkDescription.Value = resp.LegalFrameworkDescription;
                Model.LegalFrameworkDescription.OriginalValue = Model.LegalFrameworkDescription.Value;
            }




            if (resp.PPIDescription != null)
            {
                Model.PPIDescription.Value = resp.PPIDescription;
                Model.PPIDescription.OriginalValue = Model.PPIDescription.Value;
            }




            if (resp.BusinessOperationDescription != null)
            {
                Model.BusinessOperationDescription.Value = resp.BusinessOperationDescription;
                Model.BusinessOperationDescription.OriginalValue = Model.BusinessOperationDescription.Value;
            }




            // Bids, AllBids and QualifiedBids are filled independently, each under its own
            // non-empty check. If the response carries only AllBids, the other two keep their
            // prior model values.
            if (resp.Bids != null && resp.Bids.Count > 0)
            {
                Model.Bids.Value = TenderingModelsAdapter.Transform(Model.Bids.Value, resp.Bids);
                Model.Bids.OriginalValue = Model.Bids.Value;
            }




            if (resp.AllBids != null && resp.AllBids.Count > 0)
            {
                Model.AllBids.Value = TenderingModelsAdapter.Transform(Model.AllBids.Value, resp.AllBids);
                Model.AllBids.OriginalValue = Model.AllBids.Value;
            }




            if (resp.QualifiedBids != null && resp.QualifiedBids.Count > 0)
            {
                Model.QualifiedBids.Value = TenderingModelsAdapter.Transform(Model.QualifiedBids.Value, resp.QualifiedBids);
                Model.QualifiedBids.OriginalValue = Model.QualifiedBids.Value;
            }




            // The data sheet goes through the tendering adapter, not the data sheet adapter used
            // for DivisionInformations further down.
            if (resp.CurrentDataSheet != null)
            {
                Model.CurrentDataSheet.Value = TenderingModelsAdapter.Transform(Model.CurrentDataSheet.Value, resp.CurrentDataSheet);
                Model.CurrentDataSheet.OriginalValue = Model.CurrentDataSheet.Value;
            }




            if (resp.DataSheetType != null)
            {
                Model.DataSheetType.Value = resp.DataSheetType;
                Model.DataSheetType.OriginalValue = Model.DataSheetType.Value;
            }




            if (resp.CurrentRequestDivision != null)
            {
                Model.CurrentRequestDivision.Value = TenderingSupportModelsAdapter.Transform(Model.CurrentRequestDivision.Value, resp.CurrentRequestDivision);
                Model.CurrentRequestDivision.OriginalValue = Model.CurrentRequestDivision.Value;
            }




            // Request divisions are mapped by the common models adapter. The single current
            // division above uses the tendering support adapter.
            if (resp.RequestDivisions != null && resp.RequestDivisions.Count > 0)
            {
                Model.RequestDivisions.Value = CommonModelsAdapter.Transform(Model.RequestDivisions.Value, resp.RequestDivisions);
                Model.RequestDivisions.OriginalValue = Model.RequestDivisions.Value;
            }




            // Lot identifiers are rebuilt as a new tree of string nodes, in the same way as
            // RoundsSelection. For example, two identifiers give a node with two StringValueNode
            // children.
            if (resp.LotsSelectedIdentifier != null && resp.LotsSelectedIdentifier.Count > 0)
            {
                // A fresh root is created on every fill, so identifiers from an earlier fill are
                // not kept once the response supplies a non-empty list.
                Model.LotsSelectedIdentifier.Value = new NodeBase<StringValueNode>();
                Model.LotsSelectedIdentifier.OriginalValue = Model.LotsSelectedIdentifier.Value;

                foreach (var item in resp.LotsSelectedIdentifier.Items)
                {
                    Model.LotsSelectedIdentifier.Value.AddChildNode(new StringValueNode(item));
                }
            }




            // The enable flag is filled separately from the identifier list. One can be set
            // without the other, depending on which the response provides.
            if (resp.LotsSelectedIdentifierEnabled != null)
            {
                Model.LotsSelectedIdentifierEnabled.Value = resp.LotsSelectedIdentifierEnabled;
                Model.LotsSelectedIdentifierEnabled.OriginalValue = Model.LotsSelectedIdentifierEnabled.Value;
            }




            // UseDataSheetSummary and DataSheetSummaryDisplayed are two separate response values,
            // each guarded by its own null check.
            if (resp.UseDataSheetSummary != null)
            {
                Model.UseDataSheetSummary.Value = resp.UseDataSheetSummary;
                Model.UseDataSheetSummary.OriginalValue = Model.UseDataSheetSummary.Value;
            }




            if (resp.DataSheetSummaryDisplayed != null)
            {
                Model.DataSheetSummaryDisplayed.Value = resp.DataSheetSummaryDisplayed;
                Model.DataSheetSummaryDisplayed.OriginalValue = Model.DataSheetSummaryDisplayed.Value;
            }




            if (resp.DivisionInformations != null && resp.DivisionInformations.Count > 0)
            {
                Model.DivisionInformations.Value = DataSheetModelsAdapter.Transform(Model.DivisionInformations.Value, resp.DivisionInformations);
                Model.DivisionInformations.OriginalValue = Model.DivisionInformations.Value;
            }




            if (resp.CategorizationSystemUniqueName != null)
            {
                Model.CategorizationSystemUniqueName.Value = resp.CategorizationSystemUniqueName;
                Model.CategorizationSystemUniqueName.OriginalValue = Model.CategorizationSystemUniqueName.Value;
            }




            if (resp.InvitationScopes != null && resp.InvitationScopes.Count > 0)
            {
                Model.InvitationScopes.Value = TenderingModelsAdapter.Transform(Model.InvitationScopes.Value, resp.InvitationScopes);
                Model.InvitationScopes.OriginalValue = Model.InvitationScopes.Value;
            }




            if (resp.OrderTypes != null && resp.OrderTypes.Count > 0)
            {
                Model.OrderTypes.Value = TenderingModelsAdapter.Transform(Model.OrderTypes.Value, resp.OrderTypes);
                Model.OrderTypes.OriginalValue = Model.OrderTypes.Value;
            }




            // The approval model key is copied as-is, with no mapping.
            if (resp.TaskApprovalModelKey != null)
            {
                Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
                Model.TaskApprovalModelKey.OriginalValue = Model.TaskApprovalModelKey.Value;
            }




            // A null NumberInvitedCompanies leaves the model's count unchanged rather than setting
            // it to zero.
            if (resp.NumberInvitedCompanies != null)
            {
                Model.NumberInvitedCompanies.Value = resp.NumberInvitedCompanies;
                Model.NumberInvitedCompanies.OriginalValue = Model.NumberInvitedCompanies.Value;
            }




            // The hook runs after all properties have been processed, whether or not any of them
            // were filled. Code in it therefore sees every value this method assigned.
            OnAfterFillModel();
        }

        #endregion
        
    }
}
