// Stand-in for the product's own code: a value node holding an order of the procedure profile catalog search (part 024).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    [Serializable]
    public class ProcedureProfileCatalogIndexedSearchOrderParamDataContractValueNode : EnumValueNodeBase<ProcedureProfileCatalogIndexedSearchOrderParamDataContract>
    {
        public ProcedureProfileCatalogIndexedSearchOrderParamDataContractValueNode()
        {
        }

        public ProcedureProfileCatalogIndexedSearchOrderParamDataContractValueNode(ProcedureProfileCatalogIndexedSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
