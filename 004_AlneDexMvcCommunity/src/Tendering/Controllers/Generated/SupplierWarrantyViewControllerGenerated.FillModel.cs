/*
 * Copies the data of an init response for the supplier warranty view into this controller's model,
 * one field at a time. Each response field is checked first: a null field, or an empty collection,
 * is skipped, and the model keeps what it already held for it. Plain values are assigned directly.
 * Nested objects and lists go through `TenderingModelsAdapter.Transform` or
 * `SupportDataModelsAdapter.Transform`. Each copied node then gets its `OriginalValue` set from
 * the `Value` just stored, and `OnAfterFillModel` runs once all fields are done.
 */
using AlneDex.Mvc.Community.Tendering.Models;using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;using AlneDex.Services.Community.Contracts.Tendering;using Fenlalio.CommonLibrary.MvcLib.TreeModel;using System;using Fenlalio.CommonLibrary.MvcLib;using System.Web.Mvc;using AlneDex.Mvc.Community.SupportData.Models;using Fenlalio.CommonLibrary.MvcLib.Controllers;using Fenlalio.CommonLibrary.MvcLib.Common;using System.Collections.Generic;using System.Linq;using Fenlalio.CommonLibrary.MvcLib.Configuration;using AlneDex.CommonBusiness.Mvc;using AlneDex.Services.Community.Entities;using AlneDex.Services.Community.Contracts;using Fenlalio.CommonLibrary.Utils;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides a base class for a view controller.
    /// </summary>
    public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<SupplierWarrantyViewModel>
    {
        /// <summary>
        /// This method is responsible for filling up the model with the data returned by the response. 
        /// </summary>
        ///
        ///<remarks>
        /// This is an generated method, not intended to be changed any time soon. 
        /// Please don't use this method directly for custom functionality! 
        /// You can customize this element's behavior by overriding the FillModel method with the same signature from its inheritance hierarchy.
        ///</remarks>
        ///
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitSupplierWarrantyViewModelResponseMessage resp)
        { 

            
            // A null response field means the model node is left untouched, so its earlier `Value`
            // and `OriginalValue` both survive; every scalar field below follows this pattern.
            if (resp.IsFromMarketplace != null)
            {
                this.Model.IsFromMarketplace.Value = resp.IsFromMarketplace;
                // `OriginalValue` is read back from the model's `Value` rather than taken from
                // `resp`, so both hold whatever the node stored after the assignment.
                this.Model.IsFromMarketplace.OriginalValue = this.Model.IsFromMarketplace.Value;
            }

            if (resp.CurrentWarranty != null)
            {
                // The model's current value is passed to the adapter together with the response
                // part, and the adapter's result replaces `Value`.
                this.Model.CurrentWarranty.Value = TenderingModelsAdapter.Transform(this.Model.CurrentWarranty.Value, resp.CurrentWarranty);                
                this.Model.CurrentWarranty.OriginalValue = this.Model.CurrentWarranty.Value;
            }

            // Lists are copied only when they are non-null and hold at least one entry. A response
            // with zero purposes therefore does not clear the list; the model keeps its previous
            // purposes and their `OriginalValue`.
            if (resp.WarrantyPurposesAuxList != null && resp.WarrantyPurposesAuxList.Count > 0)
            {
                this.Model.WarrantyPurposesAuxList.Value = TenderingModelsAdapter.Transform(this.Model.WarrantyPurposesAuxList.Value, resp.WarrantyPurposesAuxList);
                this.Model.WarrantyPurposesAuxList.OriginalValue = this.Model.WarrantyPurposesAuxList.Value;
            }

            if (resp.IsBuyerSide != null)
            {
                this.Model.IsBuyerSide.Value = resp.IsBuyerSide;
                this.Model.IsBuyerSide.OriginalValue = this.Model.IsBuyerSide.Value;
            }

            if (resp.IsSeriousnessOfTheOffer != null)
            {
                this.Model.IsSeriousnessOfTheOffer.Value = resp.IsSeriousnessOfTheOffer;
                this.Model.IsSeriousnessOfTheOffer.OriginalValue = this.Model.IsSeriousnessOfTheOffer.Value;
            }

            // The warranty type, subtype and purpose type lists use the same non-empty rule and
            // the same adapter as the purposes list.
            if (resp.WarrantyTypes != null && resp.WarrantyTypes.Count > 0)
            {
                this.Model.WarrantyTypes.Value = TenderingModelsAdapter.Transform(this.Model.WarrantyTypes.Value, resp.WarrantyTypes);
                this.Model.WarrantyTypes.OriginalValue = this.Model.WarrantyTypes.Value;
            }

            if (resp.WarrantySubTypes != null && resp.WarrantySubTypes.Count > 0)
            {
                this.Model.WarrantySubTypes.Value = TenderingModelsAdapter.Transform(this.Model.WarrantySubTypes.Value, resp.WarrantySubTypes);
                this.Model.WarrantySubTypes.OriginalValue = this.Model.WarrantySubTypes.Value;
            }

            if (resp.WarrantyPurposeTypes != null && resp.WarrantyPurposeTypes.Count > 0)
            {
                this.Model.WarrantyPurposeTypes.Value = TenderingModelsAdapter.Transform(this.Model.WarrantyPurposeTypes.Value, resp.WarrantyPurposeTypes);
                this.Model.WarrantyPurposeTypes.OriginalValue = this.Model.WarrantyPurposeTypes.Value;
            }

            if (resp.CurrencyCode != null)
            {
                this.Model.CurrencyCode.Value = resp.CurrencyCode;
                this.Model.CurrencyCode.OriginalValue = this.Model.CurrencyCode.Value;
            }

            if (resp.TotalDecimalPlaces != null)
            {
                this.Model.TotalDecimalPlaces.Value = resp.TotalDecimalPlaces;
                this.Model.TotalDecimalPlaces.OriginalValue = this.Model.TotalDecimalPlaces.Value;
            }

            // The fiduciary entity choices go through `SupportDataModelsAdapter` instead of
            // `TenderingModelsAdapter`, with the same non-null, non-empty guard.
            if (resp.FiduciaryEntitiesChoices != null && resp.FiduciaryEntitiesChoices.Count > 0)
            {
                this.Model.FiduciaryEntitiesChoices.Value = SupportDataModelsAdapter.Transform(this.Model.FiduciaryEntitiesChoices.Value, resp.FiduciaryEntitiesChoices);
                this.Model.FiduciaryEntitiesChoices.OriginalValue = this.Model.FiduciaryEntitiesChoices.Value;
            }

            if (resp.WarrantyPurposeModalTitle != null)
            {
                this.Model.WarrantyPurposeModalTitle.Value = resp.WarrantyPurposeModalTitle;
                this.Model.WarrantyPurposeModalTitle.OriginalValue = this.Model.WarrantyPurposeModalTitle.Value;
            }

            if (resp.WarrantyPurposeInEdition != null)
            {
                // The purpose in edition is a single object, so only a null check applies before
                // it is passed through the adapter with the model's current value.
                this.Model.WarrantyPurposeInEdition.Value = TenderingModelsAdapter.Transform(this.Model.WarrantyPurposeInEdition.Value, resp.WarrantyPurposeInEdition);                
                this.Model.WarrantyPurposeInEdition.OriginalValue = this.Model.WarrantyPurposeInEdition.Value;
            }

            if (resp.SelectedDocuments != null && resp.SelectedDocuments.Count > 0)
            {
                // This field is built differently from the others. A fresh
                // `NodeBase<Int64ValueNode>` replaces any earlier node, so previously selected
                // documents are discarded rather than merged with the new ones.
                this.Model.SelectedDocuments.Value = new NodeBase<Int64ValueNode>();
                // `OriginalValue` is assigned before the loop adds any children, unlike the other
                // fields, which set it after `Value` is complete.
                this.Model.SelectedDocuments.OriginalValue = this.Model.SelectedDocuments.Value;
                // Each entry of `Items` becomes one child node, in iteration order. For example,
                // items 5 and 9 produce two `Int64ValueNode` children holding 5 and 9.
                foreach (var item in resp.SelectedDocuments.Items)
                {
                    this.Model.SelectedDocuments.Value.AddChildNode(new Int64ValueNode(item));
                }
            }

            // The four button availability flags are copied as plain values. A null flag leaves
            // the model's earlier flag unchanged rather than turning it off.
            if (resp.ConfirmButtonAvailable != null)
            {
                this.Model.ConfirmButtonAvailable.Value = resp.ConfirmButtonAvailable;
                this.Model.ConfirmButtonAvailable.OriginalValue = this.Model.ConfirmButtonAvailable.Value;
            }

            if (resp.ConfirmModificationButtonAvailable != null)
            {
                this.Model.ConfirmModificationButtonAvailable.Value = resp.ConfirmModificationButtonAvailable;
                this.Model.ConfirmModificationButtonAvailable.OriginalValue = this.Model.ConfirmModificationButtonAvailable.Value;
            }

            if (resp.ApproveWarrantyButtonAvailable != null)
            {
                this.Model.ApproveWarrantyButtonAvailable.Value = resp.ApproveWarrantyButtonAvailable;
                this.Model.ApproveWarrantyButtonAvailable.OriginalValue = this.Model.ApproveWarrantyButtonAvailable.Value;
            }

            if (resp.ConfirmApproveButtonAvailable != null)
            {
                this.Model.ConfirmApproveButtonAvailable.Value = resp.ConfirmApproveButtonAvailable;
                this.Model.ConfirmApproveButtonAvailable.OriginalValue = this.Model.ConfirmApproveButtonAvailable.Value;
            }

            if (resp.WarrantyCatalogName != null)
            {
                this.Model.WarrantyCatalogName.Value = resp.WarrantyCatalogName;
                this.Model.WarrantyCatalogName.OriginalValue = this.Model.WarrantyCatalogName.Value;
            }

            if (resp.IsFromContractNotice != null)
            {
                this.Model.IsFromContractNotice.Value = resp.IsFromContractNotice;
                this.Model.IsFromContractNotice.OriginalValue = this.Model.IsFromContractNotice.Value;
            }

            // Approval information is assigned directly, without an adapter, like the scalar
            // fields.
            if (resp.ApprovalInformation != null)
            {
                this.Model.ApprovalInformation.Value = resp.ApprovalInformation;
                this.Model.ApprovalInformation.OriginalValue = this.Model.ApprovalInformation.Value;
            }

            // The hook runs on every call, even when every response field was null and nothing was
            // copied, so derived classes can adjust the fully filled model.
            OnAfterFillModel();
        }
    }
}
