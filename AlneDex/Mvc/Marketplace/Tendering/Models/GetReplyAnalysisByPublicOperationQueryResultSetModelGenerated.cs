// Stand-in for the product's own generated code: the generated base of a row of the reply analyses (rides) of a public operation
// (part 024's budget edit lists the dossier's own rides with it and opens a ride's stored questionnaire; it names the base in the
// models' namespace).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetReplyAnalysisByPublicOperationQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetReplyAnalysisByPublicOperationQueryResultSetModelGenerated()
        {
            AddChildNode(RideUniqueIdentifier = new StringValueNode());
            AddChildNode(QuestionaireFileId = new StringValueNode());
            AddChildNode(RideName = new StringValueNode());
            AddChildNode(POName = new StringValueNode());
            AddChildNode(POOwner = new StringValueNode());
            AddChildNode(CompanyName = new StringValueNode());
            AddChildNode(CategoryCode = new StringValueNode());
            AddChildNode(ReplyDeliveryDateTime = new DateTimeValueNode());
            AddChildNode(RideRequestStatus = new RideRequestStatusDataContractValueNode());
        }

        public StringValueNode RideUniqueIdentifier { get; set; }

        // The archive file of the ride's filled questionnaire.
        public StringValueNode QuestionaireFileId { get; set; }

        public StringValueNode RideName { get; set; }

        // The public operation's name and owner, and the company that replied.
        public StringValueNode POName { get; set; }

        public StringValueNode POOwner { get; set; }

        public StringValueNode CompanyName { get; set; }

        public StringValueNode CategoryCode { get; set; }

        public DateTimeValueNode ReplyDeliveryDateTime { get; set; }

        public RideRequestStatusDataContractValueNode RideRequestStatus { get; set; }
    }
}
