// Stand-in for the product's own code: a node of the model tree holding a GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Declares Serializable itself, because the attribute is not inherited from
    /// MVCModelValueNodeBase.
    /// </summary>
    [Serializable]
    public class GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode : MVCModelValueNodeBase<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModel>
    {
        /// <summary>
        /// Leaves the held model to whatever the base's parameterless constructor sets.
        /// </summary>
        public GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the given result row to the base, which holds it as the node's value.
        /// </summary>
        public GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode(GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
