// Stand-in for the product's own code: a value node holding an order of the search of all procedure teams (part 024's procedure profile admin team management).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

    [Serializable]
    public class ProcedureTeamIndexedSearchAllOrderParamDataContractValueNode : EnumValueNodeBase<ProcedureTeamIndexedSearchAllOrderParamDataContract>
    {
        public ProcedureTeamIndexedSearchAllOrderParamDataContractValueNode()
        {
        }

        public ProcedureTeamIndexedSearchAllOrderParamDataContractValueNode(ProcedureTeamIndexedSearchAllOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
