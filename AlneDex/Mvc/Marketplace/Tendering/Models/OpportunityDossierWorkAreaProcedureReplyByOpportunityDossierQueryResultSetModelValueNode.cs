// Stand-in for the product's own code: a node of the model tree holding a OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Tree node wrapping one reply row of an opportunity dossier; the collection node in the next
    /// file takes this type as its item node, so each listed reply sits in one of these.
    /// </summary>
    [Serializable]
    public class OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode : MVCModelValueNodeBase<OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel>
    {
        /// <summary>
        /// Passes nothing to the base, for building the node before a row is known.
        /// </summary>
        public OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the given row to the base constructor.
        /// </summary>
        public OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode(OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
