/*
 * Copies a contract invoice data contract from the tendering service onto a ContractInvoiceModel,
 * one property at a time, and returns the filled model. Each model property exposes a Value and an
 * OriginalValue. Both are set to the incoming value, so the model starts out matching what was
 * loaded. Most contract fields are copied only when they are not null, so a model passed in keeps
 * its earlier data for any field the contract leaves null. Attachments and spreadsheets are handed
 * to other Transform overloads, and the two attachment ID lists are converted by SOAAdapter and
 * then marked as saved.
 */
using AlneDex.CommonBusiness.Mvc.Models.Common.BudgetManagement.UserBudgetItem;
using AlneDex.CommonBusiness.Mvc.Models.Common.ProcInstitutionConfiguration;
using AlneDex.CommonBusiness.Mvc.Models.Tendering;
using AlneDex.Mvc.Community.Activities.Models;
using AlneDex.Mvc.Community.Activities.Models.Adapter;
using AlneDex.Mvc.Community.Contracts.Models;
using AlneDex.Mvc.Community.EnquiryForm.Models;
using AlneDex.Mvc.Community.Tendering.Models.PreProcedureScheduleMilestone;
using AlneDex.Mvc.Community.Tendering.Models.TenderingProcedureDocument;
using AlneDex.Mvc.Community.Tendering.Models.TenderingProcedureItem;
using AlneDex.Mvc.Community.Tendering.Models.TenderingProcedureQuotation;
using AlneDex.Mvc.Community.Tendering.Transformation;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Client.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {

        #region Transform Methods

        /// <summary>
        /// Callers must use the returned reference. When model is null a new instance is created
        /// and returned, so the argument itself may not be the object that was filled. When dc is
        /// null nothing is created, and the method returns whatever model was passed in, null
        /// included.
        /// </summary>
        public static ContractInvoiceModel Transform(ContractInvoiceModel model, ContractInvoiceCreateDataContract dc)
        {
            // A null contract skips all copying, so calling Transform(null, null) returns null
            // rather than an empty model.
            if (dc != null)
            {
                // An existing model is reused rather than replaced, which lets the null checks
                // below leave its current values in place for fields the contract does not carry.
                model = model ?? new ContractInvoiceModel();

                // InternalUID is a plain property with no Value/OriginalValue pair, so it has no
                // original value to reset.
                model.InternalUID = dc.InternalUID;
                // Id is copied without a null check, so the contract's Id always overwrites the
                // model's, even when the model is being reused.
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just assigned makes the property look
                // unchanged relative to the loaded data. Every field below repeats this pairing,
                // and a new field needs both assignments to behave the same way.
                model.Id.OriginalValue = model.Id.Value;
                // From here on, a null field in the contract means "leave the model alone", not
                // "clear it". The model's current Value and OriginalValue both stay as they were.
                if (dc.ContractUniqueIdentifer != null)
                {
                    model.ContractUniqueIdentifer.Value = dc.ContractUniqueIdentifer;
                    model.ContractUniqueIdentifer.OriginalValue = model.ContractUniqueIdentifer.Value;
                }
                // IsBuyerSide, like Id, is copied unconditionally, so it is always refreshed from
                // the contract.
                model.IsBuyerSide.Value = dc.IsBuyerSide;
                model.IsBuyerSide.OriginalValue = model.IsBuyerSide.Value;
                if (dc.PaymentId != null)
                {
                    model.PaymentId.Value = dc.PaymentId;
                    model.PaymentId.OriginalValue = model.PaymentId.Value;
                }
                // Example: a reused model holding InvoiceNumber "A1", given a contract whose
                // InvoiceNumber is null, still returns InvoiceNumber "A1" with OriginalValue "A1".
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
                // NetValue and TotalValue are checked and copied independently. Nothing here
                // recalculates one from the other or checks that they agree.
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
                // The attachment collection is converted by DocumentsModelsAdapter.Transform. It
                // receives the model's current Value as its first argument and the result replaces
                // Value.
                if (dc.SupplierAttachments != null)
                {
                    model.SupplierAttachments.Value = DocumentsModelsAdapter.Transform(model.SupplierAttachments.Value, dc.SupplierAttachments);
                    model.SupplierAttachments.OriginalValue = model.SupplierAttachments.Value;
                }
                if (dc.InvoiceSupplierAttachmentsIds != null)
                {
                    // The ID list is rebuilt through SOAAdapter.TransformToNodeCollectionBase, and
                    // the result is assigned as the new Value rather than merged into the old one.
                    model.InvoiceSupplierAttachmentsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.InvoiceSupplierAttachmentsIds);
                    model.InvoiceSupplierAttachmentsIds.OriginalValue = model.InvoiceSupplierAttachmentsIds.Value;
                    // MarkAsSaved is called only on the two attachment ID collections. Other
                    // properties are brought into a loaded state solely by the OriginalValue
                    // assignment.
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
                // AmortizationPercentage and AmortizationValue are copied as delivered. Neither is
                // derived from the other, so both come only from the contract.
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
                // ValueToPay is copied directly from the contract and is not computed from
                // NetValue, TotalValue or the amortization fields.
                if (dc.ValueToPay != null)
                {
                    model.ValueToPay.Value = dc.ValueToPay;
                    model.ValueToPay.OriginalValue = model.ValueToPay.Value;
                }
                // Buyer attachments follow the same route as the supplier attachments above,
                // through DocumentsModelsAdapter with the current Value passed in.
                if (dc.BuyerAttachments != null)
                {
                    model.BuyerAttachments.Value = DocumentsModelsAdapter.Transform(model.BuyerAttachments.Value, dc.BuyerAttachments);
                    model.BuyerAttachments.OriginalValue = model.BuyerAttachments.Value;
                }
                // The buyer ID list is handled like the supplier list: converted, given a matching
                // OriginalValue, then marked as saved.
                if (dc.InvoiceBuyerAttachmentsIds != null)
                {
                    model.InvoiceBuyerAttachmentsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.InvoiceBuyerAttachmentsIds);
                    model.InvoiceBuyerAttachmentsIds.OriginalValue = model.InvoiceBuyerAttachmentsIds.Value;
                    model.InvoiceBuyerAttachmentsIds.MarkAsSaved();
                }
                // BaseState and ApprovalState are set independently, and nothing here enforces any
                // relation between them or the approval user and date below.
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
                // IsPaid is compared with null, so a contract that omits it keeps the model's
                // current flag instead of resetting it to false.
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
                // CUFECode and CUFEValidatedBySupplier are separate checks, so one can update
                // while the other keeps its earlier model value.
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
                // Spreadsheets is filled by another Transform overload of this same adapter class.
                // The overload is chosen by the type of dc.Spreadsheets, and it receives the
                // model's current Value.
                if (dc.Spreadsheets != null)
                {
                    model.Spreadsheets.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(model.Spreadsheets.Value, dc.Spreadsheets);
                    model.Spreadsheets.OriginalValue = model.Spreadsheets.Value;
                }
                // IsIBCValid follows the same null-means-keep rule as the other optional flags.
                if (dc.IsIBCValid != null)
                {
                    model.IsIBCValid.Value = dc.IsIBCValid;
                    model.IsIBCValid.OriginalValue = model.IsIBCValid.Value;
                }
                // ContractCurrencyCode is the last field copied. No currency conversion is applied
                // to the monetary values above.
                if (dc.ContractCurrencyCode != null)
                {
                    model.ContractCurrencyCode.Value = dc.ContractCurrencyCode;
                    model.ContractCurrencyCode.OriginalValue = model.ContractCurrencyCode.Value;
                }
            }
            // Reached both when dc was null and after copying, so the return value is either the
            // untouched argument or the populated model.
            return model;
        }
        #endregion
    }
}
