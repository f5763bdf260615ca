// Stand-in for the product's own generated code: a procurement contract of a request: its identifier, reference, award, supplier's company name, state (and its label), value, approval and confirmation dates and whether it was ceded, with the members its callers read (part 024's buyer dossier workspace grids).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated()
        {
            BaseState = new ProcurementContractStateDataContractValueNode();
            AddChildNode(BaseState);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            ContractValue = new DecimalValueNode();
            AddChildNode(ContractValue);
            ApprovalDate = new DateTimeValueNode();
            AddChildNode(ApprovalDate);
            ConfirmationDate = new DateTimeValueNode();
            AddChildNode(ConfirmationDate);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            AwardUniqueIdentifier = new StringValueNode();
            AddChildNode(AwardUniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
            WasCeded = new BooleanValueNode();
            AddChildNode(WasCeded);
        }

        public ProcurementContractStateDataContractValueNode BaseState { get; set; }

        public StringValueNode StateLabel { get; set; }

        public DecimalValueNode ContractValue { get; set; }

        public DateTimeValueNode ApprovalDate { get; set; }

        public DateTimeValueNode ConfirmationDate { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode AwardUniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode CompanyName { get; set; }

        public BooleanValueNode WasCeded { get; set; }
    }
}
