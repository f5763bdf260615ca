// The part's own code that no file holds: the Tendering models adapter's transform of the ContractNoticeViewAmortizationPlan data contract (its get by id's
// answer) to its model, which the model's GetById and the financial settings' transform
// (TenderingModelsAdapter.TransformContractNoticeViewFinancialSettingsDataContract.cs, the list) call: each field the answer
// holds is set on the model's node of that name.
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static ContractNoticeViewAmortizationPlanModel Transform(ContractNoticeViewAmortizationPlanModel model, ContractNoticeViewAmortizationPlanDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new ContractNoticeViewAmortizationPlanModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                if (dc.PaymentId != null) model.PaymentId.Value = dc.PaymentId;
                if (dc.PaymentPlanValue != null) model.PaymentPlanValue.Value = dc.PaymentPlanValue;
                if (dc.AmortizationValue != null) model.AmortizationValue.Value = dc.AmortizationValue;
                if (dc.ExpectedTotalValue != null) model.ExpectedTotalValue.Value = dc.ExpectedTotalValue;
                if (dc.ExpectedInvoiceIssueDate != null) model.ExpectedInvoiceIssueDate.Value = dc.ExpectedInvoiceIssueDate;
                if (dc.ContractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId != null) model.ContractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId.Value = dc.ContractNoticeViewFinancialSettingsContractNoticeViewAmortizationPlanId;
            }
            return model;
        }

        // The list of them that the financial settings' answer holds, merged into the model's list by their InternalUID.
        public static NodeBase<ContractNoticeViewAmortizationPlanModelValueNode> Transform(NodeBase<ContractNoticeViewAmortizationPlanModelValueNode> list, CustomListDataContract<ContractNoticeViewAmortizationPlanDataContract> dcs)
        {
            return Merge<ContractNoticeViewAmortizationPlanModelValueNode, ContractNoticeViewAmortizationPlanModel, ContractNoticeViewAmortizationPlanDataContract>(list, dcs, Transform);
        }
    }
}
