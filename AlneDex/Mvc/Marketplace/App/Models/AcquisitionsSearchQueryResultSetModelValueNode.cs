// Stand-in for the product's own code: a node of the model tree holding a AcquisitionsSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AcquisitionsSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<AcquisitionsSearchQueryResultSetModel>
    {
        public AcquisitionsSearchQueryResultSetModelValueNode()
        {
        }

        public AcquisitionsSearchQueryResultSetModelValueNode(AcquisitionsSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
