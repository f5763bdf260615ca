// Stand-in for the maker's framework: a value node holding a ParameterModel.
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ParameterModelValueNode : MVCModelValueNodeBase<ParameterModel>
    {
        public ParameterModelValueNode()
        {
        }

        public ParameterModelValueNode(ParameterModel value)
            : base(value)
        {
        }
    }
}
