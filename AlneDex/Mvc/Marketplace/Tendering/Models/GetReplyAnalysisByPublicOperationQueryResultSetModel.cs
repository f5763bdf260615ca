// Stand-in for the product's own code: a row of the reply analyses (rides) of a public operation (part 024's budget edit lists
// the user's own rides with it and opens a ride's stored questionnaire).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetReplyAnalysisByPublicOperationQueryResultSetModel : MVCEntityModelBase
    {
        public GetReplyAnalysisByPublicOperationQueryResultSetModel()
        {
            RideUniqueIdentifier = new StringValueNode();
            AddChildNode(RideUniqueIdentifier);
            QuestionaireFileId = new StringValueNode();
            AddChildNode(QuestionaireFileId);
        }

        public StringValueNode RideUniqueIdentifier { get; set; }

        // The archive file of the ride's filled questionnaire.
        public StringValueNode QuestionaireFileId { get; set; }
    }
}
