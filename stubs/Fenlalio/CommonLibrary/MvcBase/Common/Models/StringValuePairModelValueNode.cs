// Stand-in for the maker's framework: a value node holding a StringValuePairModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StringValuePairModelValueNode : MVCModelValueNodeBase<StringValuePairModel>
    {
        public StringValuePairModelValueNode()
        {
        }

        public StringValuePairModelValueNode(StringValuePairModel value)
            : base(value)
        {
        }
    }
}
