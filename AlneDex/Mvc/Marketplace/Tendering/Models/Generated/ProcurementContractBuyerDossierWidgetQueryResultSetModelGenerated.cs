// Stand-in for the product's own generated code: a procurement contract of a buyer dossier (the contracts widget): its identifier, its award's, reference, name, state, value, approval and confirmation dates, whether it was ceded, with the members its callers read (part 024's buyer work area grids).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcurementContractBuyerDossierWidgetQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected ProcurementContractBuyerDossierWidgetQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            AwardUniqueIdentifier = new StringValueNode();
            AddChildNode(AwardUniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            State = new StringValueNode();
            AddChildNode(State);
            ContractValue = new DecimalValueNode();
            AddChildNode(ContractValue);
            ApprovalDate = new DateTimeValueNode();
            AddChildNode(ApprovalDate);
            ConfirmationDate = new DateTimeValueNode();
            AddChildNode(ConfirmationDate);
            WasCeded = new BooleanValueNode();
            AddChildNode(WasCeded);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode AwardUniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode State { get; set; }

        public DecimalValueNode ContractValue { get; set; }

        public DateTimeValueNode ApprovalDate { get; set; }

        public DateTimeValueNode ConfirmationDate { get; set; }

        public BooleanValueNode WasCeded { get; set; }
    }
}
