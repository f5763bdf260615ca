// Stand-in for the product's own code: a node of the model tree holding a GetAvailableTemplateItemsByOwnerQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetAvailableTemplateItemsByOwnerQueryResultSetModelValueNode : MVCModelValueNodeBase<GetAvailableTemplateItemsByOwnerQueryResultSetModel>
    {
        public GetAvailableTemplateItemsByOwnerQueryResultSetModelValueNode()
        {
        }

        public GetAvailableTemplateItemsByOwnerQueryResultSetModelValueNode(GetAvailableTemplateItemsByOwnerQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
