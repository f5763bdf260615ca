// Stand-in for the product's own code: a node of the model tree holding a AcquisitionsSearchForProceduresQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AcquisitionsSearchForProceduresQueryResultSetModelValueNode : MVCModelValueNodeBase<AcquisitionsSearchForProceduresQueryResultSetModel>
    {
        public AcquisitionsSearchForProceduresQueryResultSetModelValueNode()
        {
        }

        public AcquisitionsSearchForProceduresQueryResultSetModelValueNode(AcquisitionsSearchForProceduresQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
