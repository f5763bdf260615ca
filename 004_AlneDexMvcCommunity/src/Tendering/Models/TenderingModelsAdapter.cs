/*
 * Converts the view-side contract invoice model, and trees of such models, into the service data
 * contracts sent through the SOA layer. The single-model Transform copies each field only when the
 * model's wrapper for it is present and reports HasValue, so unset fields keep the contract's
 * defaults. Attachment collections and id lists are handed to the documents and SOA adapters.
 * Audit data is filled last. The tree overload walks a node's direct children and sends each one
 * through the single-model Transform.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;

using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Procurement;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region Contract Invoice

        /// <summary>
        /// Builds a ContractInvoiceDataContract from a ContractInvoiceModel and returns null when
        /// the model is null. No contract property is written unless the model explicitly carries a
        /// value for it, so callers can tell a missing value from a deliberate default.
        /// </summary>
        public static ContractInvoiceDataContract Transform(ContractInvoiceModel model)
        {
            // Starts as null so that a null model falls straight through to the return without
            // creating an object.
            ContractInvoiceDataContract instance = null;

            if (model != null)
            {
                instance = new ContractInvoiceDataContract();

                if (model != null)
                    instance.InternalUID = model.InternalUID;

                // Every scalar field follows the same guard: the wrapper reference must be
                // non-null and HasValue must be true before its Value is read. For example, a
                // model with only InvoiceNumber set produces a contract where InvoiceNumber is
                // filled and every other scalar keeps its default.
                if (model.ContractUniqueIdentifer != null && model.ContractUniqueIdentifer.HasValue)
                    instance.ContractUniqueIdentifer = model.ContractUniqueIdentifer.Value;

                // This wrapper's Value is itself unwrapped again with a second .Value, unlike
                // plain fields such as PaymentId. BaseState, ApprovalState, IsIBCValid and Id
                // below use the same two-step unwrap.
                if (model.IsBuyerSide != null && model.IsBuyerSide.HasValue)
                    instance.IsBuyerSide = model.IsBuyerSide.Value.Value;

                if (model.PaymentId != null && model.PaymentId.HasValue)
                    instance.PaymentId = model.PaymentId.Value;

                if (model.InvoiceNumber != null && model.InvoiceNumber.HasValue)
                    instance.InvoiceNumber = model.InvoiceNumber.Value;

                if (model.AuthorizationCode != null && model.AuthorizationCode.HasValue)
                    instance.AuthorizationCode = model.AuthorizationCode.Value;

                if (model.IssueDate != null && model.IssueDate.HasValue)
                    instance.IssueDate = model.IssueDate.Value;

                if (model.DueDate != null && model.DueDate.HasValue)
                    instance.DueDate = model.DueDate.Value;

                if (model.NetValue != null && model.NetValue.HasValue)
                    instance.NetValue = model.NetValue.Value;

                if (model.TotalValue != null && model.TotalValue.HasValue)
                    instance.TotalValue = model.TotalValue.Value;

                if (model.Notes != null && model.Notes.HasValue)
                    instance.Notes = model.Notes.Value;

                if (model.OriginalDeliveryDate != null && model.OriginalDeliveryDate.HasValue)
                    instance.OriginalDeliveryDate = model.OriginalDeliveryDate.Value;

                if (model.CaseNumber != null && model.CaseNumber.HasValue)
                    instance.CaseNumber = model.CaseNumber.Value;

                if (model.PaymentPlanValue != null && model.PaymentPlanValue.HasValue)
                    instance.PaymentPlanValue = model.PaymentPlanValue.Value;

                if (model.ExpectedTotalValue != null && model.ExpectedTotalValue.HasValue)
                    instance.ExpectedTotalValue = model.ExpectedTotalValue.Value;

                if (model.ExpectedInvoiceIssueDate != null && model.ExpectedInvoiceIssueDate.HasValue)
                    instance.ExpectedInvoiceIssueDate = model.ExpectedInvoiceIssueDate.Value;

                // Collections use only a null check, with no HasValue test. A non-null attachment
                // collection is converted by DocumentsModelsAdapter.TransformToCUDList before it
                // is assigned.
                if (model.SupplierAttachments != null)
                    instance.SupplierAttachments = DocumentsModelsAdapter.TransformToCUDList(model.SupplierAttachments);

                // Attachment id lists are converted through SOAAdapter.Transform rather than
                // assigned directly. Like the attachments, they are skipped only when the list is
                // null.
                if (model.InvoiceSupplierAttachmentsIds != null)
                    instance.InvoiceSupplierAttachmentsIds = SOAAdapter.Transform(model.InvoiceSupplierAttachmentsIds);

                if (model.OriginalReceptionDate != null && model.OriginalReceptionDate.HasValue)
                    instance.OriginalReceptionDate = model.OriginalReceptionDate.Value;

                if (model.PaymentEstimatedDate != null && model.PaymentEstimatedDate.HasValue)
                    instance.PaymentEstimatedDate = model.PaymentEstimatedDate.Value;

                if (model.AmortizationPercentage != null && model.AmortizationPercentage.HasValue)
                    instance.AmortizationPercentage = model.AmortizationPercentage.Value;

                if (model.AmortizationValue != null && model.AmortizationValue.HasValue)
                    instance.AmortizationValue = model.AmortizationValue.Value;

                if (model.ValueToPay != null && model.ValueToPay.HasValue)
                    instance.ValueToPay = model.ValueToPay.Value;

                if (model.BuyerAttachments != null)
                    instance.BuyerAttachments = DocumentsModelsAdapter.TransformToCUDList(model.BuyerAttachments);

                if (model.InvoiceBuyerAttachmentsIds != null)
                    instance.InvoiceBuyerAttachmentsIds = SOAAdapter.Transform(model.InvoiceBuyerAttachmentsIds);

                if (model.BaseState != null && model.BaseState.HasValue)
                    instance.BaseState = model.BaseState.Value.Value;

                if (model.ApprovalState != null && model.ApprovalState.HasValue)
                    instance.ApprovalState = model.ApprovalState.Value.Value;

                if (model.ApprovalUser != null && model.ApprovalUser.HasValue)
                    instance.ApprovalUser = model.ApprovalUser.Value;

                if (model.ApprovalDate != null && model.ApprovalDate.HasValue)
                    instance.ApprovalDate = model.ApprovalDate.Value;

                if (model.RejectReason != null && model.RejectReason.HasValue)
                    instance.RejectReason = model.RejectReason.Value;

                if (model.CancelReason != null && model.CancelReason.HasValue)
                    instance.CancelReason = model.CancelReason.Value;

                if (model.IsPaid != null && model.IsPaid.HasValue)
                    instance.IsPaid = model.IsPaid.Value;

                if (model.RealPaymentDate != null && model.RealPaymentDate.HasValue)
                    instance.RealPaymentDate = model.RealPaymentDate.Value;

                if (model.AssociatedExecutionPlanItemName != null && model.AssociatedExecutionPlanItemName.HasValue)
                    instance.AssociatedExecutionPlanItemName = model.AssociatedExecutionPlanItemName.Value;

                if (model.AssociatedBudgetItemCode != null && model.AssociatedBudgetItemCode.HasValue)
                    instance.AssociatedBudgetItemCode = model.AssociatedBudgetItemCode.Value;

                if (model.AssociatedBudgetItemId != null && model.AssociatedBudgetItemId.HasValue)
                    instance.AssociatedBudgetItemId = model.AssociatedBudgetItemId.Value;

                if (model.OriginatedOnProcurementContract != null && model.OriginatedOnProcurementContract.HasValue)
                    instance.OriginatedOnProcurementContract = model.OriginatedOnProcurementContract.Value;

                if (model.ObligedInvoiceElectronically != null && model.ObligedInvoiceElectronically.HasValue)
                    instance.ObligedInvoiceElectronically = model.ObligedInvoiceElectronically.Value;

                if (model.CUFECode != null && model.CUFECode.HasValue)
                    instance.CUFECode = model.CUFECode.Value;

                if (model.CUFEValidatedBySupplier != null && model.CUFEValidatedBySupplier.HasValue)
                    instance.CUFEValidatedBySupplier = model.CUFEValidatedBySupplier.Value;

                // Spreadsheets are converted by this class's own TransformToCUDList overload, not
                // by the documents adapter that handles the attachment lists.
                if (model.Spreadsheets != null)
                    instance.Spreadsheets = TransformToCUDList(model.Spreadsheets);

                if (model.IsIBCValid != null && model.IsIBCValid.HasValue)
                    instance.IsIBCValid = model.IsIBCValid.Value.Value;

                // Id is set through the same two-step unwrap. A model without an Id leaves the
                // contract's Id at its default.
                if (model.Id != null && model.Id.HasValue)
                    instance.Id = model.Id.Value.Value;

                if (model.ContractCurrencyCode != null && model.ContractCurrencyCode.HasValue)
                    instance.ContractCurrencyCode = model.ContractCurrencyCode.Value;

                // Runs after every field copy, so the audit fields it fills are set on the fully
                // built contract.
                ModelHelper.FillAuditData(instance, model);
            }
            return instance;
        }

        /// <summary>
        /// Converts a tree node into a CustomListDataContract of invoice contracts. Only the node's
        /// direct ChildNodes are visited, and the node's own Value is not converted.
        /// </summary>
        public static CustomListDataContract<ContractInvoiceDataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractInvoiceModelValueNode> models)
        {
            CustomListDataContract<ContractInvoiceDataContract> instance = null;

            // A null node and a node with no children both return null rather than an empty list,
            // so callers must handle null even when there is nothing to convert.
            if (models != null && models.HasChildNodes)
            {
                instance = new CustomListDataContract<ContractInvoiceDataContract>();
                // The Items list is created before the loop, so any node that passes the guard
                // yields a non-null Items collection.
                instance.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractInvoiceDataContract>();

                foreach (var item in models.ChildNodes)
                {

                    // Each child's Value goes through the single-model Transform and the results
                    // are added in ChildNodes order. A child whose Value is null adds a null entry
                    // to Items, because the single-model Transform returns null for a null model.
                    instance.Items.Add(TenderingModelsAdapter.Transform(item.Value));
                }
            }

            // Returns null when the guard failed. Otherwise it returns one item per direct child
            // node, so a node with three children gives three items.
            return instance;
        }

        #endregion Contract Invoice
    }
}
