// Stand-in for the maker's framework: the value node of a duration unit of the list of values (ExpectedDurationUnitLOVDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ExpectedDurationUnitLOVValueNode : EnumValueNodeBase<ExpectedDurationUnitLOVDataContract>
    {
        // A node without a unit equals only an empty text (compared with null, a node is only null itself); else the unit's name.
        public static bool operator ==(ExpectedDurationUnitLOVValueNode node, string text)
        {
            if (text == null)
                return (object)node == null;
            ExpectedDurationUnitLOVDataContract? value = (object)node == null ? null : node.Value;
            return value.HasValue ? value.Value.ToString() == text : string.IsNullOrWhiteSpace(text);
        }

        public static bool operator !=(ExpectedDurationUnitLOVValueNode node, string text) => !(node == text);

        public override bool Equals(object obj) => base.Equals(obj);

        public override int GetHashCode() => base.GetHashCode();
    }
}
