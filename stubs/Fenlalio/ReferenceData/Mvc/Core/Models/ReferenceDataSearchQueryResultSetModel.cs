// Stand-in for the maker's framework: a reference data entry a search found (its kind, code, version, norm, text and activation).
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReferenceDataSearchQueryResultSetModel : MVCModelBase
    {
        public ReferenceDataSearchQueryResultSetModel()
        {
            AddChildNode(Type);
            AddChildNode(Code);
            AddChildNode(Version);
            AddChildNode(Norm);
            AddChildNode(Description);
            AddChildNode(IsActive);
        }

        public ReferenceDataTypeValueNode Type { get; } = new ReferenceDataTypeValueNode();

        public StringValueNode Code { get; } = new StringValueNode();

        public StringValueNode Version { get; } = new StringValueNode();

        public StringValueNode Norm { get; } = new StringValueNode();

        public StringValueNode Description { get; } = new StringValueNode();

        public BooleanValueNode IsActive { get; } = new BooleanValueNode();
    }
}
