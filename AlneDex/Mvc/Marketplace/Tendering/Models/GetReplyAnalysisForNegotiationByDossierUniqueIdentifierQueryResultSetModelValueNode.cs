// Stand-in for the product's own code: a node of the model tree holding a GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Wraps one negotiation reply analysis row so it can sit in the model tree. The matching
    /// collection node takes this class as its element type.
    /// </summary>
    [Serializable]
    public class GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode : MVCModelValueNodeBase<GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModel>
    {
        /// <summary>
        /// Used when no row is at hand to pass in.
        /// </summary>
        public GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Passes the row to the base constructor.
        /// </summary>
        public GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode(GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
