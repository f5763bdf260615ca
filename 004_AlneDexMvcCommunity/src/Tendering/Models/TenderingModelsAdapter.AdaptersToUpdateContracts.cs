/*
 * Converts an edited contract invoice view model into the update data contract sent to the
 * tendering service, and does the same for a tree of such models. The single-model method creates
 * a new contract and copies a field only when its model wrapper is non-null and reports HasValue,
 * so fields the user left unset keep whatever the freshly constructed contract holds. Attachment
 * and spreadsheet collections go through the CUD list transforms, and id collections go through
 * Transform<long>. The tree method calls the single-model method once for each child node.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter

    {
        #region Adapters to Update Contracts

        /// <summary>
        /// Returns null for a null model; otherwise returns a new contract holding only the fields
        /// that the model marks as set.
        /// </summary>
        public static ContractInvoiceUpdateDataContract TransformToUpdate(ContractInvoiceModel model)

        {
            // Stays null when model is null, which makes a null input yield a null result rather
            // than an empty contract.
            ContractInvoiceUpdateDataContract serviceModel = null;
            if (model != null)
            {
                serviceModel = new ContractInvoiceUpdateDataContract();

                // InternalUID is copied unconditionally, with no HasValue test, unlike almost
                // every field below.
                if (model != null)
                    serviceModel.InternalUID = model.InternalUID;

                // Each scalar field follows the same guard: the wrapper must exist and report
                // HasValue. For example, a NetValue wrapper that is present but has HasValue false
                // leaves serviceModel.NetValue untouched. Removing a guard would overwrite the
                // contract with the wrapper's unset value.
                if (model.ContractUniqueIdentifer != null && model.ContractUniqueIdentifer.HasValue)
                    serviceModel.ContractUniqueIdentifer = model.ContractUniqueIdentifer.Value;

                // IsBuyerSide is unwrapped twice with Value.Value, because the wrapper's Value is
                // itself a wrapped value; BaseState, ApprovalState, IsIBCValid, Id and
                // VersionNumber follow the same two-step pattern.
                if (model.IsBuyerSide != null && model.IsBuyerSide.HasValue)
                    serviceModel.IsBuyerSide = model.IsBuyerSide.Value.Value;

                if (model.PaymentId != null && model.PaymentId.HasValue)
                    serviceModel.PaymentId = model.PaymentId.Value;

                if (model.InvoiceNumber != null && model.InvoiceNumber.HasValue)
                    serviceModel.InvoiceNumber = model.InvoiceNumber.Value;

                if (model.AuthorizationCode != null && model.AuthorizationCode.HasValue)
                    serviceModel.AuthorizationCode = model.AuthorizationCode.Value;

                if (model.IssueDate != null && model.IssueDate.HasValue)
                    serviceModel.IssueDate = model.IssueDate.Value;

                if (model.DueDate != null && model.DueDate.HasValue)
                    serviceModel.DueDate = model.DueDate.Value;

                if (model.NetValue != null && model.NetValue.HasValue)
                    serviceModel.NetValue = model.NetValue.Value;

                if (model.TotalValue != null && model.TotalValue.HasValue)
                    serviceModel.TotalValue = model.TotalValue.Value;

                if (model.Notes != null && model.Notes.HasValue)
                    serviceModel.Notes = model.Notes.Value;

                if (model.OriginalDeliveryDate != null && model.OriginalDeliveryDate.HasValue)
                    serviceModel.OriginalDeliveryDate = model.OriginalDeliveryDate.Value;

                if (model.CaseNumber != null && model.CaseNumber.HasValue)
                    serviceModel.CaseNumber = model.CaseNumber.Value;

                if (model.PaymentPlanValue != null && model.PaymentPlanValue.HasValue)
                    serviceModel.PaymentPlanValue = model.PaymentPlanValue.Value;

                if (model.ExpectedTotalValue != null && model.ExpectedTotalValue.HasValue)
                    serviceModel.ExpectedTotalValue = model.ExpectedTotalValue.Value;

                if (model.ExpectedInvoiceIssueDate != null && model.ExpectedInvoiceIssueDate.HasValue)
                    serviceModel.ExpectedInvoiceIssueDate = model.ExpectedInvoiceIssueDate.Value;

                // Collections are only null-checked, with no HasValue test, so a non-null but
                // empty attachment collection is still transformed and assigned.
                if (model.SupplierAttachments != null)
                    serviceModel.SupplierAttachments = model.SupplierAttachments.TransformToCUDList();

                // The id collection is converted element-wise to long through Transform<long>,
                // which is the form InvoiceSupplierAttachmentsIds takes on the contract.
                if (model.InvoiceSupplierAttachmentsIds != null)
                    serviceModel.InvoiceSupplierAttachmentsIds = model.InvoiceSupplierAttachmentsIds.Transform<long>();

                if (model.OriginalReceptionDate != null && model.OriginalReceptionDate.HasValue)
                    serviceModel.OriginalReceptionDate = model.OriginalReceptionDate.Value;

                if (model.PaymentEstimatedDate != null && model.PaymentEstimatedDate.HasValue)
                    serviceModel.PaymentEstimatedDate = model.PaymentEstimatedDate.Value;

                if (model.AmortizationPercentage != null && model.AmortizationPercentage.HasValue)
                    serviceModel.AmortizationPercentage = model.AmortizationPercentage.Value;

                if (model.AmortizationValue != null && model.AmortizationValue.HasValue)
                    serviceModel.AmortizationValue = model.AmortizationValue.Value;

                if (model.ValueToPay != null && model.ValueToPay.HasValue)
                    serviceModel.ValueToPay = model.ValueToPay.Value;

                // Buyer attachments mirror the supplier attachment handling above: a CUD list for
                // the attachments and a long-typed list for their ids.
                if (model.BuyerAttachments != null)
                    serviceModel.BuyerAttachments = model.BuyerAttachments.TransformToCUDList();

                if (model.InvoiceBuyerAttachmentsIds != null)
                    serviceModel.InvoiceBuyerAttachmentsIds = model.InvoiceBuyerAttachmentsIds.Transform<long>();

                // BaseState and ApprovalState take the inner value after the double unwrap, so the
                // contract stores the plain state value rather than the model's wrapper.
                if (model.BaseState != null && model.BaseState.HasValue)
                    serviceModel.BaseState = model.BaseState.Value.Value;

                if (model.ApprovalState != null && model.ApprovalState.HasValue)
                    serviceModel.ApprovalState = model.ApprovalState.Value.Value;

                if (model.ApprovalUser != null && model.ApprovalUser.HasValue)
                    serviceModel.ApprovalUser = model.ApprovalUser.Value;

                if (model.ApprovalDate != null && model.ApprovalDate.HasValue)
                    serviceModel.ApprovalDate = model.ApprovalDate.Value;

                if (model.RejectReason != null && model.RejectReason.HasValue)
                    serviceModel.RejectReason = model.RejectReason.Value;

                if (model.CancelReason != null && model.CancelReason.HasValue)
                    serviceModel.CancelReason = model.CancelReason.Value;

                if (model.IsPaid != null && model.IsPaid.HasValue)
                    serviceModel.IsPaid = model.IsPaid.Value;

                if (model.RealPaymentDate != null && model.RealPaymentDate.HasValue)
                    serviceModel.RealPaymentDate = model.RealPaymentDate.Value;

                if (model.AssociatedExecutionPlanItemName != null && model.AssociatedExecutionPlanItemName.HasValue)
                    serviceModel.AssociatedExecutionPlanItemName = model.AssociatedExecutionPlanItemName.Value;

                if (model.AssociatedBudgetItemCode != null && model.AssociatedBudgetItemCode.HasValue)
                    serviceModel.AssociatedBudgetItemCode = model.AssociatedBudgetItemCode.Value;

                if (model.AssociatedBudgetItemId != null && model.AssociatedBudgetItemId.HasValue)
                    serviceModel.AssociatedBudgetItemId = model.AssociatedBudgetItemId.Value;

                if (model.OriginatedOnProcurementContract != null && model.OriginatedOnProcurementContract.HasValue)
                    serviceModel.OriginatedOnProcurementContract = model.OriginatedOnProcurementContract.Value;


                if (model.ObligedInvoiceElectronically != null && model.ObligedInvoiceElectronically.HasValue)
                    serviceModel.ObligedInvoiceElectronically = model.ObligedInvoiceElectronically.Value;

                if (model.CUFECode != null && model.CUFECode.HasValue)
                    serviceModel.CUFECode = model.CUFECode.Value;

                if (model.CUFEValidatedBySupplier != null && model.CUFEValidatedBySupplier.HasValue)
                    serviceModel.CUFEValidatedBySupplier = model.CUFEValidatedBySupplier.Value;

                // Spreadsheets go through this class's static TransformToCUDList overload instead
                // of an extension call on the collection.
                if (model.Spreadsheets != null)
                    serviceModel.Spreadsheets = TransformToCUDList(model.Spreadsheets);

                if (model.IsIBCValid != null && model.IsIBCValid.HasValue)
                    serviceModel.IsIBCValid = model.IsIBCValid.Value.Value;

                // Id is copied only when set, so a model without an id leaves the contract's Id at
                // its initial value.
                if (model.Id != null && model.Id.HasValue)
                    serviceModel.Id = model.Id.Value.Value;

                if (model.ContractCurrencyCode != null && model.ContractCurrencyCode.HasValue)
                    serviceModel.ContractCurrencyCode = model.ContractCurrencyCode.Value;

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    serviceModel.VersionNumber = model.VersionNumber.Value.Value;
            }
            // The result is a new object; later changes to it do not write back into the model's
            // wrapper properties.
            return serviceModel;
        }


        /// <summary>
        /// Flattens the direct children of a node into a list of update contracts, one entry per
        /// child, in ChildNodes enumeration order.
        /// </summary>
        public static CustomListDataContract<ContractInvoiceUpdateDataContract> TransformToUpdate(NodeBase<ContractInvoiceModelValueNode> models)
        {
            CustomListDataContract<ContractInvoiceUpdateDataContract> list = null;
            // A null node and a node with no children both return null, not an empty list, so
            // callers must handle a null result.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<ContractInvoiceUpdateDataContract>();
                // Items has to be created explicitly before the loop, because the Add calls below
                // depend on it being non-null.
                list.Items = new CustomList<ContractInvoiceUpdateDataContract>();
                foreach (var singleConfigModel in models.ChildNodes)
                {
                    // Only direct children are visited, with no recursion into deeper levels. A
                    // child whose Value is null adds a null entry, since the single-model overload
                    // returns null for a null model.
                    list.Items.Add(TransformToUpdate(singleConfigModel.Value));
                }
            }
            return list;
        }

        #endregion

    }
}
