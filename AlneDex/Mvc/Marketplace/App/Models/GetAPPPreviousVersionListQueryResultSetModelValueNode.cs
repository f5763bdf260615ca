// Stand-in for the product's own code: a node of the model tree holding a GetAPPPreviousVersionListQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetAPPPreviousVersionListQueryResultSetModelValueNode : MVCModelValueNodeBase<GetAPPPreviousVersionListQueryResultSetModel>
    {
        public GetAPPPreviousVersionListQueryResultSetModelValueNode()
        {
        }

        public GetAPPPreviousVersionListQueryResultSetModelValueNode(GetAPPPreviousVersionListQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
