// Stand-in for the product's own code: a value node holding the state of a procedure profile catalog (part 024).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    [Serializable]
    public class ProcedureProfileCatalogStateDataContractValueNode : EnumValueNodeBase<ProcedureProfileCatalogStateDataContract>
    {
        public ProcedureProfileCatalogStateDataContractValueNode()
        {
        }

        public ProcedureProfileCatalogStateDataContractValueNode(ProcedureProfileCatalogStateDataContract? value)
            : base(value)
        {
        }
    }
}
