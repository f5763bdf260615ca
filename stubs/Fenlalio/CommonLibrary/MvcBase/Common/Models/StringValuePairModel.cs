// Stand-in for the maker's framework: a pair of strings (a name and its value, e.g. an event's name and its text in the user's language).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class StringValuePairModel : MVCInstanceModelBase
    {
        public StringValueNode Key { get; set; } = new StringValueNode();

        public StringValueNode Value { get; set; } = new StringValueNode();
    }
}
