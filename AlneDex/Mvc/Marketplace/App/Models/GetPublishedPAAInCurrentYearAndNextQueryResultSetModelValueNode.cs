// Stand-in for the product's own code: a node of the model tree holding a GetPublishedPAAInCurrentYearAndNextQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetPublishedPAAInCurrentYearAndNextQueryResultSetModelValueNode : MVCModelValueNodeBase<GetPublishedPAAInCurrentYearAndNextQueryResultSetModel>
    {
        public GetPublishedPAAInCurrentYearAndNextQueryResultSetModelValueNode()
        {
        }

        public GetPublishedPAAInCurrentYearAndNextQueryResultSetModelValueNode(GetPublishedPAAInCurrentYearAndNextQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
