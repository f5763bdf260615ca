// Stand-in for the product's own code: the generated base of a supplier interested in a dossier's procedure (its company's code and name, when it showed its interest and its message, which the work area's generated pieces read through this type).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated()
        {
            InterestedCompanyCode = new StringValueNode();
            AddChildNode(InterestedCompanyCode);
            InterestedCompanyName = new StringValueNode();
            AddChildNode(InterestedCompanyName);
            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);
            FeedbackMessage = new StringValueNode();
            AddChildNode(FeedbackMessage);
        }

        public StringValueNode InterestedCompanyCode { get; set; }

        public StringValueNode InterestedCompanyName { get; set; }

        public DateTimeValueNode CreateDate { get; set; }

        public StringValueNode FeedbackMessage { get; set; }
    }
}
