// Stand-in for the product's own code: a node of the model tree holding an EAuctionRequestTemplateModel.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EAuctionRequestTemplateModelValueNode : MVCModelValueNodeBase<EAuctionRequestTemplateModel>
    {
        public EAuctionRequestTemplateModelValueNode()
        {
        }

        public EAuctionRequestTemplateModelValueNode(EAuctionRequestTemplateModel value)
            : base(value)
        {
        }
    }
}
