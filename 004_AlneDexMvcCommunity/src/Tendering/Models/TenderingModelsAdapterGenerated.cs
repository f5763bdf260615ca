/*
 * Copies a ContractInvoiceDataContract from the service layer into a ContractInvoiceModel whose
 * properties each carry a current Value and an OriginalValue. For every property it copies,
 * Transform writes the same value into both slots, so the loaded data becomes the baseline that
 * later edits are compared against. Plain fields are assigned directly. Attachment lists go
 * through DocumentsModelsAdapter.Transform, id lists through
 * SOAAdapter.TransformToNodeCollectionBase, and Spreadsheets through another Transform overload of
 * this partial class. Audit data is filled last by ModelAdapterHelper.FillModelAudit, still inside
 * the check that the contract is not null.
 */
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.Helpers;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    #region ContractInvoiceModel


    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Transforms specified ContractInvoiceDataContract into ContractInvoiceModel model.
        /// </summary>
        /// <param name="model">Model to save into.</param>
        /// <param name="dc">Data Contract to transform.</param>
        /// <returns>Created &amp; filled model.</returns>
        public static ContractInvoiceModel Transform(ContractInvoiceModel model, ContractInvoiceDataContract dc)
        {
            // A null data contract skips all copying and audit filling, and the method returns the
            // model argument untouched, so Transform(null, null) returns null rather than an empty
            // model.
            if (dc != null)
            {
                // When a model is passed in, it is updated in place and the same instance is
                // returned. Only a null model causes a fresh ContractInvoiceModel to be created
                // before copying.
                model = model ?? new ContractInvoiceModel();
                // InternalUID is a plain assignment with no OriginalValue slot, unlike the wrapped
                // properties that follow.
                model.InternalUID = dc.InternalUID;
                // Id and IsBuyerSide have no null guard, so they are always overwritten from the
                // contract, even on a reused model. Setting OriginalValue from Value right after
                // makes the just-loaded value the unmodified baseline.
                model.Id.Value = dc.Id; 
                model.Id.OriginalValue = model.Id.Value;
                // From here on, each property is copied only when the contract value is non-null.
                // On a reused model, a null in the contract keeps the value the model already held
                // in both Value and OriginalValue instead of replacing it.
                if (dc.ContractUniqueIdentifer != null)
                {
                        model.ContractUniqueIdentifer.Value = dc.ContractUniqueIdentifer;
                        model.ContractUniqueIdentifer.OriginalValue = model.ContractUniqueIdentifer.Value;
                }
                model.IsBuyerSide.Value = dc.IsBuyerSide; 
                model.IsBuyerSide.OriginalValue = model.IsBuyerSide.Value;
                if (dc.PaymentId != null)
                {
                        model.PaymentId.Value = dc.PaymentId;
                        model.PaymentId.OriginalValue = model.PaymentId.Value;
                }
                if (dc.InvoiceNumber != null)
                {
                        model.InvoiceNumber.Value = dc.InvoiceNumber;
                        model.InvoiceNumber.OriginalValue = model.InvoiceNumber.Value;
                }
                if (dc.AuthorizationCode != null)
                {
                        model.AuthorizationCode.Value = dc.AuthorizationCode;
                        model.AuthorizationCode.OriginalValue = model.AuthorizationCode.Value;
                }
                // The date and amount fields are compared with null, so the contract carries them
                // as nullable values. A missing date simply leaves the model property as it was.
                if (dc.IssueDate != null)
                {
                        model.IssueDate.Value = dc.IssueDate;
                        model.IssueDate.OriginalValue = model.IssueDate.Value;
                }
                if (dc.DueDate != null)
                {
                        model.DueDate.Value = dc.DueDate;
                        model.DueDate.OriginalValue = model.DueDate.Value;
                }
                if (dc.NetValue != null)
                {
                        model.NetValue.Value = dc.NetValue;
                        model.NetValue.OriginalValue = model.NetValue.Value;
                }
                if (dc.TotalValue != null)
                {
                        model.TotalValue.Value = dc.TotalValue;
                        model.TotalValue.OriginalValue = model.TotalValue.Value;
                }
                if (dc.Notes != null)
                {
                        model.Notes.Value = dc.Notes;
                        model.Notes.OriginalValue = model.Notes.Value;
                }
                if (dc.OriginalDeliveryDate != null)
                {
                        model.OriginalDeliveryDate.Value = dc.OriginalDeliveryDate;
                        model.OriginalDeliveryDate.OriginalValue = model.OriginalDeliveryDate.Value;
                }
                if (dc.CaseNumber != null)
                {
                        model.CaseNumber.Value = dc.CaseNumber;
                        model.CaseNumber.OriginalValue = model.CaseNumber.Value;
                }
                if (dc.PaymentPlanValue != null)
                {
                        model.PaymentPlanValue.Value = dc.PaymentPlanValue;
                        model.PaymentPlanValue.OriginalValue = model.PaymentPlanValue.Value;
                }
                if (dc.ExpectedTotalValue != null)
                {
                        model.ExpectedTotalValue.Value = dc.ExpectedTotalValue;
                        model.ExpectedTotalValue.OriginalValue = model.ExpectedTotalValue.Value;
                }
                if (dc.ExpectedInvoiceIssueDate != null)
                {
                        model.ExpectedInvoiceIssueDate.Value = dc.ExpectedInvoiceIssueDate;
                        model.ExpectedInvoiceIssueDate.OriginalValue = model.ExpectedInvoiceIssueDate.Value;
                }
                if (dc.SupplierAttachments != null)
                {
                        // Supplier attachments are converted by the documents adapter, which
                        // receives the model's current attachment value as its first argument, the
                        // same model-then-contract pattern this method uses. OriginalValue is then
                        // set to whatever that call returns.
                        model.SupplierAttachments.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.SupplierAttachments.Value, dc.SupplierAttachments);
                        model.SupplierAttachments.OriginalValue = model.SupplierAttachments.Value;
                }
                if (dc.InvoiceSupplierAttachmentsIds != null)
                {
                        // The attachment id list is turned into a node collection from the
                        // contract alone, since the model's current collection is not passed to
                        // the conversion.
                        model.InvoiceSupplierAttachmentsIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.InvoiceSupplierAttachmentsIds);
                        // Unlike the attachment lists, the id collections get an extra MarkAsSaved
                        // call after both Value and OriginalValue are set.
                        model.InvoiceSupplierAttachmentsIds.OriginalValue = model.InvoiceSupplierAttachmentsIds.Value;
                        // Flag node collection as not modified (property initialized with values) //
                        model.InvoiceSupplierAttachmentsIds.MarkAsSaved();
                }
                if (dc.OriginalReceptionDate != null)
                {
                        model.OriginalReceptionDate.Value = dc.OriginalReceptionDate;
                        model.OriginalReceptionDate.OriginalValue = model.OriginalReceptionDate.Value;
                }
                if (dc.PaymentEstimatedDate != null)
                {
                        model.PaymentEstimatedDate.Value = dc.PaymentEstimatedDate;
                        model.PaymentEstimatedDate.OriginalValue = model.PaymentEstimatedDate.Value;
                }
                if (dc.AmortizationPercentage != null)
                {
                        model.AmortizationPercentage.Value = dc.AmortizationPercentage;
                        model.AmortizationPercentage.OriginalValue = model.AmortizationPercentage.Value;
                }
                if (dc.AmortizationValue != null)
                {
                        model.AmortizationValue.Value = dc.AmortizationValue;
                        model.AmortizationValue.OriginalValue = model.AmortizationValue.Value;
                }
                if (dc.ValueToPay != null)
                {
                        model.ValueToPay.Value = dc.ValueToPay;
                        model.ValueToPay.OriginalValue = model.ValueToPay.Value;
                }
                if (dc.BuyerAttachments != null)
                {
                        // Buyer attachments follow exactly the same path as supplier attachments
                        // above, including passing the model's current value into the documents
                        // adapter.
                        model.BuyerAttachments.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.BuyerAttachments.Value, dc.BuyerAttachments);
                        model.BuyerAttachments.OriginalValue = model.BuyerAttachments.Value;
                }
                if (dc.InvoiceBuyerAttachmentsIds != null)
                {
                        // Buyer attachment ids mirror the supplier ids: converted from the
                        // contract only, given a baseline, then marked as saved.
                        model.InvoiceBuyerAttachmentsIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.InvoiceBuyerAttachmentsIds);
                        model.InvoiceBuyerAttachmentsIds.OriginalValue = model.InvoiceBuyerAttachmentsIds.Value;
                        // Flag node collection as not modified (property initialized with values) //
                        model.InvoiceBuyerAttachmentsIds.MarkAsSaved();
                }
                // The state, approval, rejection and cancellation fields are each copied on their
                // own. None of them is checked against another, so the model takes whatever
                // combination the contract holds.
                if (dc.BaseState != null)
                {
                        model.BaseState.Value = dc.BaseState;
                        model.BaseState.OriginalValue = model.BaseState.Value;
                }
                if (dc.ApprovalState != null)
                {
                        model.ApprovalState.Value = dc.ApprovalState;
                        model.ApprovalState.OriginalValue = model.ApprovalState.Value;
                }
                if (dc.ApprovalUser != null)
                {
                        model.ApprovalUser.Value = dc.ApprovalUser;
                        model.ApprovalUser.OriginalValue = model.ApprovalUser.Value;
                }
                if (dc.ApprovalDate != null)
                {
                        model.ApprovalDate.Value = dc.ApprovalDate;
                        model.ApprovalDate.OriginalValue = model.ApprovalDate.Value;
                }
                if (dc.RejectReason != null)
                {
                        model.RejectReason.Value = dc.RejectReason;
                        model.RejectReason.OriginalValue = model.RejectReason.Value;
                }
                if (dc.CancelReason != null)
                {
                        model.CancelReason.Value = dc.CancelReason;
                        model.CancelReason.OriginalValue = model.CancelReason.Value;
                }
                // IsPaid is null-checked, while IsBuyerSide is not. A null IsPaid therefore leaves
                // the model's earlier payment flag in place, whereas IsBuyerSide is always
                // replaced.
                if (dc.IsPaid != null)
                {
                        model.IsPaid.Value = dc.IsPaid;
                        model.IsPaid.OriginalValue = model.IsPaid.Value;
                }
                if (dc.RealPaymentDate != null)
                {
                        model.RealPaymentDate.Value = dc.RealPaymentDate;
                        model.RealPaymentDate.OriginalValue = model.RealPaymentDate.Value;
                }
                if (dc.AssociatedExecutionPlanItemName != null)
                {
                        model.AssociatedExecutionPlanItemName.Value = dc.AssociatedExecutionPlanItemName;
                        model.AssociatedExecutionPlanItemName.OriginalValue = model.AssociatedExecutionPlanItemName.Value;
                }
                if (dc.AssociatedBudgetItemCode != null)
                {
                        model.AssociatedBudgetItemCode.Value = dc.AssociatedBudgetItemCode;
                        model.AssociatedBudgetItemCode.OriginalValue = model.AssociatedBudgetItemCode.Value;
                }
                if (dc.AssociatedBudgetItemId != null)
                {
                        model.AssociatedBudgetItemId.Value = dc.AssociatedBudgetItemId;
                        model.AssociatedBudgetItemId.OriginalValue = model.AssociatedBudgetItemId.Value;
                }
                // The flags from here to CUFEValidatedBySupplier are copied as-is. No value is
                // derived from another field in this method.
                if (dc.OriginatedOnProcurementContract != null)
                {
                        model.OriginatedOnProcurementContract.Value = dc.OriginatedOnProcurementContract;
                        model.OriginatedOnProcurementContract.OriginalValue = model.OriginatedOnProcurementContract.Value;
                }
                if (dc.ObligedInvoiceElectronically != null)
                {
                        model.ObligedInvoiceElectronically.Value = dc.ObligedInvoiceElectronically;
                        model.ObligedInvoiceElectronically.OriginalValue = model.ObligedInvoiceElectronically.Value;
                }
                if (dc.CUFECode != null)
                {
                        model.CUFECode.Value = dc.CUFECode;
                        model.CUFECode.OriginalValue = model.CUFECode.Value;
                }
                if (dc.CUFEValidatedBySupplier != null)
                {
                        model.CUFEValidatedBySupplier.Value = dc.CUFEValidatedBySupplier;
                        model.CUFEValidatedBySupplier.OriginalValue = model.CUFEValidatedBySupplier.Value;
                }
                if (dc.Spreadsheets != null)
                {
                        // The unqualified Transform call is resolved by its argument types to an
                        // overload in this adapter class. Like the attachment calls, it receives
                        // the model's current Spreadsheets value as its target.
                        model.Spreadsheets.Value = Transform(model.Spreadsheets.Value, dc.Spreadsheets);
                        model.Spreadsheets.OriginalValue = model.Spreadsheets.Value;
                }
                if (dc.IsIBCValid != null)
                {
                        model.IsIBCValid.Value = dc.IsIBCValid;
                        model.IsIBCValid.OriginalValue = model.IsIBCValid.Value;
                }
                // This is the last wrapped property. Audit filling follows, with both model and
                // contract, and runs only on this non-null contract path, so a null contract never
                // touches the model's audit data.
                if (dc.ContractCurrencyCode != null)
                {
                        model.ContractCurrencyCode.Value = dc.ContractCurrencyCode;
                        model.ContractCurrencyCode.OriginalValue = model.ContractCurrencyCode.Value;
                }
                // Model audit //
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            // Callers must use the returned reference, because when they passed a null model it is
            // the only reference to the newly created one.
            return model;
        }
    }

    #endregion
}
