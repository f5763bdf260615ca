/*
 * Converts invoice models from the MVC layer into create data contracts for the community
 * services, either for one model or for every child of a tree node. The single-model overload
 * copies a field only when the model's wrapper for it exists and reports a value, so unset fields
 * keep the data contract's defaults. Attachment, attachment-id and spreadsheet collections are
 * handed to other adapter methods for conversion. The tree overload calls the single-model
 * overload once per child node and collects the results in the order the children are enumerated.
 */
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Invoice;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {

        /// <summary>
        /// Builds one create data contract from a model; a null model gives null rather than an
        /// empty contract.
        /// </summary>
        public static ContractInvoiceCreateDataContract TransformToCreate(ContractInvoiceModel model)
        {
            // Stays null unless a model is supplied, which is how callers tell that no model was
            // given.
            ContractInvoiceCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new ContractInvoiceCreateDataContract();

                // InternalUID is copied without any HasValue test, unlike the wrapped fields
                // below.
                if (model != null) dataContract.InternalUID = model.InternalUID;
                // Each wrapped field passes two tests: the wrapper must exist, and HasValue must
                // report a set value. For example, an InvoiceNumber wrapper that exists but has
                // HasValue false leaves dataContract.InvoiceNumber at its default instead of
                // overwriting it.
                if (model.ContractUniqueIdentifer != null && model.ContractUniqueIdentifer.HasValue) dataContract.ContractUniqueIdentifer = (string)model.ContractUniqueIdentifer.Value;
                // This field and the others read through .Value.Value hold a second layer inside
                // the wrapper. The inner Value is unwrapped and cast to the data contract's type.
                if (model.IsBuyerSide != null && model.IsBuyerSide.HasValue) dataContract.IsBuyerSide = (bool)model.IsBuyerSide.Value.Value;
                if (model.PaymentId != null && model.PaymentId.HasValue) dataContract.PaymentId = model.PaymentId.Value;
                if (model.InvoiceNumber != null && model.InvoiceNumber.HasValue) dataContract.InvoiceNumber = (string)model.InvoiceNumber.Value;
                if (model.AuthorizationCode != null && model.AuthorizationCode.HasValue) dataContract.AuthorizationCode = (string)model.AuthorizationCode.Value;
                if (model.IssueDate != null && model.IssueDate.HasValue) dataContract.IssueDate = model.IssueDate.Value;
                if (model.DueDate != null && model.DueDate.HasValue) dataContract.DueDate = model.DueDate.Value;
                if (model.NetValue != null && model.NetValue.HasValue) dataContract.NetValue = model.NetValue.Value;
                if (model.TotalValue != null && model.TotalValue.HasValue) dataContract.TotalValue = model.TotalValue.Value;
                if (model.Notes != null && model.Notes.HasValue) dataContract.Notes = (string)model.Notes.Value;
                if (model.OriginalDeliveryDate != null && model.OriginalDeliveryDate.HasValue) dataContract.OriginalDeliveryDate = model.OriginalDeliveryDate.Value;
                if (model.CaseNumber != null && model.CaseNumber.HasValue) dataContract.CaseNumber = (string)model.CaseNumber.Value;
                if (model.PaymentPlanValue != null && model.PaymentPlanValue.HasValue) dataContract.PaymentPlanValue = model.PaymentPlanValue.Value;
                if (model.ExpectedTotalValue != null && model.ExpectedTotalValue.HasValue) dataContract.ExpectedTotalValue = model.ExpectedTotalValue.Value;
                if (model.ExpectedInvoiceIssueDate != null && model.ExpectedInvoiceIssueDate.HasValue) dataContract.ExpectedInvoiceIssueDate = model.ExpectedInvoiceIssueDate.Value;
                // Collections are copied whenever they are non-null, with no HasValue test. The
                // documents adapter turns them into the create/update/delete list form the
                // contract expects.
                if (model.SupplierAttachments != null) dataContract.SupplierAttachments = DocumentsModelsAdapter.TransformToCUDList(model.SupplierAttachments);
                // The attachment id collection is converted by the SOA adapter rather than
                // assigned directly.
                if (model.InvoiceSupplierAttachmentsIds != null) dataContract.InvoiceSupplierAttachmentsIds = SOAAdapter.Transform(model.InvoiceSupplierAttachmentsIds);
                if (model.OriginalReceptionDate != null && model.OriginalReceptionDate.HasValue) dataContract.OriginalReceptionDate = model.OriginalReceptionDate.Value;
                if (model.PaymentEstimatedDate != null && model.PaymentEstimatedDate.HasValue) dataContract.PaymentEstimatedDate = model.PaymentEstimatedDate.Value;
                if (model.AmortizationPercentage != null && model.AmortizationPercentage.HasValue) dataContract.AmortizationPercentage = model.AmortizationPercentage.Value;
                if (model.AmortizationValue != null && model.AmortizationValue.HasValue) dataContract.AmortizationValue = model.AmortizationValue.Value;
                if (model.ValueToPay != null && model.ValueToPay.HasValue) dataContract.ValueToPay = model.ValueToPay.Value;
                if (model.BuyerAttachments != null) dataContract.BuyerAttachments = DocumentsModelsAdapter.TransformToCUDList(model.BuyerAttachments);
                if (model.InvoiceBuyerAttachmentsIds != null) dataContract.InvoiceBuyerAttachmentsIds = SOAAdapter.Transform(model.InvoiceBuyerAttachmentsIds);
                // The state fields are cast into the data contract's own enumeration types after
                // unwrapping both layers.
                if (model.BaseState != null && model.BaseState.HasValue) dataContract.BaseState = (InvoiceStateDataContract)model.BaseState.Value.Value;
                if (model.ApprovalState != null && model.ApprovalState.HasValue) dataContract.ApprovalState = (InvoiceApprovalStateDataContract)model.ApprovalState.Value.Value;
                if (model.ApprovalUser != null && model.ApprovalUser.HasValue) dataContract.ApprovalUser = (string)model.ApprovalUser.Value;
                if (model.ApprovalDate != null && model.ApprovalDate.HasValue) dataContract.ApprovalDate = model.ApprovalDate.Value;
                if (model.RejectReason != null && model.RejectReason.HasValue) dataContract.RejectReason = (string)model.RejectReason.Value;
                if (model.CancelReason != null && model.CancelReason.HasValue) dataContract.CancelReason = (string)model.CancelReason.Value;
                if (model.IsPaid != null && model.IsPaid.HasValue) dataContract.IsPaid = model.IsPaid.Value;
                if (model.RealPaymentDate != null && model.RealPaymentDate.HasValue) dataContract.RealPaymentDate = model.RealPaymentDate.Value;
                if (model.AssociatedExecutionPlanItemName != null && model.AssociatedExecutionPlanItemName.HasValue) dataContract.AssociatedExecutionPlanItemName = (string)model.AssociatedExecutionPlanItemName.Value;
                if (model.AssociatedBudgetItemCode != null && model.AssociatedBudgetItemCode.HasValue) dataContract.AssociatedBudgetItemCode = (string)model.AssociatedBudgetItemCode.Value;
                if (model.AssociatedBudgetItemId != null && model.AssociatedBudgetItemId.HasValue) dataContract.AssociatedBudgetItemId = model.AssociatedBudgetItemId.Value;
                if (model.OriginatedOnProcurementContract != null && model.OriginatedOnProcurementContract.HasValue) dataContract.OriginatedOnProcurementContract = model.OriginatedOnProcurementContract.Value;
                if (model.ObligedInvoiceElectronically != null && model.ObligedInvoiceElectronically.HasValue) dataContract.ObligedInvoiceElectronically = model.ObligedInvoiceElectronically.Value;
                if (model.CUFECode != null && model.CUFECode.HasValue) dataContract.CUFECode = (string)model.CUFECode.Value;
                if (model.CUFEValidatedBySupplier != null && model.CUFEValidatedBySupplier.HasValue) dataContract.CUFEValidatedBySupplier = model.CUFEValidatedBySupplier.Value;
                // Spreadsheets use this adapter's own TransformToCUDList rather than the documents
                // adapter used for attachments.
                if (model.Spreadsheets != null) dataContract.Spreadsheets = TransformToCUDList(model.Spreadsheets);
                if (model.IsIBCValid != null && model.IsIBCValid.HasValue) dataContract.IsIBCValid = (IBCValidationStateDataContract)model.IsIBCValid.Value.Value;
                // The Id is unwrapped through both layers like the other nested fields before it
                // is assigned.
                if (model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value;
                if (model.ContractCurrencyCode != null && model.ContractCurrencyCode.HasValue) dataContract.ContractCurrencyCode = (string)model.ContractCurrencyCode.Value;
            }

            // Returns null for a null model; otherwise returns the contract filled with every
            // field that had a value.
            return dataContract;
        }

        /// <summary>
        /// Converts every child of a tree node into a create contract and wraps the results in one
        /// list contract.
        /// </summary>
        public static CustomListDataContract<ContractInvoiceCreateDataContract> TransformToCreate(NodeBase<ContractInvoiceModelValueNode> models)
        {
            CustomListDataContract<ContractInvoiceCreateDataContract> outModels = null;

            // A null node and a node with no children both give null, not an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                
                outModels = new CustomListDataContract<ContractInvoiceCreateDataContract>();
                // Items is assigned before the loop so that each Add has a list to fill.
                outModels.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractInvoiceCreateDataContract>();

                foreach (ContractInvoiceModelValueNode childNode in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // overload returns null for it. The list therefore keeps one entry per child,
                    // in child order.
                    outModels.Items.Add(TransformToCreate(childNode.Value));       
                }
            }

            // Returns null when there were no children; otherwise returns the filled list
            // contract.
            return outModels;
        }


    }
}
