// Stand-in for the maker's framework: a batch-input parameter (a name and its value; a report parameter's permitted value).
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ParameterModel : MVCInstanceModelBase
    {
        public StringValueNode Name { get; set; } = new StringValueNode();

        public StringValueNode Value { get; set; } = new StringValueNode();

        /// <summary>A copy holding the same name and value (a parameter has no id, so markAsNew changes nothing).</summary>
        public virtual ParameterModel Clone(bool markAsNew)
        {
            ParameterModel clone = new ParameterModel();
            clone.Name.Value = Name.Value;
            clone.Value.Value = Value.Value;
            return clone;
        }
    }
}
