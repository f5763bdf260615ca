// Stand-in for the product's own code: a row of the search of a reply's evaluations, as the reply analysis edit's model (part 024) lists it
// (its name, author, score, and the reply and lot it evaluates).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyEvaluationSearchQueryResultSetModel : MVCEntityModelBase
    {
        public ReplyEvaluationSearchQueryResultSetModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(AuthorUserCode = new StringValueNode());
            AddChildNode(Score = new DecimalValueNode());
            AddChildNode(ReplyUniqueIdentifier = new StringValueNode());
            AddChildNode(LotUniqueIdentifier = new StringValueNode());
        }

        public StringValueNode Name { get; set; }

        public StringValueNode AuthorUserCode { get; set; }

        public DecimalValueNode Score { get; set; }

        public StringValueNode ReplyUniqueIdentifier { get; set; }

        public StringValueNode LotUniqueIdentifier { get; set; }
    }
}
