// Stand-in for the product's own code: a value node holding an order of the search of a catalog's procedure teams (part 024's procedure profile catalog team management).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

    [Serializable]
    public class ProcedureTeamIndexedSearchOrderParamDataContractValueNode : EnumValueNodeBase<ProcedureTeamIndexedSearchOrderParamDataContract>
    {
        public ProcedureTeamIndexedSearchOrderParamDataContractValueNode()
        {
        }

        public ProcedureTeamIndexedSearchOrderParamDataContractValueNode(ProcedureTeamIndexedSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
