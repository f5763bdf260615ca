// Stand-in for the product's own code: a node of the model tree holding a GetProcedureInterestedListToPublishItemsQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode : MVCModelValueNodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModel>
    {
        public GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode()
        {
        }

        public GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode(GetProcedureInterestedListToPublishItemsQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
